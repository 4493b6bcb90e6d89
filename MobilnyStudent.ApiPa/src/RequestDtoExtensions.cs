/*
 * Turns a request DTO into a URL query string: each public property with a non-null value becomes
 * name=value with the value URL-encoded, pairs are joined with &, and an all-null object yields an
 * empty string.
 */
using CalvoTro.coreTest.Dto;
using System.Web;

namespace MobilnyStudent.ApiPa;

internal static class RequestDtoExtensions
{
    internal static string AsRequestDtoQueryString(this RequestDto obj) => obj.AsQueryString();

    private static string AsQueryString(this object obj)
    {
        var data = obj.GetType().GetProperties()
            .Where(x => x.GetValue(obj, null) != null)
            .Select(x => x.Name + "=" + HttpUtility.UrlEncode(EncodeValue(x.GetValue(obj, null))));

        return string.Join("&", data);
    }

    /// <summary>
    /// Dates use the sortable "s" pattern, yyyy-MM-ddTHH:mm:ss with no zone; other values use
    /// ToString.
    /// </summary>
    private static string EncodeValue(object? value) => value is DateTime date ? date.ToString("s") : value?.ToString() ?? string.Empty;
}
