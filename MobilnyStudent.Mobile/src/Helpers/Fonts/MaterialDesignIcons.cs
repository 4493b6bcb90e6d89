namespace MobilnyStudent.Mobile.Helpers.Fonts;

/// <summary>
/// MDI icon glyph constants as MAUI string escapes.
/// </summary>
public static class MaterialDesignIcons
{
    /// <summary>
    /// The escape is one UTF-16 code unit in the private use area, so it renders only with the MDI
    /// font applied.
    /// </summary>
    public const string TextIncrease = "\uEAE2";
}
