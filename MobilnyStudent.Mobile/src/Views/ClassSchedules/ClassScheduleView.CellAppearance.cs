/*
 * Gives the DevExpress calendar's month, day-of-week and day cells colors taken from theme keys,
 * and builds the view with its view model as binding context. Each handler only assigns fields on
 * the event's Appearance object, so the handlers share no state and can run in any order.
 */
using CalvoTro.MobilnyStudent.Mobile.Helpers;
using Microsoft.Extensions.Logging;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Mobile.ViewModels.ClassSchedules;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors;
using DevExpress.Maui.Scheduler;
using Microsoft.Maui.Controls;

namespace MobilnyStudent.Mobile.Views.ClassSchedules;

public partial class ClassScheduleView
{
    public ClassScheduleView(ClassScheduleViewModel viewModel, ILogger<ClassScheduleView> logger)
    {
        InitializeComponent();
        // Setting the binding context after InitializeComponent lets the bindings declared in XAML
        // resolve against the injected view model.
        BindingContext = viewModel;
    }

    public void Calendar_OnCustomMonthCellAppearance(object sender, CustomSelectableCellAppearanceEventArgs e)
    {
        // Selected months show on-primary text over a primary-colored ellipse.
        e.Appearance.SelectedTextColor = ThemeColor.GetColor(ThemeColor.Key.ColorOnPrimary);
        e.Appearance.SelectedEllipseBackgroundColor = ThemeColor.GetColor(ThemeColor.Key.ColorPrimary);
        e.Appearance.DisabledTextColor = ThemeColor.GetColor(ThemeColor.Key.ColorDisabled);
        e.Appearance.TextColor = ThemeColor.GetColor(ThemeColor.Key.ColorForeground);
    }

    public void Calendar_OnCustomDayOfWeekCellAppearance(object sender,
        CustomDayOfWeekCellAppearanceEventArgs e)
    {
        e.Appearance.TextColor = ThemeColor.GetColor(ThemeColor.Key.ColorForeground);
    }

    public void DXCalendar_OnCustomDayCellAppearance(object sender, CustomSelectableCellAppearanceEventArgs e)
    {
        e.Appearance.TextColor = ThemeColor.GetColor(ThemeColor.Key.ColorForeground);
        e.Appearance.SelectedTextColor = ThemeColor.GetColor(ThemeColor.Key.ColorOnPrimary);
        e.Appearance.DisabledTextColor = ThemeColor.GetColor(ThemeColor.Key.ColorDisabled);
        e.Appearance.TodayTextColor = ThemeColor.GetColor(ThemeColor.Key.ColorOnDisabled);
        e.Appearance.SelectedEllipseBackgroundColor = ThemeColor.GetColor(ThemeColor.Key.ColorPrimary);
        e.Appearance.SelectedFontFamily = FontAttributesEnum.ToFontFamily(FontAttributes.Bold);
        // A transparent ellipse leaves today marked only by its text color and bold font, so a
        // filled circle always means the selected day.
        e.Appearance.TodayEllipseBackgroundColor = Colors.Transparent;
        e.Appearance.TodayFontFamily = FontAttributesEnum.ToFontFamily(FontAttributes.Bold);
    }
}
