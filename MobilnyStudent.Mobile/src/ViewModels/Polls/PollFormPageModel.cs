/*
 * Drives a page that shows one section of a poll at a time, builds its input controls in code and
 * writes user input straight into the poll's answer objects. InitAsync loads the poll and then
 * section 0. GoBack and GoNext save every answer set to the service before LoadSection rebuilds
 * the page for another section. GoNext past the last section runs SaveAndExit, which validates,
 * confirms the poll and sends SurveyCompletedEvent. LoadSection refills two shared lists, the
 * answers on screen and the views that dependency rules switch on and off, and every control
 * handler calls UpdateDependencies after changing an answer. Controls are enabled and saves are
 * sent only while the poll state is Opened.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CalvoTro.coreTest.MS.Const;
using CalvoTro.coreTest.MS.Pollings.Dto;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using MobilnyStudent.Core.Models.Polls;
using MobilnyStudent.Core.Services.Polls;
using MobilnyStudent.Mobile.Controls;
using MobilnyStudent.Mobile.Events;
using MobilnyStudent.Mobile.Localization;
using MobilnyStudent.Mobile.Services;
using MobilnyStudent.Mobile.Services.Session;

namespace MobilnyStudent.Mobile.ViewModels.Polls
{
    public partial class PollFormPageModel : ViewModelBase
    {
        private readonly ILogger<PollFormPageModel> _logger;
        private readonly IPollsService _pollsService;

        public PollFormPageModel(UIServiceAggregator uiService, SessionWrapper session, ILogger<PollFormPageModel> logger, IPollsService pollsService)
            : base(uiService, session)
        {
            _logger = logger;
            _pollsService = pollsService;
        }

        /// <summary>
        /// Generated as a command that takes the poll id. Model must be set before LoadSection
        /// runs, because LoadSection reads Model.Schema without a null check. Any failure while
        /// loading the details or building section 0 is logged and shown through HandleException,
        /// and ExitSurvey then leaves the page.
        /// </summary>
        [RelayCommand]
        private async Task InitAsync(int id, CancellationToken cancellationToken)
        {
            try
            {
                Model = await _pollsService.GetPollDetailsAsync(id, cancellationToken);
                await LoadSectionCommand.ExecuteAsync(0);
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, "Failed to load poll form");
                await HandleException(exception);
                await ExitSurveyCommand.ExecuteAsync(null);
            }
        }
        #region Private fields

        #region General Form configuration

        /// <summary>
        /// Answer objects shown in the current section, across all answer sets. LoadSection empties
        /// it, and CreateSingleView and the multi-choice checkboxes fill it. ClearAsync removes
        /// exactly these from the sets.
        /// </summary>
        private readonly List<PollAnswer> _currentAnswers = new();
        /// <summary>
        /// Views that dependency rules may enable or disable, each tagged with an element id and a
        /// PollFormElement type. It is rebuilt on each LoadSection, so rules can only reach views
        /// of the section on screen.
        /// </summary>
        private readonly List<ViewElementItem> _viewElements = new();
        /// <summary>
        /// Lecturer taken from the last lecturer header built. It is the fallback ChoosedLecturerId
        /// for sets without a LecturerId and is also read by the required-lecturer check.
        /// LoadSection does not reset it.
        /// </summary>
        private MobilnyStudent.Core.Models.Polls.PollLecturer _currentlyGradedLecturer;
        /// <summary>
        /// Position of CurrentSection in Model.Schema.Sections. It is set before CurrentSection, so
        /// the CanExecute refresh that CurrentSection triggers sees the new value.
        /// </summary>
        private int _currentSectionIndex;

        #endregion

        #endregion

        #region Public properties

        #region General From Configuration

        /// <summary>
        /// False on the first section, so Back is disabled there.
        /// </summary>
        public bool CanGoBack => _currentSectionIndex > 0;

        /// <summary>
        /// Stays true on the last section: with 3 sections and index 2, 3 &lt;= 3 holds, and GoNext
        /// then takes the save-and-exit path. With no Model the lifted comparison is false.
        /// </summary>
        public bool CanGoNext => _currentSectionIndex + 1 <= Model?.Schema.SectionCount;
        /// <summary>
        /// Also decides in ExitSurveyAsync how far back navigation goes.
        /// </summary>
        public bool CanChangeLecturers => Model?.State == (int)PollingState.Opened &&
                                          Model?.AnswerSets.Any(item => item.CanChooseLecturer) == true;

        public bool CanClearForm => Model?.State == (int)PollingState.Opened;

        #endregion

        #region ObservableProperties

        #region Form Content

        /// <summary>
        /// Setting it re-queries CanGoBack and CanGoNext, although those read _currentSectionIndex
        /// rather than this property.
        /// </summary>
        [ObservableProperty] [NotifyCanExecuteChangedFor(nameof(GoBackCommand))] [NotifyCanExecuteChangedFor(nameof(GoNextCommand))] private PollSection _currentSection;

        /// <summary>
        /// The whole rendered section. LoadSection replaces it with a new layout on each load
        /// instead of editing its children.
        /// </summary>
        [ObservableProperty] private StackLayout _formContent = new();

        /// <summary>
        /// Setting it re-queries CanChangeLecturers and CanClearForm, which depend on its State and
        /// AnswerSets.
        /// </summary>
        [ObservableProperty] [NotifyCanExecuteChangedFor(nameof(ChangeLecturersCommand))] [NotifyCanExecuteChangedFor(nameof(ClearCommand))] private PollForm _model;

        #endregion

        #endregion

        #endregion

        #region Private methods

        #region Commands

        #region Navigate section

        /// <summary>
        /// Saves first so the answers of the section being left reach the service, then rebuilds
        /// the previous section. Errors are logged and shown without leaving the page.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanGoBack))]
        private async Task GoBackAsync()
        {
            try
            {
                await SaveCurrentSectionCommand.ExecuteAsync(null);
                await LoadSectionCommand.ExecuteAsync(_currentSectionIndex - 1);
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, "Failed to switch section");
                await HandleException(exception);
            }
        }

        /// <summary>
        /// From the last section this runs SaveAndExit instead, which validates and confirms rather
        /// than doing a plain save.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanGoNext))]
        private async Task GoNextAsync()
        {
            try
            {
                var nextSectionIndex = _currentSectionIndex + 1;
                // Example with 4 sections on index 3: the next index is 4, and 4 >= 4, so the poll
                // is finished. A null Model makes the comparison false, and the normal path runs.
                if (nextSectionIndex >= Model?.Schema.SectionCount)
                {
                    await SaveAndExitCommand.ExecuteAsync(null);
                    return;
                }

                await SaveCurrentSectionCommand.ExecuteAsync(null);
                await LoadSectionCommand.ExecuteAsync(nextSectionIndex);
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, "Failed to switch section");
                await HandleException(exception);
            }
        }

        /// <summary>
        /// Rebuilds the whole visual form for one section. Each answer set gets a header and then
        /// its own copy of every question, so a section with 3 questions and 2 sets renders 6
        /// question blocks, each bound to that set's answers. ElementAt throws for an index outside
        /// the section range.
        /// </summary>
        [RelayCommand]
        private async Task LoadSection(int index, CancellationToken cancellationToken = default)
        {
            var section = Model.Schema.Sections.ElementAt(index);
            // IndexOf gives the same position as index unless the same section object appears
            // twice.
            _currentSectionIndex = Model.Schema.Sections.IndexOf(section);
            CurrentSection = section;

            var form = new StackLayout
            {
                Spacing = 10,
                Margin = new Thickness(0, 10, 0, 0)
            };

            // Both lists are emptied before building, so they hold only what this load and later
            // handlers add.
            _viewElements.Clear();
            _currentAnswers.Clear();

            foreach (var set in Model.AnswerSets)
            {
                var gridView = new StackLayout();
                // The set header is registered under the section's id with type Set, which is how
                // section-level dependency rules find a view to toggle.
                _viewElements.Add(new ViewElementItem(section.Id, (int)PollFormElement.Set, gridView));

                if (set.CanChooseLecturer || set.ImageVisible)
                {
                    // Lecturers are requested again for every set that needs a lecturer header. A
                    // failure here propagates to the calling command.
                    var lecturers = await _pollsService.GetPollLecturersAsync(Model.Id, cancellationToken);
                    gridView.Children.Add(BuildLecturerSection(set, lecturers));
                }
                else if (string.IsNullOrEmpty(set.Name) is false)
                {
                    var labelName = new Label { Text = set.Name };
                    labelName.SetDynamicResource(VisualElement.StyleProperty, "LabelHeadline");
                    gridView.Children.Add(labelName);
                }

                form.Children.Add(gridView);

                foreach (var question in section.Questions)
                {
                    // InTableForm questions are not rendered by this loop.
                    if (question.Type != (int)QuestionType.InTableForm)
                    {
                        form.Children.Add(CreateSingleView(question, set));
                    }
                }
            }

            // Runs once after all views exist, so the initial enabled states follow the answers
            // already stored.
            UpdateDependencies();

            var border = new Border();

            border.SetDynamicResource(VisualElement.StyleProperty, "BorderCard");
            border.Content = form;

            FormContent = new StackLayout
            {
                Children =
                {
                    border
                }
            };
            OnPropertyChanged(nameof(FormContent));
        }

        /// <summary>
        /// Returns to the previous page without saving first.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanChangeLecturers))]
        private Task ChangeLecturersAsync()
        {
            return UIService.Navigation.GoBackAsync();
        }

        #endregion

        #region Form

        /// <summary>
        /// Sends every answer set of the poll with the plain Save operation, not only the current
        /// section. It does nothing unless the poll is Opened, so read-only polls can still be
        /// paged through.
        /// </summary>
        [RelayCommand]
        private async Task SaveCurrentSectionAsync(CancellationToken cancellationToken)
        {
            if (Model?.State != (int)PollingState.Opened)
            {
                return;
            }

            // The lecturer id falls back from the set's own LecturerId to the page-wide lecturer,
            // and then to 0 when neither exists.
            var resultAnswerSets = Model.AnswerSets.Select(x => new MsAnswerSetInputDto
            {
                Id = x.Id,
                ChoosedLecturerId = x.LecturerId ?? _currentlyGradedLecturer?.Id ?? 0,
                Answers = x.Answers.Select(y => new MsAnswerDto
                {
                    Id = y.Id,
                    KeyId = y.KeyId,
                    Value = y.Value,
                    FieldId = y.FieldId,
                    RowNumber = y.RowNumber
                }).ToList()
            }).ToList();

            await _pollsService.SavePollAsync(Model.Id, resultAnswerSets, (int)PollingSaveOperationType.Save, cancellationToken);
        }

        /// <summary>
        /// Final step of the form. A poll that is not Opened is simply left. Otherwise required
        /// fields and the lecturer choice are checked, and each failure shows a localized alert and
        /// keeps the user on the page. Only after both checks pass is the poll saved with
        /// SaveAndConfirm.
        /// </summary>
        [RelayCommand]
        private async Task SaveAndExitAsync(CancellationToken cancellationToken)
        {
            if (Model?.State != (int)PollingState.Opened)
            {
                await ExitSurveyCommand.ExecuteAsync(null);
                return;
            }

            var isValid = ValidateRequirements();
            if (!isValid)
            {
                await UIService.Dialog.AlertAsync(UIService.Alerts.Error(LocalizationResourceManager.Instance["PollForm_FillRequiredFields"].ToString()));
                return;
            }

            if (AreSetsWithoutRequiredLecturer())
            {
                await UIService.Dialog.AlertAsync(UIService.Alerts.Error(LocalizationResourceManager.Instance["Polls_PollRequireLecturer"].ToString()));
                return;
            }

            var resultAnswerSets = Model.AnswerSets.Select(x => new MsAnswerSetInputDto
            {
                Id = x.Id,
                ChoosedLecturerId = x.LecturerId ?? _currentlyGradedLecturer?.Id ?? 0,
                Answers = x.Answers.Select(y => new MsAnswerDto
                {
                    Id = y.Id,
                    KeyId = y.KeyId,
                    Value = y.Value,
                    FieldId = y.FieldId,
                    RowNumber = y.RowNumber
                }).ToList()
            }).ToList();

            await _pollsService.SavePollAsync(Model.Id, resultAnswerSets, (int)PollingSaveOperationType.SaveAndConfirm, cancellationToken);
            // Sent only after the confirming save returns, so recipients hear of completion once
            // the service has accepted it.
            Messenger.Send(new SurveyCompletedEvent(Model.Id));
            await ExitSurveyCommand.ExecuteAsync(null);
        }

        /// <summary>
        /// Deletes the answers of the current section from the sets, saves, then reloads the same
        /// section. During the reload CreateSingleView adds fresh empty answers for every field, so
        /// the form shows blank controls, while the saved sets no longer carry the removed answers.
        /// </summary>
        [RelayCommand(CanExecute = nameof(CanClearForm))]
        private async Task ClearAsync()
        {
            // _currentAnswers does not record which set owns an answer, so removal is tried on
            // every set.
            foreach (var answer in _currentAnswers)
            {
                foreach (var answerSet in Model.AnswerSets)
                {
                    answerSet.Answers.Remove(answer);
                }
            }

            await SaveCurrentSectionCommand.ExecuteAsync(null);
            await LoadSectionCommand.ExecuteAsync(_currentSectionIndex);
        }

        /// <summary>
        /// When lecturers can be chosen, the relative route "../.." goes up two levels instead of
        /// taking one back step.
        /// </summary>
        [RelayCommand]
        private async Task ExitSurveyAsync()
        {
            if (CanChangeLecturers)
            {
                await UIService.Navigation.GoToAsync("../..");
                return;
            }

            await UIService.Navigation.GoBackAsync();
        }

        #endregion

        #endregion

        #region Controls

        /// <summary>
        /// Builds the header shown above a set that has a lecturer choice or an image: the set name
        /// and, when ImageVisible, a 64 by 64 image from the set's bytes or the placeholder. The
        /// lecturers list is used only to resolve the set's LecturerId.
        /// </summary>
        private StackLayout BuildLecturerSection(PollAnswerSet set, IEnumerable<MobilnyStudent.Core.Models.Polls.PollLecturer> lecturers)
        {
            var layout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.Fill
            };

            if (set.LecturerId.HasValue)
            {
                // This assigns a page-wide lecturer, saved with the sets that have none of their own.
                // With several sets, the last set that has a LecturerId wins, and it becomes null if
                // that lecturer is not in the list.
                _currentlyGradedLecturer = lecturers.FirstOrDefault(x => x.Id == set.LecturerId);
            }

            var grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };

            if (string.IsNullOrEmpty(set.Name) is false)
            {
                var labelName = new Label { Text = set.Name };
                labelName.SetDynamicResource(VisualElement.StyleProperty, "LabelHeadline");
                grid.Add(labelName);
            }

            if (set.ImageVisible)
            {
                var iconImage = new Microsoft.Maui.Controls.Image
                {
                    HeightRequest = 64,
                    WidthRequest = 64,
                    Aspect = Aspect.AspectFit,
                    HorizontalOptions = LayoutOptions.End,
                    Source = GetImage(set.Image)
                };
                grid.Children.Add(iconImage);
            }

            layout.Children.Add(grid);

            return layout;
        }

        /// <summary>
        /// Builds a question label over a 200-high carousel of dictionary items for the question's
        /// first Dictionary-column field. Without such a field the carousel stays empty. Each
        /// carousel item carries the question, the answer set and this page model, so the item
        /// template receives all three.
        /// </summary>
        private View CreateTableView(PollQuestion question, PollAnswerSet set)
        {
            var grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            //Nazwa pytania
            var questionLabel = new Label { Text = question.Name };
            questionLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelBase");
            grid.Add(questionLabel, 0, grid.RowDefinitions.Count - 1);

            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            var carouselView = new CarouselView
            {
                Position = 1,
                HeightRequest = 200
            };
            grid.Add(carouselView, 0, grid.RowDefinitions.Count - 1);

            //Tylko opcje
            var fieldDictionary = question.Fields.FirstOrDefault(x => x.ColumnType == (int)FieldColumnType.Dictionary);
            if (fieldDictionary == null)
            {
                return grid;
            }

            // Takes the entries of Model.Dictionaries whose key is the field's DictionaryId and
            // flattens them into one sequence of items.
            var itemDictionaries = Model.Dictionaries
                .Where(x => x.Key == fieldDictionary.DictionaryId)
                .SelectMany(x => x.Value);

            // The order follows the field's DictionaryItems. An id absent from the dictionaries
            // gives a null DictionaryItem, not a skipped entry.
            var itemSources = fieldDictionary.DictionaryItems
                .Select(x => itemDictionaries.FirstOrDefault(y => y.Id == x.Id))
                .Select(x => new CarouselViewItemSource
            {
                DictionaryItem = x,
                Question = question,
                AnswerSet = set,
                Parent = this
            }).ToArray();

            // Index is 1-based: the first item gets 1.
            for (var i = 0; i < itemSources.Length; i++)
            {
                itemSources[i].Index = i + 1;
            }

            carouselView.ItemsSource = itemSources;
            carouselView.ItemTemplate = new DataTemplate(typeof(CarouselPollDataTemplate));
            // CarouselView.Position is zero-based, so the carousel opens on the second item. It is
            // set again after ItemsSource is assigned.
            carouselView.Position = 1;

            return grid;
        }

        /// <summary>
        /// Builds one question for one answer set: its label, then for each field an optional name
        /// and hint, the input control and a required mark. It makes sure every field has an answer
        /// row in the set, creating an empty one when missing. That way every control has an object
        /// to write to, and validation can find displayed fields by their rows.
        /// </summary>
        private View CreateSingleView(PollQuestion question, PollAnswerSet set)
        {
            var layout = new StackLayout();

            var questionLabel = new Label { Text = question.Name };
            questionLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelBase");
            layout.Children.Add(questionLabel);
            // The question layout is registered for question-level dependency rules. With several
            // sets, the same question id is registered once per set.
            _viewElements.Add(new ViewElementItem(question.Id, (int)PollFormElement.Question, layout));

            foreach (var field in question.Fields)
            {
                var answer = set.Answers.FirstOrDefault(x => x.FieldId == field.Id);
                if (answer == null)
                {
                    answer = new PollAnswer
                    {
                        FieldId = field.Id
                    };
                    set.Answers.Add(answer);
                }
                _currentAnswers.Add(answer);

                // Single questions show only the question label; other types also label each
                // field.
                if (question.Type != (int)QuestionType.Single)
                {
                    var fieldLabel = new Label { Text = field.Name };
                    fieldLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelBase");
                    layout.Children.Add(fieldLabel);

                    if (string.IsNullOrEmpty(field.Hint) is false)
                    {
                        var fieldHint = new Label { Text = field.Hint };
                        fieldHint.SetDynamicResource(VisualElement.StyleProperty, "LabelBase");
                        layout.Children.Add(fieldHint);
                    }
                }

                var innerGrid = new Grid
                {
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto }
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = GridLength.Auto }
                    },
                    ColumnSpacing = 4
                };

                var fieldLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.Fill
                };
                _viewElements.Add(new ViewElementItem(field.Id, (int)PollFormElement.Field, fieldLayout));

                var component = GetControl(field, answer, set);
                // Controls are disabled unless the poll is Opened, which makes closed polls
                // read-only.
                component.IsEnabled = Model.State == (int)PollingState.Opened;
                innerGrid.Children.Add(component);

                // The asterisk is only a marker; ValidateRequirements does the enforcing.
                if (field.Required)
                {
                    var requiredLabel = new Label
                    {
                        Text = "*",
                        FontAttributes = FontAttributes.Bold,
                        TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["ColorError"],
                        HorizontalTextAlignment = TextAlignment.End
                    };
                    requiredLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelBase");
                    innerGrid.Children.Add(requiredLabel);
                }

                innerGrid.Margin = new Thickness(0, 10);
                layout.Children.Add(innerGrid);
            }

            return layout;
        }

        /// <summary>
        /// Maps the field's numeric Type onto a ControlType. BlobPhoto and unknown types get an
        /// empty Grid, so nothing can be entered for them.
        /// </summary>
        private View GetControl(PollField field, PollAnswer answer, PollAnswerSet answerSet)
        {
            return (ControlType)field.Type switch
            {
                ControlType.Edit => GetControlTextBox(field, answer, answerSet),
                ControlType.Memo => GetControlEditor(field, answer, answerSet),
                ControlType.Dictionary => GetControlComboBox(field, answer, answerSet),
                ControlType.Checkbox => GetControlCheckBox(field, answer, answerSet),
                ControlType.BlobPhoto => new Grid(),
                ControlType.Slider => GetControlSlider(field, answer, answerSet),
                _ => new Grid(),
            };
        }

        /// <summary>
        /// Picks the editor by DataType. Each variant writes answer.Value with a different runtime
        /// type: decimal for numbers, DateTime for dates and date-times, TimeSpan for times and
        /// string for text. Later reads go back through ToString and parsing.
        /// </summary>
        private View GetControlTextBox(PollField field, PollAnswer answer, PollAnswerSet answerSet)
        {
            switch (field.DataType)
            {
                //Liczba
                case (int)DataType.Integer:
                case (int)DataType.Double:

                    var entry = new TaldanoEntry
                    {
                        Text = answer.Value?.ToString() ?? string.Empty,
                        Keyboard = Keyboard.Numeric
                    };
                    entry.SetDynamicResource(VisualElement.StyleProperty, "TaldanoEntryBase");

                    // Bounds that are missing or fail to parse fall back to the decimal extremes,
                    // so Math.Clamp below leaves the value unchanged on that side. Parsing uses
                    // the current culture.
                    var maxValue = decimal.TryParse(field.Validation?.ValueMax, out var max) ? max : decimal.MaxValue;
                    var minValue = decimal.TryParse(field.Validation?.ValueMin, out var min) ? min : decimal.MinValue;
                    // The range hint appears only when both bounds parsed, for example "1 - 10".
                    if (field.Validation != null && maxValue != decimal.MaxValue && minValue != decimal.MinValue)
                    {
                        entry.Placeholder = $"{minValue} - {maxValue}";
                    }

                    // Numbers are committed when the entry loses focus, not on each keystroke.
                    // Trace with min 1 and max 10 on an Integer field: "12.7" parses to 12.7,
                    // truncates to 12 and clamps to 10, and the entry is rewritten to "10". Text
                    // that does not parse leaves answer.Value as it was, and the rewrite puts the
                    // old value back.
                    entry.Unfocused += (sender, _) =>
                    {
                        var text = (sender as Microsoft.Maui.Controls.Entry).Text;
                        if (string.IsNullOrEmpty(text))
                        {
                            answer.Value = null;
                            UpdateDependencies();
                        }
                        else if (decimal.TryParse(text, out var value))
                        {
                            // The cast truncates toward zero, so -3.9 becomes -3. It throws
                            // OverflowException for values beyond int's range.
                            if (field.DataType == (int)DataType.Integer)
                            {
                                value = (int)value;
                            }

                            answer.Value = Math.Clamp(value, minValue, maxValue);
                            UpdateDependencies();
                        }

                        (sender as  Microsoft.Maui.Controls.Entry).Text = answer.Value?.ToString() ?? string.Empty;
                    }; 
                    return entry;

                //Data
                case (int)DataType.Date:

                    // The picker starts on the stored date or on today, and every Date change is
                    // written straight back.
                    var datePicker = new TaldanoDatePicker
                    {
                        Date = DateTime.TryParse(answer.Value?.ToString(), out var tempDate) ? tempDate : DateTime.Today
                    };
                    datePicker.SetDynamicResource(VisualElement.StyleProperty, "TaldanoDatePickerBase");
                    datePicker.PropertyChanged += (sender, e) =>
                    {
                        if (e.PropertyName == DatePicker.DateProperty.PropertyName)
                        {
                            answer.Value = (sender as TaldanoDatePicker)?.Date;
                            UpdateDependencies();
                        }
                    };

                    return datePicker;

                //Data i czas
                case (int)DataType.DateTime:

                    var dateLayout = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 8 };

                    var datePickerWithDateTime = new TaldanoDatePicker
                    {
                        Date = DateTime.TryParse(answer.Value?.ToString(), out var tempDateWithDateTime) ? tempDateWithDateTime : DateTime.Today,

                    };
                    datePickerWithDateTime.SetDynamicResource(VisualElement.StyleProperty, "TaldanoDatePickerBase");
                    // Changing the date keeps the time of day already stored, so a stored 14:30
                    // survives a new date. With nothing parseable stored, the time is midnight.
                    datePickerWithDateTime.PropertyChanged += (sender, e) =>
                    {
                        if (e.PropertyName == DatePicker.DateProperty.PropertyName)
                        {
                            var time = DateTime.TryParse(answer.Value?.ToString(), out var prevDateTime) ? prevDateTime.TimeOfDay : TimeSpan.Zero;
                            answer.Value = ((sender as TaldanoDatePicker)?.Date ?? DateTime.Today) + time;
                            UpdateDependencies();
                        }
                    };

                    var timePickerWithDateTime = new TaldanoTimePicker
                    {
                        Time = DateTime.TryParse(answer.Value?.ToString(), out var tempTimeWithDateTime) ? tempTimeWithDateTime.TimeOfDay : DateTime.Today.TimeOfDay
                    };
                    timePickerWithDateTime.SetDynamicResource(VisualElement.StyleProperty, "TaldanoTimePickerBase");
                    timePickerWithDateTime.PropertyChanged += (sender, e) =>
                    {
                        if (e.PropertyName == TimePicker.TimeProperty.PropertyName)
                        {
                            // Changing the time keeps the stored date, or uses today when nothing
                            // parseable is stored.
                            var prevDate = DateTime.TryParse(answer.Value?.ToString(), out var prevTime) ? prevTime : DateTime.Today;
                            answer.Value = prevDate.Date + ((sender as TaldanoTimePicker)?.Time ?? TimeSpan.Zero);
                            UpdateDependencies();
                        }
                    };

                    dateLayout.Children.Add(datePickerWithDateTime);
                    dateLayout.Children.Add(timePickerWithDateTime);

                    return dateLayout;

                //Czas
                case (int)DataType.Time:

                    // A stored TimeSpan is read back through DateTime.TryParse and its time of day
                    // is used. Otherwise the fallback is 00:00, since DateTime.Today has no time
                    // part.
                    var timePicker = new TaldanoTimePicker
                    {
                        Time = DateTime.TryParse(answer.Value?.ToString(), out var tempTime) ? tempTime.TimeOfDay : DateTime.Today.TimeOfDay
                    };
                    timePicker.SetDynamicResource(VisualElement.StyleProperty, "TaldanoTimePickerBase");
                    timePicker.PropertyChanged += (sender, e) =>
                    {
                        if (e.PropertyName == TimePicker.TimeProperty.PropertyName)
                        {
                            answer.Value = (sender as TaldanoTimePicker)?.Time;
                            UpdateDependencies();
                        }
                    };

                    return timePicker;

                case (int)DataType.Text:
                default:

                    var simpleEntry = new TaldanoEntry
                    {
                        Text = answer.Value?.ToString()
                    };
                    simpleEntry.SetDynamicResource(VisualElement.StyleProperty, "TaldanoEntryBase");
                    // Unlike numbers, text is written on every keystroke, and the dependency rules
                    // are re-evaluated each time.
                    simpleEntry.TextChanged += (sender, _) =>
                    {
                        answer.Value = (sender as TaldanoEntry)?.Text;
                        UpdateDependencies();
                    };

                    return simpleEntry;
            }
        }

        /// <summary>
        /// Multi-line text, written to the answer on every change.
        /// </summary>
        private View GetControlEditor(PollField field, PollAnswer answer, PollAnswerSet answerSet)
        {
            var editor = new TaldanoEditor
            {
                Text = answer.Value?.ToString()
            };
            editor.SetDynamicResource(VisualElement.StyleProperty, "TaldanoEditorBase");
            editor.TextChanged += (sender, _) =>
            {
                answer.Value = (sender as TaldanoEditor)?.Text;
                UpdateDependencies();
            };

            return editor;
        }

        /// <summary>
        /// A dictionary field becomes a checkbox list when Validation.CountMax is above 1, and a
        /// single picker otherwise. Both read their items from Model.Dictionaries by the field's
        /// DictionaryId.
        /// </summary>
        private View GetControlComboBox(PollField field, PollAnswer answer, PollAnswerSet answerSet)
        {
            // When the id is missing, FirstOrDefault on the dictionary pairs gives a default pair
            // whose Value is null.
            var items = Model.Dictionaries.FirstOrDefault(x => x.Key == field.DictionaryId);
            if (field.Validation?.CountMax > 1)
            {
                var layout = new StackLayout();
                // Each dictionary item becomes one row built by the template below, and that item
                // is the row's BindingContext.
                BindableLayout.SetItemsSource(layout, items.Value);

                BindableLayout.SetItemTemplate(layout, new DataTemplate(() =>
                {
                    var stackLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
                    var label = new Label { VerticalTextAlignment = TextAlignment.Center };
                    label.SetDynamicResource(VisualElement.StyleProperty, "LabelBase");
                    label.SetBinding(Label.TextProperty, "Name");

                    var checkBox = new TaldanoCheckBox();
                    checkBox.SetDynamicResource(VisualElement.StyleProperty, "TaldanoCheckBoxBase");
                    stackLayout.Children.Add(checkBox);
                    stackLayout.Children.Add(label);

                    // Each checked item gets its own answer row, keyed by FieldId and KeyId, with
                    // Value "T". The row is added to the set on the first check, and unchecking
                    // drops it.
                    checkBox.CheckedChanged += (sender, _) =>
                    {
                        var checkBox = sender as TaldanoCheckBox;
                        var data = checkBox.BindingContext as PollDictionaryItem;
                        var currentAnswer = answerSet.Answers.FirstOrDefault(x => x.FieldId == field.Id && x.KeyId == data.Id);

                        if (checkBox.IsChecked)
                        {
                            if (currentAnswer == null)
                            {
                                currentAnswer = new PollAnswer
                                {
                                    FieldId = field.Id,
                                    KeyId = data.Id
                                };

                                answerSet.Answers.Add(currentAnswer);
                            }
                            currentAnswer.Value = "T";

                            _currentAnswers.Add(currentAnswer);
                        }
                        else
                        {
                            // Unchecking removes the answer from the set too, so it is not saved.
                            _currentAnswers.Remove(currentAnswer);
                            answerSet.Answers.Remove(currentAnswer);
                        }

                        UpdateDependencies();
                    };

                    // When a row is bound to its item, an existing answer row for that item ticks
                    // the box, which restores earlier choices. Setting IsChecked here also raises
                    // CheckedChanged.
                    checkBox.BindingContextChanged += (sender, _) =>
                    {
                        var checkBox = sender as TaldanoCheckBox;
                        var data = checkBox.BindingContext as PollDictionaryItem;
                        var currentAnswer = answerSet.Answers.FirstOrDefault(x => x.FieldId == field.Id && x.KeyId == data.Id);

                        if (currentAnswer != null)
                        {
                            checkBox.IsChecked = true;
                            currentAnswer.Value = "T";
                            _currentAnswers.Add(currentAnswer);
                        }
                    };

                    return stackLayout;
                }));

                return layout;
            }
            // Single choice. answer.Value holds the selected position in items.Value as text, not
            // the item id, and KeyId holds the id: picking the third item stores "2" and that
            // item's Id. A stored value that is not an integer leaves nothing selected (-1).
            var picker = new TaldanoPicker
            {
                ItemsSource = items.Value,
                ItemDisplayBinding = new Binding("Name"),
                HorizontalOptions = LayoutOptions.Fill,
                SelectedIndex = int.TryParse(answer.Value?.ToString(), out var selectedValue) ? selectedValue : -1
            };
            picker.SetDynamicResource(VisualElement.StyleProperty, "TaldanoPickerBase");
            picker.SelectedIndexChanged += (sender, _) =>
            {
                var picker = sender as TaldanoPicker;

                answer.KeyId = (picker.SelectedItem as PollDictionaryItem).Id;
                answer.Value = picker.SelectedIndex.ToString();
                UpdateDependencies();
            };

            return picker;
        }

        /// <summary>
        /// Yes/no field. CharTakNie fields get two radio buttons that share GroupName field.Name;
        /// other checkbox fields get one checkbox. In both cases the stored value is "T" or "N",
        /// and a missing value reads as "N".
        /// </summary>
        private View GetControlCheckBox(PollField field, PollAnswer answer, PollAnswerSet answerSet)
        {
            if (field.DataType == (int)DataType.CharTakNie)
            {
                var layout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 8
                };

                // Both initial states come from one test, so exactly one button of the pair starts
                // checked.
                var trueRadioButton = new TaldanoRadioButton
                {
                    TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["ColorForeground"],
                    GroupName = field.Name,
                    Content = "Tak",
                    IsChecked = (answer.Value?.ToString() ?? "N") == "T"
                };
                trueRadioButton.SetDynamicResource(VisualElement.StyleProperty, "TaldanoRadioButtonBase");
                trueRadioButton.CheckedChanged += (a, b) =>
                {
                    // Both handlers fire on any change of their button, including when it is
                    // unchecked, so each writes what its own state means.
                    answer.Value = b.Value ? "T" : "N";
                    UpdateDependencies();
                };

                var falseRadioButton = new TaldanoRadioButton
                {
                    TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["ColorForeground"],
                    GroupName = field.Name,
                    Content = "Nie",
                    IsChecked = (answer.Value?.ToString() ?? "N") != "T"
                };
                falseRadioButton.SetDynamicResource(VisualElement.StyleProperty, "TaldanoRadioButtonBase");
                falseRadioButton.CheckedChanged += (a, b) =>
                {
                    answer.Value = b.Value ? "N" : "T";
                    UpdateDependencies();
                };

                layout.Children.Add(trueRadioButton);
                layout.Children.Add(falseRadioButton);

                return layout;
            }

            var checkBox = new TaldanoCheckBox
            {
                IsChecked = (answer.Value?.ToString() ?? "N") == "T"
            };
            checkBox.SetDynamicResource(VisualElement.StyleProperty, "TaldanoCheckBoxBase");
            checkBox.CheckedChanged += (sender, _) =>
            {
                // Stored as "T" or "N", as the dependencies and the initial IsChecked read it.
                answer.Value = (sender as TaldanoCheckBox)?.IsChecked == true ? "T" : "N";
                UpdateDependencies();
            };

            return checkBox;
        }

        /// <summary>
        /// Slider for a numeric field, with the current whole value above it and the bounds on each
        /// side. Without Validation the slider keeps its own default range and the bound labels
        /// stay empty.
        /// </summary>
        private View GetControlSlider(PollField field, PollAnswer answer, PollAnswerSet answerSet)
        {
            var grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition(GridLength.Auto),
                    new ColumnDefinition(GridLength.Star),
                    new ColumnDefinition(GridLength.Auto)
                }
            };

            var minLabel = new Label { Text = string.Empty };
            minLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelBase");

            var valueLabel = new Label { HorizontalTextAlignment = TextAlignment.Center };
            valueLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelBase");
            var maxLabel = new Label { Text = string.Empty };
            maxLabel.SetDynamicResource(VisualElement.StyleProperty, "LabelBase");

            var slider = new TaldanoSlider();
            slider.SetDynamicResource(VisualElement.StyleProperty, "TaldanoSliderBase");

            if (field.Validation is not null)
            {
                // A bound that fails to parse falls back to the double extremes. The labels are
                // formatted with DefaultThreadCurrentCulture, and when that is null the current
                // culture applies.
                slider.Maximum = double.TryParse(field.Validation.ValueMax, out var maximum) ? maximum : double.MaxValue;
                maxLabel.Text = slider.Maximum.ToString(CultureInfo.DefaultThreadCurrentCulture);

                slider.Minimum = double.TryParse(field.Validation.ValueMin, out var minimum) ? minimum : double.MinValue;
                minLabel.Text = slider.Minimum.ToString(CultureInfo.DefaultThreadCurrentCulture);
            }

            // Building the slider writes the floored value into the answer at once, so an
            // untouched slider counts as answered, at the minimum when nothing was stored. A
            // stored 3.7 shows as 3.7 on the slider and is saved as 3.
            slider.Value = double.TryParse(answer.Value?.ToString(), out var value) ? value : slider.Minimum;
            answer.Value = Math.Floor(slider.Value);
            valueLabel.Text = answer.Value.ToString();
            slider.ValueChanged += (sender, _) =>
            {
                // Values are floored, so 4.99 is stored as 4, and answer.Value becomes a double.
                answer.Value = Math.Floor((sender as TaldanoSlider)?.Value ?? slider.Minimum);
                valueLabel.Text = answer.Value.ToString();
                UpdateDependencies();
            };

            // Row 0 holds the value label across the first two columns; row 1 holds the min label,
            // the slider and the max label.
            grid.Add(valueLabel, 0, 0);
            grid.Add(minLabel, 0, 1);
            grid.Add(slider, 1, 1);
            grid.Add(maxLabel, 2, 1);
            Grid.SetColumnSpan(valueLabel, 2);

            return grid;
        }

        #endregion

        #region Dependencies
        /// <summary>
        /// Re-applies all dependency rules after any answer change. The rules cover the whole poll,
        /// but only views registered by the current LoadSection can be toggled.
        /// </summary>
        private void UpdateDependencies()
        {
            UpdateDependenciesByViewType(Model.Dependencies.Sections, (int)PollFormElement.Set);
            UpdateDependenciesByViewType(Model.Dependencies.Questions, (int)PollFormElement.Question);
            UpdateDependenciesByViewType(Model.Dependencies.Fields, (int)PollFormElement.Field);
        }

        /// <summary>
        /// For each target id, finds the first registered view of the given type and sets its
        /// IsEnabled from each rule. A rule holds when the controlling field's answer is "T"
        /// exactly when its Action is true. For example, with Action true and the controlling
        /// checkbox storing "T", the view is enabled; storing "N" or having no answer disables it.
        /// Each rule overwrites IsEnabled, so the last rule for a target decides.
        /// </summary>
        private void UpdateDependenciesByViewType(IDictionary<int, List<PollDependency>> dependencies, int viewElementType)
        {
            foreach (var item in dependencies)
            {
                var currentItemView = _viewElements.FirstOrDefault(x => x.Id == item.Key && x.Type == viewElementType);
                if (currentItemView != null)
                {
                    foreach (var val in item.Value)
                    {
                        // The controlling answer is the first one with that FieldId found in any
                        // set, in set order.
                        var answer = Model.AnswerSets.SelectMany(x => x.Answers).FirstOrDefault(x => x.FieldId == val.KeyId);
                        currentItemView.View.IsEnabled = (answer?.Value?.ToString() ?? "N") == "T" == val.Action;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets without image bytes get a placeholder from embedded resources. FromStream receives
        /// a factory, so each load of the image opens a new MemoryStream over the same array.
        /// </summary>
        private ImageSource GetImage(byte[] image)
        {
            if (image == null)
            {
                return ImageSource.FromResource("MobilnyStudent.Resources.Images.avatar_placeholder.png");
            }

            return ImageSource.FromStream(() => new MemoryStream(image));
        }

        #region Validators

        /// <summary>
        /// Returns false on the first required field left empty. The first pass covers fields whose
        /// dependency rules currently hold, and fails when any set's first row for the field has an
        /// empty value. The second pass covers every field of every section, and fails when a set
        /// has rows for the field and all of them are empty.
        /// </summary>
        private bool ValidateRequirements()
        {
            //Pobranie pytań wymaganych
            var requiredFields = GetRequiredFieldList();
            foreach (var field in requiredFields)
            {
                var answers = Model.AnswerSets.Select(a => a.Answers.FirstOrDefault(x => x.FieldId == field.Id));
                // A set with no answer row for the field does not show it and is skipped.
                if (field.Required && answers.Any(x => x != null && string.IsNullOrEmpty(x.Value?.ToString())))
                {
                    return false;
                }
            }

            //Pobranie wszystkich pól
            var allFields = Model.Schema.Sections.SelectMany(x => x.Questions).SelectMany(x => x.Fields).ToList();
            foreach (var field in allFields)
            {
                //Odpowiedzi na bieżące pytanie, w każdym zestawie
                // A set that shows the field needs one filled row for it; a dictionary field with
                // several choices has a row per checked item beside its empty one.
                var unanswered = Model.AnswerSets.Any(set => set.Answers.Any(x => x.FieldId == field.Id)
                    && set.Answers.Where(x => x.FieldId == field.Id).All(x => string.IsNullOrEmpty(x.Value?.ToString())));

                if (field.Required && unanswered)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Collects the fields targeted by dependency rules that currently hold, using the same
        /// "T"-equals-Action test as UpdateDependenciesByViewType. A section rule adds all fields
        /// of that section, a question rule adds the question's fields, and a field rule adds the
        /// field itself. A field can appear more than once when several rules hold.
        /// </summary>
        private IEnumerable<PollField> GetRequiredFieldList()
        {
            var requiredFields = new List<PollField>();

            foreach (var item in Model.Dependencies.Sections)
            {
                foreach (var val in item.Value)
                {
                    var answer = Model.AnswerSets.SelectMany(x => x.Answers).FirstOrDefault(x => x.FieldId == val.KeyId);
                    // The ?? "N" does not change the result: a missing value compares unequal to
                    // "T" either way, as in the two loops below.
                    if (((answer?.Value?.ToString() ?? "N") == "T") == val.Action)
                    {
                        requiredFields = requiredFields.Concat(GetFieldsBySectionId(item.Key)).ToList();
                    }
                }
            }

            foreach (var item in Model.Dependencies.Questions)
            {
                foreach (var val in item.Value)
                {
                    var answer = Model.AnswerSets.SelectMany(x => x.Answers).FirstOrDefault(x => x.FieldId == val.KeyId);
                    if ((answer?.Value?.ToString() == "T") == val.Action)
                    {
                        requiredFields = requiredFields.Concat(GetFieldsByQuestionId(item.Key)).ToList();
                    }
                }
            }

            foreach (var item in Model.Dependencies.Fields)
            {
                foreach (var val in item.Value)
                {
                    var answer = Model.AnswerSets.SelectMany(x => x.Answers).FirstOrDefault(x => x.FieldId == val.KeyId);
                    if (((answer?.Value?.ToString() == "T") == val.Action))
                    {
                        // GetFieldById throws InvalidOperationException when the key matches no
                        // field in the schema.
                        requiredFields.Add(GetFieldById(item.Key));
                    }
                }
            }

            return requiredFields;
        }

        /// <summary>
        /// An unknown section id gives an empty sequence.
        /// </summary>
        private IEnumerable<PollField> GetFieldsBySectionId(int id)
        {
            var section = Model.Schema.Sections.FirstOrDefault(x => x.Id == id);
            if (section == null)
            {
                return Enumerable.Empty<PollField>();
            }

            return section.Questions.SelectMany(x => x.Fields).ToList();
        }

        /// <summary>
        /// An unknown question id gives an empty sequence.
        /// </summary>
        private IEnumerable<PollField> GetFieldsByQuestionId(int id)
        {
            return Model.Schema.Sections.SelectMany(x => x.Questions).FirstOrDefault(x => x.Id == id)?.Fields ?? Enumerable.Empty<PollField>();
        }

        private PollField GetFieldById(int id)
        {
            return Model.Schema.Sections.SelectMany(x => x.Questions).SelectMany(x => x.Fields).First(z => z.Id == id);
        }

        /// <summary>
        /// True when a set must have a lecturer and neither its own LecturerId nor the page-wide
        /// lecturer supplies one. The page-wide lecturer is the same fallback the saves use.
        /// </summary>
        private bool AreSetsWithoutRequiredLecturer()
        {
            return Model.AnswerSets.Any(x => x.MustChooseLecturer &&
                                            x.LecturerId is null &&
                                            _currentlyGradedLecturer is null);
        }

        #endregion

        #endregion
    }
}
