/*
 * Content view with a bindable Model property, so a parent can bind a DashboardCourseSummary to
 * it.
 */
using MobilnyStudent.Core.Models.Dashboard;

namespace MobilnyStudent.Mobile.Views.Dashboard;

public partial class DashboardCourseView : ContentView
{
    /// <summary>
    /// No default value is given, so Model stays null until it is set or bound.
    /// </summary>
    public static readonly BindableProperty ModelProperty = BindableProperty.Create(
        nameof(Model),
        typeof(DashboardCourseSummary),
        typeof(DashboardCourseView));
        
    public DashboardCourseSummary Model
    {
        get => (DashboardCourseSummary)GetValue(ModelProperty);
        set => SetValue(ModelProperty, value);
    }
    
    public DashboardCourseView()
    {
        InitializeComponent();
    }
}
