using MobilnyStudent.Mobile.ViewModels.Academies;

namespace MobilnyStudent.Mobile.Views.Academies;

public partial class AcademiesPage : ContentPageBase
{
    public AcademiesPage(AcademiesPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
        // Toolbar items take the page's binding context only when it changes, and the base set it before they were added.
        foreach (var item in ToolbarItems)
        {
            SetInheritedBindingContext(item, BindingContext);
        }
    }
}
