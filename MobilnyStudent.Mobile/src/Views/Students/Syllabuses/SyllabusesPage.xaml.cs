/*
 * XAML page code-behind that takes its page model through the constructor and hands it to the base
 * page.
 */
using MobilnyStudent.Core.Models.Students.Syllabuses;
using MobilnyStudent.Mobile.ViewModels.Students.Syllabuses;
using System.CodeDom.Compiler;
using System.Net.Http.Json;
using System.Text.Json;

namespace MobilnyStudent.Mobile.Views.Students.Syllabuses;

public partial class SyllabusesPage : ContentPageBase
{
 
    public SyllabusesPage(SyllabusesPageModel pageModel) : base(pageModel)
    {
		// Builds the controls declared in the page's XAML after the base constructor has received
		// the page model.
		InitializeComponent();

    }
}
