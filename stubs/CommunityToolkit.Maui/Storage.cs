// Replaces CommunityToolkit.Maui's FileSaver: it writes the stream into the device's Download folder and reports the outcome.
namespace CommunityToolkit.Maui.Storage;

public interface IFileSaver
{
    Task<FileSaverResult> SaveAsync(string fileName, Stream stream, CancellationToken cancellationToken = default);
}

/// <summary>
/// The saved file's path, or the exception that stopped the save.
/// </summary>
public record FileSaverResult(string? FilePath, Exception? Exception)
{
    public bool IsSuccessful => Exception is null;
}

public class FileSaver : IFileSaver
{
    public static IFileSaver Default { get; } = new FileSaver();

    /// <summary>
    /// Saves into the Download folder under the device's app data folder; a file of the same name is replaced.
    /// </summary>
    public async Task<FileSaverResult> SaveAsync(string fileName, Stream stream, CancellationToken cancellationToken = default)
    {
        try
        {
            string folder = Directory.CreateDirectory(Path.Combine(FileSystem.Current.AppDataDirectory, "Download")).FullName;
            string path = Path.Combine(folder, Path.GetFileName(fileName));
            await using (var file = File.Create(path))
            {
                await stream.CopyToAsync(file, cancellationToken);
            }
            return new FileSaverResult(path, null);
        }
        catch (Exception exception)
        {
            return new FileSaverResult(null, exception);
        }
    }
}
