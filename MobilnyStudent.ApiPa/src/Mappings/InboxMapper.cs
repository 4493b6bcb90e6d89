/*
 * Converts announcements and their attachments into inbox messages. The public message mapper
 * translates priority and direction through private switch-based overloads and lists attachments
 * by Id and Name only. File bytes come across only through the separate attachment overload, which
 * fills Content from FileBytes.
 */
using System;
using System.Linq;
using CalvoTro.coreTest.MS.Announcements.Dto;
using CalvoTro.coreTest.MS.Const;
using MobilnyStudent.Core.Enums;
using MobilnyStudent.Core.Models.Inbox;

namespace MobilnyStudent.ApiPa.Mappings
{
    public static class InboxMapper
    {
        public static Message MapFrom(MsAnnouncementDto dto)
        {

            return new Message {
				Id = dto.Id,
				Sender = dto.Name,
				Subject = dto.Subject,
				Body = dto.Text,
				IsRead = dto.Readed,
				Date = dto.Date,
				Priority = MapFrom(dto.Priority),
				SenderType = MapFrom(dto.Direction),
				HasAttachments = dto.IsAttachment,
				Attachments = dto.Attachments.Select(x => new Attachment {
					Id = x.Id,
					Name = x.Name,
				})
			};
        }
        public static Attachment MapFrom(MsAnnouncementAttachmentDto dto)
        {
            return new Attachment {
				Id = dto.Id,
				Name = dto.Name,
                Content = dto.FileBytes,
			};
        }

        /// <summary>
        /// Maps by name: the two enums number the levels in opposite order.
        /// </summary>
        private static MobilnyStudent.Core.Enums.Priority MapFrom(AnnouncementPriority priority)
        {
            // An AnnouncementPriority value outside the three named ones throws
            // InvalidCastException, which aborts mapping of the whole message.
            return priority switch {
                AnnouncementPriority.Low    => Priority.Low,
                AnnouncementPriority.Medium => Priority.Medium,
                AnnouncementPriority.High   => Priority.High,
                _ => throw new InvalidCastException(),
            };
        }
        /// <summary>
        /// A message from the school's staff comes from the deanery.
        /// </summary>
        private static SenderType MapFrom(AnnouncementDirection direction)
        {
            // Any other direction value throws InvalidCastException, so a new direction must be
            // added here before messages carrying it can be mapped.
            return direction switch {
                AnnouncementDirection.FromSchool   => SenderType.Deanery,
                AnnouncementDirection.FromStudent  => SenderType.Student,
                AnnouncementDirection.FromLecturer => SenderType.Lecturer,
                _ => throw new InvalidCastException(),
            };
        }
    }
}
