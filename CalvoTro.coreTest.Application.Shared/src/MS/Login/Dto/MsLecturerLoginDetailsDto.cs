/*
 * Lecturer login details; adds nothing to the shared unread announcement count.
 */
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Login.Dto
{
    public class MsLecturerLoginDetailsDto : MsLoginDetailsDto
    {
    }
}
