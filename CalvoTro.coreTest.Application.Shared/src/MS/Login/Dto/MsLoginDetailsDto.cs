/*
 * Base login details holding the unread announcement count, inherited by the student and lecturer
 * variants.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Login.Dto
{
    public class MsLoginDetailsDto : TaldanoBaseDto
    {
        public int UnreadAnnouncementCount { get; set; }
    }
}
