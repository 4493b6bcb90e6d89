using MobilnyStudent.Mobile.ViewModels.Polls;

namespace MobilnyStudent.Mobile.Views.Polls;

public partial class PollFormLecturerSelectionPage : ContentPageBase
{
    /// <summary>
    /// The page model arrives through the constructor and is handed to the base class.
    /// </summary>
    public PollFormLecturerSelectionPage(PollFormLecturerSelectionPageModel pageModel) : base(pageModel)
    {
        // Must run first, since the XAML bindings need the page model.
        InitializeComponent();
    }
}
