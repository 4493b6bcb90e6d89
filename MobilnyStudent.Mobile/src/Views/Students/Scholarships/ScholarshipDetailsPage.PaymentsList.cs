/*
 * Shows a scholarship's details page and lists its payments in a DevExpress collection view whose
 * row template is built in code rather than XAML. The constructor links the page to its view model
 * and installs the template. Shell navigation then delivers query parameters to
 * ApplyQueryAttributes. That method passes either a full scholarship object or a
 * student-scholarship id to the view model and runs its initialization command.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Views;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using Microsoft.Maui.Controls;
using MobilnyStudent.Core.Models.Students.Scholarships;
using MobilnyStudent.Mobile.Handlers.Scholarships;
using MobilnyStudent.Mobile.ViewModels.Students.Scholarships;

namespace MobilnyStudent.Mobile.Views.Students.Scholarships;

[SuppressMessage("ReSharper", "ReturnTypeCanBeEnumerable.Local")]
public partial class ScholarshipDetailsPage : ContentPageBase, IQueryAttributable
{
    /// <summary>
    /// The cast throws if BindingContext is ever replaced with another type; it holds because the
    /// constructor assigns the injected view model.
    /// </summary>
    private ScholarshipDetailsViewModel Model => (ScholarshipDetailsViewModel)BindingContext;

    public ScholarshipDetailsPage(ScholarshipDetailsViewModel viewModel)
    {
        InitializeComponent();
        // Assigned before navigation parameters arrive, so ApplyQueryAttributes can use Model.
        BindingContext = viewModel;
        SetupList();
    }

    private void SetupList()
    {
        collectionView.ItemTemplate = LoadDataTemplate();
    }

    private DataTemplate LoadDataTemplate()
    {
        // The factory runs once per realized row, so each payment gets its own Grid, Border and
        // Labels; no control instance may be shared across rows.
        return new DataTemplate(() =>
        {
            var listItemLayout = new Grid
            {
                StyleClass = new() 
                { 
                    "ListItem"
                },

                Padding = 0,

                Children =
                {
                    new Border
                    {
                        // The two Star columns split the leftover width equally between date and
                        // amount, and the Auto column is sized to the status text.
                        Content = new Grid
                        {
                            ColumnSpacing = 10,
                            ColumnDefinitions =
                            {
                                new ColumnDefinition(GridLength.Star),
                                new ColumnDefinition(GridLength.Star),
                                new ColumnDefinition(GridLength.Auto)
                            },
                            RowDefinitions =
                            {
                                new RowDefinition(GridLength.Auto), 
                            },

                            Children =
                            {
                                new Label
                                {
                                    // The date passes through the converter fetched from app
                                    // resources, and the cast throws if that resource is not an
                                    // IValueConverter.
                                    Grid.Row = 0, 
                                    Grid.Column = 0,
                                }
                                    .Bind(
                                        Label.TextProperty, 
                                        nameof(Payment.Date), 
                                        static (Payment x) => x.Date, 
                                        converter: (IValueConverter)AppResources.Get(nameof(AppResourceNames.FormattedStringConverter))),

                                new Label
                                {
                                    Grid.Row = 0, 
                                    Grid.Column = 1
                                }.Bind(
                                    Label.TextProperty, 
                                    nameof(Payment.Amount),
                                    static (Payment x) => x.Amount),

                                new Label
                                {
                                    Grid.Row = 0, 
                                    Grid.Column = 2
                                }.Bind(
                                    Label.TextProperty, 
                                    nameof(Payment.Status),
                                    static (Payment x) => x.Status),
                            },
                        },
                    },
                }
            };

            ((Border)listItemLayout.Children[0]).SetDynamicResource(VisualElement.StyleProperty, nameof(AppResourceNames.BorderCard));

            // The card style was set as a dynamic resource on Children[0], which assumes the
            // Border stays the first child.
            return listItemLayout;
        });
    }

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // When both keys are present, the full scholarship object takes precedence and the id is
        // ignored.
        if (query.ContainsKey("Scholarship"))
        {
            ScholarshipDto scholarship =  (ScholarshipDto)query["Scholarship"];
            Model.Scholarship = scholarship;
            // Initialization runs with the argument true right after the view model receives its
            // input.
            Model.InitializeCommand.Execute(true);
        }else
        if (query.ContainsKey("StudentScholarshipId"))
        {
            // The value must be a string, or the cast throws InvalidCastException.
            var studentScholarshipId = (String)query["StudentScholarshipId"];
            Model.StudentScholarshipId = studentScholarshipId;
            Model.InitializeCommand.Execute(true);
        }
    }
}
