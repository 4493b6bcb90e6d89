/*
 * Exposes the page model as a bindable Model property, stored through the BindableProperty system
 * so XAML can bind it.
 */
using System.Runtime.CompilerServices;
using CalvoTro.MobilnyStudent.Shared.ClassSchedules.Responses;
using DevExpress.Maui.Editors;
using Microsoft.Extensions.DependencyInjection;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Mobile.ViewModels.ClassSchedules;

namespace MobilnyStudent.Mobile.Views.ClassSchedules;

public partial class ClassScheduleView
{
    public ClassSchedulePageModel Model
    {
        get => (ClassSchedulePageModel)GetValue(ModelProperty);
        set => SetValue(ModelProperty, value);
    }

    /// <summary>
    /// Defaults to null, so Model stays null until assigned or bound; binding flows one way, source
    /// to view.
    /// </summary>
    public static readonly BindableProperty ModelProperty =
        BindableProperty.Create(nameof(Model), typeof(ClassSchedulePageModel), typeof(ClassScheduleView), null, BindingMode.OneWay);

}
