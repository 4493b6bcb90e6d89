/*
 * Polls page that hands its injected page model to ContentPageBase.
 */
namespace MobilnyStudent.Mobile.Views.Polls;

public partial class PollsPage : ContentPageBase
{
    
    public PollsPage(ViewModels.Polls.PollsPageModel pageModel) : base(pageModel)
    {
        // Loads the page's XAML-declared controls once the base constructor has run.
        InitializeComponent();
    }
}
