/*
 * Code-behind for a XAML page that takes its page model in the constructor.
 */
using MobilnyStudent.Mobile.ViewModels.Students.Dormitories;

namespace MobilnyStudent.Mobile.Views.Students.Dormitories;

public partial class SubmissionsPage : ContentPageBase
{
    public SubmissionsPage(SubmissionsPageModel pageModel) : base(pageModel)
    {
        // Builds the controls declared in the matching XAML markup.
        InitializeComponent();
    }
}
