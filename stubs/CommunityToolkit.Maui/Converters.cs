// Replaces CommunityToolkit.Maui's value converters that the app's XAML and code name; each converts for real.
using System.Collections;
using System.Globalization;
using CommunityToolkit.Maui.Core.Extensions;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Converters")]

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// A converter that converts from the source to the target only.
/// </summary>
public abstract class OneWayConverter : IValueConverter
{
    public abstract object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture);

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        throw new NotSupportedException($"{GetType().Name} converts one way only.");
}

public class ByteArrayToImageSourceConverter : OneWayConverter
{
    public override object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is byte[] bytes ? ImageSource.FromStream(() => new MemoryStream(bytes)) : null;
}

/// <summary>
/// Gives white for a dark colour and black for a light one, so text on that colour stays readable.
/// </summary>
public class ColorToColorForTextConverter : OneWayConverter
{
    public override object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is Color color ? (color.IsDarkForTheEye() ? Colors.White : Colors.Black) : null;
}

/// <summary>
/// True when the value equals the converter parameter.
/// </summary>
public class IsEqualConverter : OneWayConverter
{
    public override object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        Equals(value, parameter);
}

/// <summary>
/// Loads an image from an embedded resource of the app, named by the bound string.
/// </summary>
public class ImageResourceConverter : OneWayConverter
{
    public override object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is string resource ? ImageSource.FromResource(resource, Application.Current?.GetType().Assembly) : null;
}

public class InvertedBoolConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => value is false;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => value is false;
}

public class IsNullConverter : OneWayConverter
{
    public override object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => value is null;
}

public class IsNotNullConverter : OneWayConverter
{
    public override object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => value is not null;
}

public class IsStringNullOrEmptyConverter : OneWayConverter
{
    public override object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        string.IsNullOrEmpty(value as string);
}

public class IsStringNotNullOrEmptyConverter : OneWayConverter
{
    public override object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        !string.IsNullOrEmpty(value as string);
}

public class IsListNullOrEmptyConverter : OneWayConverter
{
    public override object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        !IsListNotNullOrEmptyConverter.HasItems(value);
}

public class IsListNotNullOrEmptyConverter : OneWayConverter
{
    public override object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        HasItems(value);

    internal static bool HasItems(object? value) => value is IEnumerable list && list.GetEnumerator().MoveNext();
}

/// <summary>
/// Joins the bound booleans of a MultiBinding: true when all of them (All) or any of them (Any) are true.
/// A value that is not a boolean counts as false.
/// </summary>
public class VariableMultiValueConverter : IMultiValueConverter
{
    public MultiBindingCondition ConditionType { get; set; }

    public object? Convert(object?[]? values, Type targetType, object? parameter, CultureInfo culture)
    {
        var flags = (values ?? []).Select(x => x is true);
        return ConditionType == MultiBindingCondition.Any ? flags.Any(x => x) : flags.All(x => x);
    }

    public object?[]? ConvertBack(object? value, Type[] targetTypes, object? parameter, CultureInfo culture) =>
        throw new NotSupportedException($"{nameof(VariableMultiValueConverter)} converts one way only.");
}
