/*
 * Serilog enricher that adds a Source property, formatted as Type.Method, naming the app method
 * that logged the event. It walks the current stack trace and skips frames up to the logging call.
 * It then skips further until it reaches a type whose full name starts with the cached assembly
 * prefix. Nested MoveNext frames are unwrapped into the outer type and method names. When no name
 * can be found, the event is left unchanged.
 */
namespace MobilnyStudent.Mobile.Logging.Serilog;

using System.Diagnostics;
using System.Reflection;
using global::Serilog.Core;
using global::Serilog.Events;
using Microsoft.Extensions.Logging;

public class LogSourceEnricher : ILogEventEnricher
{
    /// <summary>
    /// Static cache shared by all instances, holding the first dot-separated segment of the
    /// executing assembly name: a name A.B gives A.
    /// </summary>
    private static string? assemblyName;

    public void Enrich(LogEvent logEvent, ILogEventPropertyFactory propertyFactory)
    {
        if (assemblyName is null)
        {
            assemblyName = Assembly.GetExecutingAssembly().GetName().Name?.Split('.').FirstOrDefault();
        }

        if (assemblyName is null)
        {
            return;
        }

        var callingMethod = new StackTrace()
            .GetFrames()
            .Select(x => x.GetMethod())
            .SkipWhile(x => x!.DeclaringType != typeof(LoggerExtensions) && x.Name != "Log") // Jump over LoggerExtensions methods and Log() methods
            .SkipWhile(x => !x!.DeclaringType!.FullName!.StartsWith(assemblyName)) // Exit loop when we reach our code
            .FirstOrDefault();

        if (callingMethod is null)
        {
            return;
        }

        (string? typeName, string? methodName) = callingMethod.Name.StartsWith("MoveNext")
            ? GetFromMoveNext(callingMethod) : GetFromMethod(callingMethod);

        // An empty name from either helper lands here, and the event is left without a Source.
        if (string.IsNullOrEmpty(typeName) || string.IsNullOrEmpty(methodName))
        {
            return;
        }

        var value = $"{typeName}.{methodName}";

        // If the event already has a Source property, that value is kept.
        logEvent.AddPropertyIfAbsent(propertyFactory.CreateProperty("Source", value));
    }

    private static (string? TypeName, string? MethodName) GetFromMoveNext(MethodBase? method)
    {
        if (method is null || !method.Name.StartsWith("MoveNext"))
        {
            return (string.Empty, string.Empty);
        }

        // Get substrings separated by + < >
        var paths = method?.DeclaringType?.FullName?.Split('+', '<', '>').Where(x => !string.IsNullOrEmpty(x)).ToArray()
            ?? Array.Empty<string>();

        // With fewer than two pieces there is no outer method name to take, so empty names are
        // returned.
        if (paths.Length < 2)
        {
            return (string.Empty, string.Empty);
        }

        // Traced: a declaring type X.Y.Foo+<Load>d__5 splits into X.Y.Foo, Load and d__5, which
        // gives (Foo, Load).
        var typeName = paths[0].Split('.').LastOrDefault();
        var methodName = paths[1];

        return (typeName, methodName);
    }

    private static (string? TypeName, string? MethodName) GetFromMethod(MethodBase method)
    {
        var typeName = method?.DeclaringType?.Name;
        var methodName = method?.Name;

        return (typeName, methodName);
    }
}
