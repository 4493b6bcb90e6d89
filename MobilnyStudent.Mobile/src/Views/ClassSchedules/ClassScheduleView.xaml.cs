/*
 * A calendar view for a class schedule that takes a ClassSchedulePageModel through the bindable
 * Model property. Its calendar handlers fill the day cells with the primary color on dates that
 * have events. They also name weekday headers and month cells in the localization manager's
 * current culture.
 */
using DevExpress.Maui.Editors;
using MobilnyStudent.Core.Extensions;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Mobile.Extensions;
using MobilnyStudent.Mobile.ViewModels.ClassSchedules;
using MobilnyStudent.Mobile.Localization;
using Color = Microsoft.Maui.Graphics.Color;

namespace MobilnyStudent.Mobile.Views.ClassSchedules;

public partial class ClassScheduleView : ContentView
{
    public ClassScheduleView()
    {
        // This must run first: DayEventsLayout is only set once the XAML tree has been built.
        InitializeComponent();
        // The XAML leaves the day's class row to LoadEventItemTemplate.
        BindableLayout.SetItemTemplate(DayEventsLayout, new DataTemplate(LoadEventItemTemplate));
    }

    public static readonly BindableProperty ModelProperty = BindableProperty.Create(
        propertyName: nameof(Model),
        returnType: typeof(ClassSchedulePageModel),
        declaringType: typeof(ClassScheduleView),
        defaultValue: default(ClassSchedulePageModel));

    public ClassSchedulePageModel Model
    {
        get { return (ClassSchedulePageModel)GetValue(ModelProperty); }
        set { SetValue(ModelProperty, value); }
    }

#pragma warning disable CS1591
    private void DXCalendar_OnCustomDayCellAppearance(object sender, CustomSelectableCellAppearanceEventArgs e)
#pragma warning restore CS1591
    {
        var resources = App.Current.Resources;
        // Throws if Model has not been bound when the calendar asks for a cell's appearance.
        // Every day of the loaded month that has classes is marked.
        if (Model.Events
            .Any(x => x.Date.Date == e.Date.Date))
        {
            // If the resource is missing, the color falls back to Transparent rather than
            // throwing.
            e.EllipseBackgroundColor = resources.GetColor("ColorPrimary") ?? Colors.Transparent;
            e.TextColor = resources.GetColor("ColorOnPrimary") ?? Colors.Transparent;
        }
    }

#pragma warning disable CS1591
    private void Calendar_OnCustomDayOfWeekCellAppearance(object sender, CustomDayOfWeekCellAppearanceEventArgs e)
#pragma warning restore CS1591
    {
        var culture = LocalizationResourceManager.Instance.CurrentCulture;

        // This is the culture's shortest name, such as "Mo" for Monday in en-US.
        e.DisplayText = culture.DateTimeFormat.GetShortestDayName(e.DayOfWeek);
    }

#pragma warning disable CS1591
    private void Calendar_OnCustomMonthCellAppearance(object sender, CustomSelectableCellAppearanceEventArgs e)
#pragma warning restore CS1591
    {
        var culture = LocalizationResourceManager.Instance.CurrentCulture;

        // Only the month number is used, so 3 gives that culture's full name for March, whatever
        // the year.
        e.DisplayText = culture.DateTimeFormat.GetMonthName(e.Date.Month);
    }
}
