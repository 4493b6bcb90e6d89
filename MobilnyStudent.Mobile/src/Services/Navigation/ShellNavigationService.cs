/*
 * Navigates the app's Shell by route and builds a query string from name/value pairs, appending it
 * after '?' to the route. GoBackAsync and the route-only overload hand the route straight to
 * Shell.Current.GoToAsync.
 */
using System.Text;
using System.Text.Json;

namespace MobilnyStudent.Mobile.Services.Navigation;

public class ShellNavigationService : INavigationService
{
    /// <summary>
    /// Read on each access, so every call uses whichever Shell is current at that moment.
    /// </summary>
    private static Shell CurrentShell => Shell.Current;

    public Uri Location => CurrentShell.CurrentState.Location;

    public Task GoToAsync(string route)
    {
        return CurrentShell.GoToAsync(route);
    }

    public Task GoToAsync(string route, params (string name, object value)[] parameters)
    {
        // This check also keeps the trimming step below from running on an empty builder, where
        // sb.Length - 1 would be -1.
        if (parameters.Length == 0) {
            return GoToAsync(route);
        }

        // The finishing step cuts off the trailing '&': ("Id", 5) becomes "Id=5".
        var parameterQuery = parameters
            .Aggregate(new StringBuilder(), BuildQueryString(), sb => sb.ToString(0, sb.Length - 1));

        return GoToAsync(route + "?" + parameterQuery);
    }

    public Task GoBackAsync()
    {
        // ".." is Shell's relative route for popping one page.
        return GoToAsync("..");
    }

    private static Func<StringBuilder, (string Key, object Value), StringBuilder> BuildQueryString()
    {
        return (sb, parameter) =>
        {
            var key = Uri.EscapeDataString(parameter.Key);
            // Values are JSON-serialized and then escaped, so the receiving page has to
            // deserialize them.
            var value = Uri.EscapeDataString(JsonSerializer.Serialize(parameter.Value));
            // A string value gains JSON quotes before escaping: ("Name", "x") appends
            // Name=%22x%22&.
            sb.Append($"{key}={value}&");
            return sb;
        };
    }
}
