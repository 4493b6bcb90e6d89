using CalvoTro.MobilnyStudent.Application.Shared.Collections;
using CalvoTro.MobilnyStudent.Application.Shared.Exceptions;
using CalvoTro.MobilnyStudent.Application.Shared.Options;
using CalvoTro.MobilnyStudent.Application.Shared.Options.Download;
using CalvoTro.MobilnyStudent.Web.Core.Shared.Attachments;
using MobilnyStudent.ApiPa.App;
using MobilnyStudent.ApiPa.Auth;
using MobilnyStudent.ApiPa.Rooms;
using MobilnyStudent.ApiPa.Students.Syllabuses;
using MobilnyStudent.Core.Diagnostics.Logging;
using MobilnyStudent.Core.Models.Shared.Users;
using MobilnyStudent.Core.Models.Students.Syllabuses;
using MobilnyStudent.Core.Services.Syllabuses;
using MobilnyStudent.Mobile.Services.Storage.Students.Infos;
using MobilnyStudent.Mobile.Services.Storage.Teachers.Info;
using MobilnyStudent.Mobile.Utilities.Extensions;
using MobilnyStudent.Mobile.Utilities.UI.Interfaces;
using MobilnyStudent.Mobile.ViewModels.Students.Syllabuses;
using MobilnyStudent.Mobile.Views.Teachers.Syllabuses;
using System.CodeDom.Compiler;
using System.Net.Http.Json;
using System.Text.Json;

namespace MobilnyStudent.Mobile.Views.Students.Syllabuses;

public partial class SyllabusesPage : ContentPageBase
{
 
    /// <summary>
    /// The page holds no logic of its own: loading, selection and opening a syllabus all live in
    /// SyllabusesPageModel, which the XAML binds to. The model is handed to the base class so it
    /// becomes the binding context.
    /// </summary>
    public SyllabusesPage(SyllabusesPageModel pageModel) : base(pageModel)
    {
		// Must run first so the XAML behaviours and bindings exist before the page is shown.
		InitializeComponent();

    }
}
