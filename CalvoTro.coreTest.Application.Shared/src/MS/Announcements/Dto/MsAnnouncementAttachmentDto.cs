/*
 * Announcement attachment: Id and Name from TaldanoItemDto, plus the file content as raw bytes.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Announcements.Dto
{
    public class MsAnnouncementAttachmentDto : TaldanoItemDto 
    {
        public byte[] FileBytes { get; set; }
    }
}
