namespace MobilnyStudent.Mobile.Views;

/// <summary>
/// Shown by the lists while they hold no items.
/// </summary>
public partial class CollectionEmptyView : ContentView
{
    public CollectionEmptyView()
    {
        InitializeComponent();
    }
}
