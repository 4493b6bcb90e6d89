namespace MobilnyStudent.Mobile;

public static class Constants
{
    public const string LogFileName = "mobilnystudent.log";

    /// <summary>
    /// The file sink rolls daily and adds the date to this name.
    /// </summary>
    public static string LogFilePath => Path.Combine(FileSystem.AppDataDirectory, "logs", LogFileName);

    /// <summary>
    /// The base font sizes offered in the settings; the session's default 14 is among them.
    /// </summary>
    public static IList<int> FontSizes { get; } = [12, 14, 16, 18, 20];
}
