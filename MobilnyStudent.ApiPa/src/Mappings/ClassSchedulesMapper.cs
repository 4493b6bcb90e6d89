/*
 * Converts schedule objects from the service layer into the core schedule models: buildings with
 * their classrooms, schedule types, and events built from either a list item or a detailed item.
 * Every method is static and stateless. The building mapper reuses the classroom overload, which
 * is picked by the element type of dto.Classrooms.
 */
using System.Linq;
using CalvoTro.coreTest.MS.BuildingsClassrooms.Dto;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Schedule;
using MobilnyStudent.Core.Models.ClassSchedules;

namespace MobilnyStudent.ApiPa.Mappings
{
    public static class ClassSchedulesMapper
    {
        public static Building MapFrom(MsBuildingDataDto dto)
        {
            // Classrooms is a lazy Select over dto.Classrooms, so each classroom is mapped only
            // when the sequence is enumerated, and again on each enumeration. A null Classrooms
            // throws here.
            return new Building {
				Id        = dto.Id,
				City      = dto.City,
				Street    = dto.Streat,
				PostCode  = dto.PostCode,
				Code      = dto.Code,
				Name      = dto.Name,
				Classrooms = dto.Classrooms.Select(MapFrom)
			};
        }
        public static Classroom MapFrom(MsClassroomDataDto dto)
        {
            return new Classroom {
				Id                  = dto.Id,
				Code                = dto.Code,
				Name                = dto.Name,
				BuildingCode        = dto.BuildingCode,
				ClassroomTypeCode   = dto.ClassroomTypeCode
			};
        }

        /// <summary>
        /// Maps by name; both enums hold the same members.
        /// </summary>
        public static MsScheduleType MapFrom(ScheduleType type)
        {
            // Enum.Parse throws ArgumentException when the name has no matching MsScheduleType
            // member, so a member added only to ScheduleType fails here at run time.
            return Enum.Parse<MsScheduleType>(type.ToString());
        }

        public static ClassScheduleEvent MapFrom(MsClassScheduleItemDto dto)
        {
            // Builds a list-level event, so Address and Group stay unset and at most one lecturer
            // comes across. A null or empty Lecturer gives an empty Lecturers collection.
            // Otherwise the whole Lecturer string goes into FirstName, with IdLecturer as the Id.
            return new ClassScheduleEvent {
                Id = dto.Id,
                Name = dto.Name,
                Date = dto.Date,
                TimeFrom = dto.HourFrom,
                TimeTo   = dto.HourTo,
                Location = dto.Location,
                Form = dto.Form,
                PassForm = dto.Form,
                Label = dto.LabelText,
                Comments = dto.Comments,
                Type = new ClassScheduleEvent.ClassScheduleEventType {
                    Name = dto.ScheduleIncident,
                    ColorHex = dto.ScheduleIncidentColor,
                },
                Lecturers = string.IsNullOrEmpty(dto.Lecturer)?
                    [] : [
                        new ClassScheduleEventLecturer {
                            Id = dto.IdLecturer,
                            FirstName = dto.Lecturer,
                        }
                    ]
            };
        }
        public static ClassScheduleEvent MapFrom(MsClassScheduleItemDetailsDto dto)
        {
            // Builds the detailed event, which also fills Address and Group and takes Label from
            // LabelComments. Each entry of ClassScheduleLecturer is mapped lazily, and
            // ReplacementType keeps only the integer produced by the cast.
            return new ClassScheduleEvent {
                Id = dto.Id,
                Name = dto.Name,
                Address = dto.Address,
                Group = dto.Group,
                Comments = dto.Comments,
                Date = dto.Date,
                Form = dto.Form,
                Label = dto.LabelComments,
                Location = dto.Location,
                Type = new ClassScheduleEvent.ClassScheduleEventType {
                    Name = dto.ScheduleIncident,
                    ColorHex = dto.ScheduleIncidentColor,
                },
                PassForm = dto.PassingForm,
                TimeFrom = dto.HourFrom,
                TimeTo = dto.HourTo,
                Lecturers = dto.ClassScheduleLecturer.Select(x => new ClassScheduleEventLecturer {
					Id = x.Id,
					FirstName = x.Name,
					Degree    = x.Degree,
					Position  = x.Position,
					ReplacementType = (int) x.Replacement
				}),
            };
        }
    }
}
