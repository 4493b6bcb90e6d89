// Replaces DevExpress.Maui.Editors' DXCalendar: a month of day buttons that keeps its dates, selects a day on tap, runs
// SelectedDateChangedCommand and raises the Custom*CellAppearance events for the cells it shows.
using System.ComponentModel;
using System.Globalization;
using System.Windows.Input;

namespace DevExpress.Maui.Editors;

public class DXCalendar : ContentView, IVisualTreeElement
{
    public static readonly BindableProperty ShowTrailingDaysProperty = Create(nameof(ShowTrailingDays), typeof(bool), false);
    public static readonly BindableProperty FirstDayOfWeekProperty = Create(nameof(FirstDayOfWeek), typeof(DayOfWeek), DayOfWeek.Sunday);
    public static readonly BindableProperty MinDateProperty = Create(nameof(MinDate), typeof(DateTime), DateTime.MinValue);
    public static readonly BindableProperty MaxDateProperty = Create(nameof(MaxDate), typeof(DateTime), DateTime.MaxValue);
    public static readonly BindableProperty DisplayDateProperty = Create(nameof(DisplayDate), typeof(DateTime), DateTime.Today, BindingMode.TwoWay);
    public static readonly BindableProperty SelectedDateProperty = BindableProperty.Create(
        nameof(SelectedDate), typeof(DateTime?), typeof(DXCalendar), null, BindingMode.TwoWay);
    public static readonly BindableProperty SelectedDateChangedCommandProperty =
        BindableProperty.Create(nameof(SelectedDateChangedCommand), typeof(ICommand), typeof(DXCalendar));
    public static readonly BindableProperty SelectedDateChangedCommandParameterProperty =
        BindableProperty.Create(nameof(SelectedDateChangedCommandParameter), typeof(object), typeof(DXCalendar));
    public static readonly BindableProperty HeaderAppearanceProperty = CreateAppearance<CalendarHeaderAppearance>(nameof(HeaderAppearance));
    public static readonly BindableProperty DayCellAppearanceProperty = CreateAppearance<CalendarDayCellAppearance>(nameof(DayCellAppearance));
    public static readonly BindableProperty DayOfWeekCellAppearanceProperty = CreateAppearance<CalendarDayOfWeekCellAppearance>(nameof(DayOfWeekCellAppearance));
    public static readonly BindableProperty MonthCellAppearanceProperty = CreateAppearance<CalendarMonthCellAppearance>(nameof(MonthCellAppearance));
    /// <summary>
    /// YearCellAppearance is kept but never read, and MonthCellAppearance only styles the header
    /// title. This stub draws just the days of one month, while DevExpress's DXCalendar also has
    /// month and year views to switch to.
    /// </summary>
    public static readonly BindableProperty YearCellAppearanceProperty = CreateAppearance<CalendarYearCellAppearance>(nameof(YearCellAppearance));

    private readonly List<Element> _ancestors = new();
    private bool _drawing;
    private bool _stale;

    public event EventHandler<CustomSelectableCellAppearanceEventArgs>? CustomDayCellAppearance;
    public event EventHandler<CustomSelectableCellAppearanceEventArgs>? CustomMonthCellAppearance;
    public event EventHandler<CustomDayOfWeekCellAppearanceEventArgs>? CustomDayOfWeekCellAppearance;

