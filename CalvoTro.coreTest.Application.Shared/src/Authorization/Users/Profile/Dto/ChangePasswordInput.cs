/*
 * Holds a password change request; validation rejects it when the current or new password is null
 * or empty.
 */
using System.ComponentModel.DataAnnotations;

namespace CalvoTro.coreTest.Authorization.Users.Profile.Dto
{
    public class ChangePasswordInput
    {
        [Required]
        public string CurrentPassword { get; set; }

        [Required]
        public string NewPassword { get; set; }
    }
}
