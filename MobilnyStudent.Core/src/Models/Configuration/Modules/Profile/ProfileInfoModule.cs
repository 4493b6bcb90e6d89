/*
 * Profile info submodule: a background image as raw bytes, plus three boolean flags for photo
 * display and password change.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Profile;

public class ProfileInfoModule : Module
{
    public byte[] PhotoBackgroundImage { get; set; }
    public bool ShowPhotoPlaceholder { get; set; }
    public bool ShowPhotoBackground { get; set; }
    public bool AllowPasswordChange { get; set; }
}
