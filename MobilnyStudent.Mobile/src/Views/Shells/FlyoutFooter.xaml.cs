/*
 * Loads the footer's XAML and exposes a logout command as a bindable property, so a parent can set
 * or bind it.
 */
using MobilnyStudent.Mobile.Markup;

namespace MobilnyStudent.Mobile.Views.Shells;

public partial class FlyoutFooter
{
    public static readonly BindableProperty LogoutCommandProperty =
        BindableProperty.Create(nameof(LogoutCommand), typeof(System.Windows.Input.ICommand), typeof(FlyoutFooter));

	public FlyoutFooter()
	{
		InitializeComponent();
	}
    
    public System.Windows.Input.ICommand LogoutCommand
    {
        // Reads through the property system, so a bound value is returned, and null until
        // something sets or binds it.
        get => (System.Windows.Input.ICommand)GetValue(LogoutCommandProperty);
        set => SetValue(LogoutCommandProperty, value);
    }
}
