#if !ANDROID && !IOS
namespace MobilnyStudent.Mobile;

/// <summary>
/// Runtime permissions exist only on the phone platforms, where the app calls Essentials' Permissions; a build
/// without one (plain net10.0, run on the device stand-in) has nothing to ask, so every permission is granted.
/// </summary>
public static class Permissions
{
    public class PostNotifications;

    public class StorageWrite;

    public static Task<PermissionStatus> CheckStatusAsync<T>() => Task.FromResult(PermissionStatus.Granted);

    public static Task<PermissionStatus> RequestAsync<T>() => CheckStatusAsync<T>();
}
#endif
