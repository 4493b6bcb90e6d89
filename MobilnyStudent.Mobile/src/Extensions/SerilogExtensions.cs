/*
 * Adds a LogSourceEnricher to a Serilog configuration, so that log events can carry a Source
 * property.
 */
using MobilnyStudent.Mobile.Logging.Serilog;
using Serilog;
using Serilog.Configuration;

namespace MobilnyStudent.Mobile.Extensions;

public static class SerilogExtensions
{
    public static LoggerConfiguration WithSource(this LoggerEnrichmentConfiguration config) =>
        config.With<LogSourceEnricher>();
}
