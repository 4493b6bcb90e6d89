using MobilnyStudent.Mobile.Logging.Serilog;
using Serilog;
using Serilog.Events;

namespace MobilnyStudent.Mobile.Extensions;

public static class LoggingServicesExtensions
{
    private const string OutputTemplate = "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] [{Source}] {Message:lj}{NewLine}{Exception}";

    /// <summary>
    /// Replaces the static Serilog logger and routes Microsoft logging through it; call this once,
    /// early in startup.
    /// </summary>
    public static IServiceCollection AddLogging(this IServiceCollection services, IConfiguration configuration)
    {
        // Serilog
        var minLogLevel = LogEventLevel.Information;

        // Entries below Information are dropped by the global minimum, whatever level each sink
        // allows.
        Log.Logger = new LoggerConfiguration()
            .MinimumLevel.Is(minLogLevel)
            .WriteTo.File(
                Constants.LogFilePath,
                restrictedToMinimumLevel: LogEventLevel.Verbose,
                outputTemplate: OutputTemplate,
                fileSizeLimitBytes: 1073741824,
                rollingInterval: RollingInterval.Day,
                retainedFileCountLimit: 3)
#if ANDROID
            .WriteTo.AndroidLog(
                restrictedToMinimumLevel: LogEventLevel.Verbose,
                outputTemplate: OutputTemplate)
#endif
            .Enrich.FromLogContext()
            .Enrich.WithSource()
            .CreateLogger();

        // MS Logging
        services.AddLogging(builder =>
        {
            builder.ClearProviders();
            // dispose: false leaves the static logger alive when the service provider is disposed.
            builder.AddSerilog(logger: Log.Logger, dispose: false);
        });

        // Catch unhandled exceptions
        AppDomain.CurrentDomain.UnhandledException += (_, args) =>
        {
            var ex = args.ExceptionObject as Exception;
            Log.Fatal(ex, "Unhandled exception: {ErrorMessage}", ex?.Message);
        };

        // Catch unobserved task exceptions
        TaskScheduler.UnobservedTaskException += (_, e) =>
        {
            Log.Fatal(e.Exception, "Unhandled exception: {ErrorMessage}", e.Exception?.Message);
            // Marks the exception as observed so it is only logged and does not escalate further.
            e.SetObserved();
        };

        return services;
    }
}
