namespace MobilnyStudent.Mobile.Extensions;

public static class ShellExtensions
{
    /// <summary>
    /// Closes the page shown on top as a modal.
    /// </summary>
    public static Task CloseModalPage(this Shell shell) => shell.Navigation.PopModalAsync();
}
