/*
 * Deletes log files in the log directory that were created more than three days before today in
 * UTC, and ignores any error.
 */
namespace MobilnyStudent.Mobile.Helpers;

public static class LogFileHelper
{
    public static void EnsureSerilogFileRules()
    {
        try
        {
            var dir = Path.GetDirectoryName(Constants.LogFilePath);
            var extension = Path.GetExtension(Constants.LogFileName);

            var directoryInfo = new DirectoryInfo(dir!);
            // Matches by extension only, in the top folder, so any other file with the same
            // extension there also qualifies.
            var logFiles = directoryInfo.GetFiles($"*{extension}", SearchOption.TopDirectoryOnly);

            // Compares whole dates: with today as day D, a file created on D-4 is deleted and one
            // created on D-3 is kept.
            var filesToDelete = logFiles.Where(x => x.CreationTimeUtc.Date < DateTime.UtcNow.Date.AddDays(-3));

            // Delete all log files older than 3 days
            foreach (var fileToDelete in filesToDelete)
            {
                try
                {
                    fileToDelete.Delete();
                }
                catch { }
            }
        }
        catch { }
    }
}
