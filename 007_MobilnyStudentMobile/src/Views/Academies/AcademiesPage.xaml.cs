using MobilnyStudent.Mobile.ViewModels.Academies;

namespace MobilnyStudent.Mobile.Views.Academies;

public partial class AcademiesPage : ContentPageBase
{
    public AcademiesPage(AcademiesPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
    }
}
