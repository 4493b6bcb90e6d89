/*
 * Constructing this partial class loads the paired XAML markup's content by calling
 * InitializeComponent.
 */
namespace MobilnyStudent.Mobile.Resources.Styles;

public partial class UIStyles
{
    public UIStyles()
    {
        InitializeComponent();
    }
}
