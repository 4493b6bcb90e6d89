/*
 * Content view that loads its XAML layout when constructed and takes a DashboardFinances value
 * from its parent through a one-way bindable Model property.
 */
using MobilnyStudent.Core.Models.Dashboard;

namespace MobilnyStudent.Mobile.Views.Dashboard;

public partial class DashboardFinancesView : ContentView
{
    public DashboardFinancesView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The default is null, so Model returns null until a binding or the setter supplies a value.
    /// </summary>
    public static readonly BindableProperty ModelProperty =
        BindableProperty.Create(nameof(Model), typeof(DashboardFinances), typeof(DashboardFinancesView), null, BindingMode.OneWay);

    public DashboardFinances Model
    {
        get { return (DashboardFinances)GetValue(ModelProperty); }
        set { SetValue(ModelProperty, value); }
    }
}
