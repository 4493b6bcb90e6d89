/*
 * Turns a college semester object into a SemesterGroups model. The semester's Id, Number and Name
 * form a Semester, and its Groups are mapped lazily through the Group overload, so a null Groups
 * list throws at mapping time.
 */
using System.Linq;
using CalvoTro.coreTest.MS.Profile.Dto;
using MobilnyStudent.Core.Models.Common;
using MobilnyStudent.Core.Models.Students.Groups;

namespace MobilnyStudent.ApiPa.Mappings
{
    public static class GroupsMapper
    {
        public static SemesterGroups MapFrom(MsCollegeSemesterDto dto)
        {
            return new SemesterGroups {
				Semester = new Semester {
          			Id = dto.Id,
					Number = dto.Number,
					Name = dto.Name,
				},
				Groups = dto.Groups.Select(MapFrom),
			};
        }
        public static Group MapFrom(MsGroupDto dto)
        {
            return new Group {
				Id = dto.Id,
				Name = dto.Name,
				Type = dto.Type,
				EditionName = dto.EditionName,
			};
        }
    }
}