    public bool ShowTrailingDays { get => (bool)GetValue(ShowTrailingDaysProperty); set => SetValue(ShowTrailingDaysProperty, value); }
    public DayOfWeek FirstDayOfWeek { get => (DayOfWeek)GetValue(FirstDayOfWeekProperty); set => SetValue(FirstDayOfWeekProperty, value); }
    public DateTime MinDate { get => (DateTime)GetValue(MinDateProperty); set => SetValue(MinDateProperty, value); }
    public DateTime MaxDate { get => (DateTime)GetValue(MaxDateProperty); set => SetValue(MaxDateProperty, value); }
    public DateTime DisplayDate { get => (DateTime)GetValue(DisplayDateProperty); set => SetValue(DisplayDateProperty, value); }
    public DateTime? SelectedDate { get => (DateTime?)GetValue(SelectedDateProperty); set => SetValue(SelectedDateProperty, value); }
    public ICommand? SelectedDateChangedCommand { get => (ICommand?)GetValue(SelectedDateChangedCommandProperty); set => SetValue(SelectedDateChangedCommandProperty, value); }
    public object? SelectedDateChangedCommandParameter { get => GetValue(SelectedDateChangedCommandParameterProperty); set => SetValue(SelectedDateChangedCommandParameterProperty, value); }
    public CalendarHeaderAppearance HeaderAppearance { get => (CalendarHeaderAppearance)GetValue(HeaderAppearanceProperty); set => SetValue(HeaderAppearanceProperty, value); }
    public CalendarDayCellAppearance DayCellAppearance { get => (CalendarDayCellAppearance)GetValue(DayCellAppearanceProperty); set => SetValue(DayCellAppearanceProperty, value); }
    public CalendarDayOfWeekCellAppearance DayOfWeekCellAppearance { get => (CalendarDayOfWeekCellAppearance)GetValue(DayOfWeekCellAppearanceProperty); set => SetValue(DayOfWeekCellAppearanceProperty, value); }
    public CalendarMonthCellAppearance MonthCellAppearance { get => (CalendarMonthCellAppearance)GetValue(MonthCellAppearanceProperty); set => SetValue(MonthCellAppearanceProperty, value); }
    public CalendarYearCellAppearance YearCellAppearance { get => (CalendarYearCellAppearance)GetValue(YearCellAppearanceProperty); set => SetValue(YearCellAppearanceProperty, value); }

    private static BindableProperty Create(string name, Type type, object defaultValue, BindingMode mode = BindingMode.OneWay) =>
        BindableProperty.Create(name, type, typeof(DXCalendar), defaultValue, mode, propertyChanged: (b, _, _) => ((DXCalendar)b).Draw());

    private static BindableProperty CreateAppearance<T>(string name) where T : CalendarAppearance, new() =>
        BindableProperty.Create(name, typeof(T), typeof(DXCalendar), null, defaultValueCreator: b => ((DXCalendar)b).Adopt(new T()),
            propertyChanged: (b, _, n) => ((DXCalendar)b).Draw(((DXCalendar)b).Adopt((T)n)));

    /// <summary>
    /// Makes the calendar the appearance's parent, so that its DynamicResource colours resolve, and redraws when they change.
    /// </summary>
    private T Adopt<T>(T appearance) where T : CalendarAppearance
    {
        appearance.Parent = this;
        appearance.PropertyChanged += (_, _) => Draw();
        return appearance;
    }

    private void OnSelectedDateChanged()
    {
        if (SelectedDate is { } date && (date.Year != DisplayDate.Year || date.Month != DisplayDate.Month))
        {
            DisplayDate = date;
        }
        Draw();
        var parameter = SelectedDateChangedCommandParameter;
        if (SelectedDateChangedCommand?.CanExecute(parameter) == true)
        {
            SelectedDateChangedCommand.Execute(parameter);
        }
    }

