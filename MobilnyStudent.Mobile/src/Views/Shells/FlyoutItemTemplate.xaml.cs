/*
 * Code-behind for a Grid whose layout is declared in its paired XAML.
 */
using MobilnyStudent.Mobile.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Storage;
namespace MobilnyStudent.Mobile.Views.Shells;

public partial class FlyoutItemTemplate : Grid
{
    public FlyoutItemTemplate()
    {
        // Builds the XAML-declared children; they don't exist before this call.
        InitializeComponent();
    }
}
