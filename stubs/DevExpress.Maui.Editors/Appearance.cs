// Replaces DevExpress.Maui.Editors' calendar appearance objects and the arguments of its Custom*CellAppearance events.
namespace DevExpress.Maui.Editors;

/// <summary>
/// Colours and fonts that the calendar reads when it draws; an Element, so that DynamicResource values reach it
/// once the calendar is its parent.
/// </summary>
public abstract class CalendarAppearance : Element
{
    protected static BindableProperty Create<TOwner>(string name, Type? type = null) =>
        BindableProperty.Create(name, type ?? typeof(Color), typeof(TOwner));
}

public class CalendarHeaderAppearance : CalendarAppearance
{
    public static readonly BindableProperty BackgroundColorProperty = Create<CalendarHeaderAppearance>(nameof(BackgroundColor));
    public static readonly BindableProperty HeaderTitleTextColorProperty = Create<CalendarHeaderAppearance>(nameof(HeaderTitleTextColor));
    public static readonly BindableProperty HeaderSubtitleTextColorProperty = Create<CalendarHeaderAppearance>(nameof(HeaderSubtitleTextColor));

    public Color? BackgroundColor { get => (Color?)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }
    public Color? HeaderTitleTextColor { get => (Color?)GetValue(HeaderTitleTextColorProperty); set => SetValue(HeaderTitleTextColorProperty, value); }
    public Color? HeaderSubtitleTextColor { get => (Color?)GetValue(HeaderSubtitleTextColorProperty); set => SetValue(HeaderSubtitleTextColorProperty, value); }
}

/// <summary>
/// A cell that can be selected (a day, month or year): its colours when plain, disabled, selected and today.
/// </summary>
public class CalendarSelectableCellAppearance : CalendarAppearance
{
    public static readonly BindableProperty TextColorProperty = Create<CalendarSelectableCellAppearance>(nameof(TextColor));
    public static readonly BindableProperty DisabledTextColorProperty = Create<CalendarSelectableCellAppearance>(nameof(DisabledTextColor));
    public static readonly BindableProperty SelectedTextColorProperty = Create<CalendarSelectableCellAppearance>(nameof(SelectedTextColor));
    public static readonly BindableProperty SelectedEllipseBackgroundColorProperty = Create<CalendarSelectableCellAppearance>(nameof(SelectedEllipseBackgroundColor));
    public static readonly BindableProperty SelectedFontFamilyProperty = Create<CalendarSelectableCellAppearance>(nameof(SelectedFontFamily), typeof(string));
    public static readonly BindableProperty TodayTextColorProperty = Create<CalendarSelectableCellAppearance>(nameof(TodayTextColor));
    public static readonly BindableProperty TodayEllipseBackgroundColorProperty = Create<CalendarSelectableCellAppearance>(nameof(TodayEllipseBackgroundColor));
    public static readonly BindableProperty TodayFontFamilyProperty = Create<CalendarSelectableCellAppearance>(nameof(TodayFontFamily), typeof(string));

    public Color? TextColor { get => (Color?)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
    public Color? DisabledTextColor { get => (Color?)GetValue(DisabledTextColorProperty); set => SetValue(DisabledTextColorProperty, value); }
    public Color? SelectedTextColor { get => (Color?)GetValue(SelectedTextColorProperty); set => SetValue(SelectedTextColorProperty, value); }
    public Color? SelectedEllipseBackgroundColor { get => (Color?)GetValue(SelectedEllipseBackgroundColorProperty); set => SetValue(SelectedEllipseBackgroundColorProperty, value); }
    public string? SelectedFontFamily { get => (string?)GetValue(SelectedFontFamilyProperty); set => SetValue(SelectedFontFamilyProperty, value); }
    public Color? TodayTextColor { get => (Color?)GetValue(TodayTextColorProperty); set => SetValue(TodayTextColorProperty, value); }
    public Color? TodayEllipseBackgroundColor { get => (Color?)GetValue(TodayEllipseBackgroundColorProperty); set => SetValue(TodayEllipseBackgroundColorProperty, value); }
    public string? TodayFontFamily { get => (string?)GetValue(TodayFontFamilyProperty); set => SetValue(TodayFontFamilyProperty, value); }
}

public class CalendarDayCellAppearance : CalendarSelectableCellAppearance;

public class CalendarMonthCellAppearance : CalendarSelectableCellAppearance;

public class CalendarYearCellAppearance : CalendarSelectableCellAppearance;

public class CalendarDayOfWeekCellAppearance : CalendarAppearance
{
    public static readonly BindableProperty TextColorProperty = Create<CalendarDayOfWeekCellAppearance>(nameof(TextColor));

    public Color? TextColor { get => (Color?)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
}

/// <summary>
/// Handed to a handler for each day or month cell before it is drawn; what the handler sets is drawn.
/// </summary>
public class CustomSelectableCellAppearanceEventArgs(DateTime date, string displayText, CalendarSelectableCellAppearance appearance) : EventArgs
{
    public DateTime Date { get; } = date;
    public string DisplayText { get; set; } = displayText;
    public Color? TextColor { get; set; }
    public Color? EllipseBackgroundColor { get; set; }
    public CalendarSelectableCellAppearance Appearance { get; } = appearance;
}

/// <summary>
/// Handed to a handler for each day-of-week cell before it is drawn.
/// </summary>
public class CustomDayOfWeekCellAppearanceEventArgs(DayOfWeek dayOfWeek, string displayText, CalendarDayOfWeekCellAppearance appearance) : EventArgs
{
    public DayOfWeek DayOfWeek { get; } = dayOfWeek;
    public string DisplayText { get; set; } = displayText;
    public CalendarDayOfWeekCellAppearance Appearance { get; } = appearance;
}
