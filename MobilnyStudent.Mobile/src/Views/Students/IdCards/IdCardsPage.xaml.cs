/*
 * Page that takes its page model through the constructor, passes it to the base constructor, then
 * loads its XAML-defined layout.
 */
using MobilnyStudent.Mobile.ViewModels.Students.IdCards;

namespace MobilnyStudent.Mobile.Views.Students.IdCards;

public partial class IdCardsPage
{
    public IdCardsPage(IdCardsPageModel pageModel) : base(pageModel)
    {
        InitializeComponent();
    }
}
