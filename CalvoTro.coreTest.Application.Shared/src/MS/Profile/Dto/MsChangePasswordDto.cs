/*
 * Extends the password change input with a retyped new password.
 */
using CalvoTro.coreTest.Authorization.Users.Profile.Dto;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsChangePasswordDto : ChangePasswordInput
    {
        public string retypeNewPassword { get; set; }
    }
}
