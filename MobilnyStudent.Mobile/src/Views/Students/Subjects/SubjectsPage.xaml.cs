/*
 * Hands the page model to the base page, then gives the subjects list its row template, built in
 * code by CreateSubjectItem for each subject.
 */
using CommunityToolkit.Maui.Views;
using MobilnyStudent.Core.Models.Students.Subjects;
using MobilnyStudent.Mobile.ViewModels.Students.Subjects;

namespace MobilnyStudent.Mobile.Views.Students.Subjects;

public partial class SubjectsPage : ContentPageBase
{    
    public SubjectsPage(SubjectsPageModel pageModel) : base(pageModel)
    {
        // This must run first, because it creates SubjectsCollectionView, which the next line
        // uses.
        InitializeComponent();
        // The XAML leaves the subject row to CreateSubjectItem.
        SubjectsCollectionView.ItemTemplate = new DataTemplate(CreateSubjectItem);
    }
}
