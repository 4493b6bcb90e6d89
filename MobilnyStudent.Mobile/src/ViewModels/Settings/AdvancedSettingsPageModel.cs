/*
 * Builds the advanced-settings list and runs the entry the user picks. InitAsync fills Settings
 * with a single entry, log dumping, whose Command is DumpLogsCommand; ExecuteSettingAsync runs an
 * entry's command with the entry itself as the argument. DumpLogsAsync joins the log files from
 * the log folder into one memory stream and passes it to the file saver. A failure while building
 * the list or running an entry is logged and passed to HandleException.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Storage;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Mobile.Resources.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Settings;

public partial class AdvancedSettingsPageModel : ViewModelBase
{
    private readonly ILogger<AdvancedSettingsPageModel> _logger;
    private readonly IFileSaver _fileSaver;

    /// <summary>
    /// InitAsync clears and refills this collection, so running it again never lists an entry
    /// twice.
    /// </summary>
    public ObservableCollection<SettingItem> Settings { get; } = new();

    public AdvancedSettingsPageModel(
        UIServiceAggregator uiService,
        SessionWrapper session,
        ILogger<AdvancedSettingsPageModel> logger,
        IFileSaver fileSaver) : base(uiService, session)
    {
        _logger = logger;
        _fileSaver = fileSaver;
    }

    [RelayCommand]
    private async Task InitAsync(CancellationToken cancellationToken)
    {
        try
        {
            // Without this, each repeated InitAsync would append another copy of the log-dump
            // entry.
            Settings.Clear();

            Settings.Add(new SettingItem
            {
                Icon = "\uF56D",
                Name = AppResources.Settings_Advanced_DumpLogs,
                Description = AppResources.Settings_Advanced_DumpLogsDescription,
                Command = DumpLogsCommand
            });
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to load advanced settings");
            await HandleException(ex);
        }
    }

    [RelayCommand]
    private async Task ExecuteSettingAsync(SettingItem setting)
    {
        // A null entry does nothing instead of failing.
        if (setting == null)
            return;

        try
        {
            // Every entry InitAsync builds has its Command set, which this call relies on. An
            // exception from the awaited command, such as a failed file read in DumpLogsAsync
            // (which catches nothing itself), ends up in the catch below.
            await setting.Command!.ExecuteAsync(setting);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to execute setting {Name}", setting.Name);
            await HandleException(ex);
        }
    }

    /// <summary>
    /// Joins the kept daily log files, oldest first, into one file the user saves where they
    /// choose.
    /// </summary>
    [RelayCommand]
    private async Task DumpLogsAsync(SettingItem setting, CancellationToken cancellationToken)
    {
        // The files are looked for in the folder of Constants.LogFilePath, by the extension of
        // Constants.LogFileName. A missing folder gives no files, and then an empty file is
        // offered for saving.
        var directory = new DirectoryInfo(Path.GetDirectoryName(Constants.LogFilePath)!);
        var logFiles = directory.Exists
            ? directory.GetFiles($"*{Path.GetExtension(Constants.LogFileName)}").OrderBy(x => x.Name)
            : Enumerable.Empty<FileInfo>();

        // All files are gathered in memory first, so the saver receives one stream; memory use
        // grows with the total size of the logs.
        using var ms = new MemoryStream();
        foreach (var logFile in logFiles)
        {
            // The logger keeps today's file open for writing.
            using var stream = new FileStream(logFile.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            await stream.CopyToAsync(ms, cancellationToken);
        }

        // Copying leaves the position at the end of the stream; without rewinding, the saver would
        // read nothing.
        ms.Position = 0;
        // The joined file is offered under the single log file's name. An unsuccessful result,
        // such as a cancelled save dialog, returns quietly with no toast and no error.
        var result = await _fileSaver.SaveAsync(Constants.LogFileName, ms, cancellationToken);
        if (result.IsSuccessful)
        {
            await UIService.Dialog.ToastAsync(AppResources.FileDownloadSuccess);
        }
    }
}
