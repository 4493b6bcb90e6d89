/*
 * Copies dormitory application and semester objects into the core models one field at a time. The
 * only renames are ReasonOfReject to RejectionReason and ReasonOfRejectVisible to
 * RejectionVisible.
 */
using CalvoTro.coreTest.MS.Dormitories.Dto;
using CalvoTro.coreTest.MS.Overall.Dto;
using MobilnyStudent.Core.Models.Common;
using MobilnyStudent.Core.Models.Students.Dormitories;

namespace MobilnyStudent.ApiPa.Mappings
{
    public static class DormitoriesMapper
    {
        public static DormitoryApplication MapFrom(MsDormitoryApplicationDto dto)
        {
            return new DormitoryApplication {
				Id = dto.Id,
				SemesterFrom = dto.SemesterFrom,
				SemesterTo = dto.SemesterTo,
				Date = dto.Date,
				Comment = dto.Comment,
				Definition = dto.Definition,
				Number = dto.Number,
				Room = dto.Room,
				State = dto.State,
				RejectionReason = dto.ReasonOfReject,
				RejectionVisible = dto.ReasonOfRejectVisible,
            };
        }
        /// <summary>
        /// GroupsMapper builds the same Semester model inline, copying the same three fields from a
        /// college semester object.
        /// </summary>
        public static Semester MapFrom(MsSemesterDto dto)
        {
            return new Semester {
				Id = dto.Id,
				Number = dto.Number,
				Name = dto.Name,
			};
        }
    }
}
