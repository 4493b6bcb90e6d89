/*
 * Gives a MAUI view a bindable Model property that holds the DashboardScholarships data for its
 * XAML bindings.
 */
using MobilnyStudent.Core.Models.Dashboard;

namespace MobilnyStudent.Mobile.Views.Dashboard;

public partial class DashboardScholarshipsView
{
    /// <summary>
    /// No default value or change callback is given, so Model starts as null and updates reach the
    /// UI only through bindings.
    /// </summary>
    public static readonly BindableProperty ModelProperty = BindableProperty.Create(nameof(Model), typeof(DashboardScholarships), typeof(DashboardScholarshipsView));
    public DashboardScholarshipsView()
    {
        InitializeComponent();
    }

    public DashboardScholarships? Model
    {
        get => (DashboardScholarships?)GetValue(ModelProperty);
        set => SetValue(ModelProperty, value);
    }
    
}