    protected override void OnPropertyChanged(string? propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName == nameof(SelectedDate))
        {
            // After the change is announced, so that a command parameter bound to the calendar holds the new date.
            OnSelectedDateChanged();
        }
        else if (propertyName == nameof(Window))
        {
            WatchAncestors();
            Draw();
        }
        else if (propertyName == nameof(IsVisible))
        {
            Draw();
        }
    }

    /// <summary>
    /// A hidden ancestor hides the calendar; when one is shown again, the calendar draws.
    /// </summary>
    private void WatchAncestors()
    {
        _ancestors.ForEach(x => x.PropertyChanged -= OnAncestorPropertyChanged);
        _ancestors.Clear();
        for (Element? element = Window is null ? null : Parent; element is not null; element = element.Parent)
        {
            element.PropertyChanged += OnAncestorPropertyChanged;
            _ancestors.Add(element);
        }
    }

    private void OnAncestorPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(IsVisible))
        {
            // A platform draws a view that was shown on its next layout pass, once the code that showed it has run:
            // here, when the screen next reads the calendar.
            _stale = true;
        }
    }

    IReadOnlyList<IVisualTreeElement> IVisualTreeElement.GetVisualChildren()
    {
        if (_stale)
        {
            _stale = false;
            Draw();
        }
        return Content is null ? [] : [Content];
    }

    /// <summary>
    /// Draws the shown month (header, day-of-week row, six weeks of days) as a platform would: only while the calendar
    /// is on a window's screen and visible, raising the appearance events for each cell it draws.
    /// </summary>
    private void Draw(object? _ = null)
    {
        if (_drawing || Window is null || _ancestors.Prepend(this).Any(x => x is VisualElement { IsVisible: false }))
        {
            return;
        }
        _drawing = true;
        try
        {
            var grid = new Grid();
            for (int i = 0; i < 7; i++)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
            }
            DrawHeader(grid);
            DrawDaysOfWeek(grid);
            DrawDays(grid);
            Content = grid;
        }
        finally
        {
            _drawing = false;
        }
    }

    private void DrawHeader(Grid grid)
    {
        var month = new DateTime(DisplayDate.Year, DisplayDate.Month, 1);
        var args = new CustomSelectableCellAppearanceEventArgs(month, CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month.Month), MonthCellAppearance);
        // This is raised once per draw, for the header title alone. DevExpress's DXCalendar raises
        // it for each cell of its month view, which this stub does not have.
        CustomMonthCellAppearance?.Invoke(this, args);

        grid.BackgroundColor = HeaderAppearance.BackgroundColor;
        grid.Add(new Button { Text = "<", Command = new Command(() => DisplayDate = month.AddMonths(-1)) }, 0, 0);
        var title = new Label
        {
            Text = $"{args.DisplayText} {month.Year}",
            TextColor = args.TextColor ?? HeaderAppearance.HeaderTitleTextColor,
            HorizontalTextAlignment = TextAlignment.Center,
            VerticalTextAlignment = TextAlignment.Center,
        };
        grid.Add(title, 1, 0);
        Grid.SetColumnSpan(title, 5);
        grid.Add(new Button { Text = ">", Command = new Command(() => DisplayDate = month.AddMonths(1)) }, 6, 0);
    }

    private void DrawDaysOfWeek(Grid grid)
    {
        for (int i = 0; i < 7; i++)
        {
            var day = (DayOfWeek)(((int)FirstDayOfWeek + i) % 7);
            var args = new CustomDayOfWeekCellAppearanceEventArgs(day, CultureInfo.CurrentCulture.DateTimeFormat.GetShortestDayName(day), DayOfWeekCellAppearance);
            CustomDayOfWeekCellAppearance?.Invoke(this, args);
            grid.Add(new Label { Text = args.DisplayText, TextColor = args.Appearance.TextColor, HorizontalTextAlignment = TextAlignment.Center }, i, 1);
        }
    }

    private void DrawDays(Grid grid)
    {
        var month = new DateTime(DisplayDate.Year, DisplayDate.Month, 1);
        var first = month.AddDays(-(((int)month.DayOfWeek - (int)FirstDayOfWeek + 7) % 7));
        for (int i = 0; i < 42; i++)
        {
            var date = first.AddDays(i);
            bool trailing = date.Month != month.Month;
            if (trailing && !ShowTrailingDays)
            {
                continue;
            }

            var args = new CustomSelectableCellAppearanceEventArgs(date, date.Day.ToString(CultureInfo.CurrentCulture), DayCellAppearance);
            CustomDayCellAppearance?.Invoke(this, args);

            var look = args.Appearance;
            bool enabled = date >= MinDate.Date && date <= MaxDate.Date;
            bool selected = date == SelectedDate?.Date;
            bool today = date == DateTime.Today;
            // Each day is a plain button, so EllipseBackgroundColor fills the whole button here
            // rather than an ellipse, as DevExpress's DXCalendar draws it.
            grid.Add(new Button
            {
                Text = args.DisplayText,
                IsEnabled = enabled,
                TextColor = args.TextColor ?? (!enabled || trailing ? look.DisabledTextColor : selected ? look.SelectedTextColor : today ? look.TodayTextColor : look.TextColor),
                BackgroundColor = args.EllipseBackgroundColor ?? (selected ? look.SelectedEllipseBackgroundColor : today ? look.TodayEllipseBackgroundColor : null),
                FontFamily = selected ? look.SelectedFontFamily : today ? look.TodayFontFamily : null,
                Command = new Command(() => SelectedDate = date),
            }, i % 7, 2 + i / 7);
        }
    }
}
