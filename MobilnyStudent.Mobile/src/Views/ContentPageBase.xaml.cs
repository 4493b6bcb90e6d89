/*
 * Base page that sets a view model as its binding context and reads Shell query parameters. Each
 * query value is URI-unescaped and parsed as JSON into the requested type; GetFromQuery wraps
 * TryGetFromQuery and returns default when that reports failure.
 */
using MobilnyStudent.Mobile.ViewModels;
using System.Text.Json;

namespace MobilnyStudent.Mobile.Views;

public abstract partial class ContentPageBase : ContentPage
{
    protected ContentPageBase(ViewModelBase pageModelBase)
    {
        InitializeComponent();
        BindingContext = pageModelBase;
    }

    /// <summary>
    /// True for a location such as "//main", which starts with "//" and has no later slash;
    /// "//main/details" gives false.
    /// </summary>
    protected bool IsRootPath => Shell.Current.CurrentState.Location.ToString() is { } path
        && path.StartsWith("//")
        && path.IndexOf('/', 2) is -1;

    /// <summary>
    /// Сахар для получения параметра из Shell query. Если значения не существует, возвращает default.
    /// </summary>
    protected static T? GetFromQuery<T>(IDictionary<string, object> data, string key)
    {
        if (!TryGetFromQuery<T>(data, key, out var result))
        {
            return default;
        }

        return result;
    }

    protected static bool TryGetFromQuery<T>(
        IDictionary<string, object> data,
        string key,
        out T? value)
    {
        try
        {
            if (data.TryGetValue(key, out var queryParam))
            {
                var jsonString = Uri.UnescapeDataString(queryParam.ToString()!);
                // The value must be JSON, so text needs quotes: the raw text abc throws and ends
                // in the catch below.
                value = (T?)JsonSerializer.Deserialize(jsonString, typeof(T));
                return true;
            }
            value = default;
            return false;
        }
        catch
        {
            // Any exception, including invalid JSON or a failed cast, is reported the same way as
            // a missing key.
            value = default;
            return false;
        }
    }
}
