/*
 * A page backed by a ForcedPollsPageModel that blocks the back button, so the user cannot leave it
 * by pressing back.
 */
using MobilnyStudent.Mobile.ViewModels.Polls;

namespace MobilnyStudent.Mobile.Views.Polls;

public partial class ForcedPollsPage : ContentPageBase
{
    public ForcedPollsPage(ForcedPollsPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
    }

    protected override bool OnBackButtonPressed()
    {
        // Returning true marks the back press as handled, so the page stays open instead of being
        // popped.
        return true;
    }
}
