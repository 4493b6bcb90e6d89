/*
 * Connects a DevExpress scheduler control (`control`) to the rest of the app. It passes
 * appointment-menu choices out through public Action properties, rebuilds the popup menus
 * according to the type of the selected element, and writes in-place edits back onto
 * ClassScheduleEventException objects. Data comes in through ClassSchedules, which becomes the
 * AppointmentsSource, and through the view model's FirstLoadAsync, which runs both on
 * binding-context change and on each appointment query. Three menu handlers run in turn:
 * CustomizeAppointmentPopupMenu, then PopupMenuShowing, then PopupMenuShown. They coordinate only
 * through string item Ids such as "EditItem", "DeleteItem" and "ShowItem". The nested My* classes
 * wrap the scheduler's menu and item collection by delegation.
 */
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using DevExpress.Maui.Scheduler;
using MobilnyStudent.Core.Models.ClassSchedules;
using MobilnyStudent.Core.Models.Semesters;

namespace MobilnyStudent.Mobile.Views.ClassSchedules;

public partial class ClassScheduleView : ContentView
{
	/// <summary>
	/// Starts as a no-op, while the other callbacks stay null until a host assigns them, so each
	/// call site still uses ?.Invoke.
	/// </summary>
	public Action<ClassScheduleItem> ClassScheduleSelected { get; set; } = _ => { };
    public Action CreateAppointmentButtonClicked { get; set; }
    public Action<Semester> RegistrationAddClassButtonClicked { get; set; }
    public Action<ClassScheduleEventException> EditAppointmentButtonClicked { get; set; }
    public Action<ClassScheduleEventException> DeleteSelfAppointmentButtonClicked { get; set; }
    public Action<ClassScheduleEventException, DateTime, DateTime> SaveAppointmentButtonClicked { get; set; }

    /// <summary>
    /// Write-only pass-through. Assigning it replaces the handler the constructor installs on the
    /// control, so this path no longer reaches AddAppointmentButtonClicked.
    /// </summary>
    public Action<dynamic> AddAppointmentActions
    {
        set
        {
            control.AddAppointmentActions = value;
        }
    }


    public Action AddAppointmentButtonClicked { get; set; }
    public ClassScheduleView()
	{
		InitializeComponent();

        // The default action ignores its argument and only forwards to
        // AddAppointmentButtonClicked.
        control.AddAppointmentActions = (c) =>
        {
            AddAppointmentButtonClicked?.Invoke();
        };

        // Loading starts once data is bound. The returned task is not awaited, so the handler
        // returns before loading finishes.
        BindingContextChanged += (_, _) =>
        {
            if (BindingContext is BaseClassScheduleViewModel vm)
                vm.FirstLoadAsync();
        };

        control.CustomizeAppointmentPopupMenu += (_, e) =>
        {
            e.Handled = true;

            if (!control.SelectedAppointments.SelectedElements.Any())
            {
                e.Handled = true;
                return;
            }

            // The stock reload and delete entries are dropped for every selected element before
            // any type-specific entries are added.
            e.Menu.RemoveItem("ReloadDataItem");
            e.Menu.RemoveItem("DeleteItem");


            // Only the first selected element decides the menu, so with several elements selected
            // the others have no effect.
            if (control.SelectedAppointments.SelectedElements.FirstOrDefault().Element is AddButtonItem aobj)
            {
                // The stock edit entry is removed and its Id reused, so later lookups of
                // "EditItem" find this registration entry instead.
                e.Menu.RemoveItem("EditItem");

                e.Menu.AddItem(new SchedulePopupMenuItem()
                {
                    Id = "EditItem",
                    Caption = "Zapisz na grupę",
                    IconSource = ImageSource.FromFile("empty.png"),
                    Command = new Command(async (obj) =>
                    {
                        e.Dismiss();
                        // Hands the host the semester carried by the placeholder item, so
                        // registration opens for that semester.
                        RegistrationAddClassButtonClicked?.Invoke(aobj.Semester);
                    })
                });

                return;
            }

            // User-created entries get edit and delete-one actions. Both pass on the wrapped
            // ClassScheduleEventException, not the scheduler item itself.
            if (control.SelectedAppointments.SelectedElements.FirstOrDefault().Element is self_schedule_item selfObj)
            {
                e.Menu.AddItem(new SchedulePopupMenuItem()
                {
                    Id = "EditItem",
                    Caption = "Edytuj zajęcia",
                    IconSource = ImageSource.FromFile("empty.png"),
                    Command = new Command(async (obj) =>
                    {
                        e.Dismiss();
                        EditAppointmentButtonClicked?.Invoke(selfObj.ClassScheduleEventException);
                    })
                });

                e.Menu.AddItem(new SchedulePopupMenuItem()
                {
                    Id = "DeleteItem",
                    Caption = "Usuń tylko to zajęcia",
                    IconSource = ImageSource.FromFile("empty.png"),
                    Command = new Command((c) =>
                    {
                        // Here the callback runs before the menu is dismissed, the reverse of the
                        // other entries.
                        DeleteSelfAppointmentButtonClicked?.Invoke(selfObj.ClassScheduleEventException);
                        e.Dismiss();
                    })
                });

                return;
            }
        };


        // Every appointment query reruns FirstLoadAsync, and the view model decides whether a
        // repeated call reloads anything.
        control.QueryAppointments += (_, e) =>
        {
            if (BindingContext is BaseClassScheduleViewModel vm)
                vm.FirstLoadAsync();
        };

        control.PopupMenuShowing += (_, e) =>
        {
            // With nothing selected the menu is suppressed and no entries are built.
            if (!control.SelectedAppointments.SelectedElements.Any())
            {
                e.Handled = true;
                return;
            }

            // Loops over a ToList() snapshot because the loop removes and adds items on e.Menu.
            // Mutating the live collection while enumerating it could throw or skip items.
            foreach (var item in e.Menu.Items.ToList())
            {
                // Only DeleteItem, EditItem and SendMailItem survive. An item with a null Id
                // yields null from ?.ToString(), fails all three checks and is removed.
                if (item.Id?.ToString() != "DeleteItem" &&
                    item.Id?.ToString() != "EditItem" && item.Id?.ToString() != "SendMailItem")
                {
                    e.Menu.RemoveItem(item.Id?.ToString());
                    continue;
                }

                // The edit entry is swapped for an add-appointment entry under the same Id.
                // PopupMenuShown may later replace it again with "ShowItem".
                if (item.Id?.ToString() == "EditItem")
                {
                    e.Menu.RemoveItem(item.Id?.ToString());
                    e.Menu.AddItem(new SchedulePopupMenuItem()
                    {
                        Id = "EditItem",
                        Caption = "Dodaj zajęcia",
                        IconSource = ImageSource.FromFile("empty.png"),
                        Command = new Command(() =>
                        {
                            e.Dismiss();
                            AddAppointmentButtonClicked?.Invoke();
                        })
                    });
                }

            }

            // Appended after filtering, so every menu that passes the empty-selection check ends
            // with this create entry.
            e.Menu.AddItem(new SchedulePopupMenuItem()
            {
                Id = "CreateItem",
                Caption = "Utwórz",
                IconSource = ImageSource.FromFile("empty.png"),
                Command = new Command(() =>
                {
                    e.Dismiss();
                    CreateAppointmentButtonClicked?.Invoke();
                })
            });
        };

        // Runs after the menu is built. For timetable entries (class_schedule_item) it turns the
        // edit entry into a show entry and strips delete. The ?. lets an empty selection simply
        // skip.
        this.control.PopupMenuShown += (object sender, PopupMenuShownEventArgs e) =>
        {
            if (control.SelectedAppointments.SelectedElements.FirstOrDefault()?.Element is class_schedule_item obj)
            {
                var editItem = e.Menu.Items.FirstOrDefault(i => i.Id?.ToString() == "EditItem");
                if (editItem != null)
                {
                    // The Id cannot be null here, because the lookup matched it against
                    // "EditItem".
                    e.Menu.RemoveItem(editItem.Id.ToString());

                    e.Menu.AddItem(new SchedulePopupMenuItem()
                    {
                        Id = "ShowItem",
                        Caption = "Pokaż zajęcia",
                        IconSource = ImageSource.FromFile("empty.png"),
                        Command = new Command((item) =>
                        {
                            e.Dismiss();
                            ClassScheduleSelected?.Invoke(obj.ClassScheduleItem);
                        })
                    });


                }

                var deleteItem = e.Menu.Items.FirstOrDefault(i => i.Id?.ToString() == "DeleteItem");
                if (deleteItem != null)
                {
                    e.Menu.RemoveItem(deleteItem.Id.ToString());
                }
            }

            return;
        };

        // Receives one changed property per call. The sender is a SchedulerEventProperty whose
        // PropertyId holds the ClassScheduleEventException being edited. Label and time changes
        // are only set in memory, while text changes are saved through the services.
        control.SaveAppointment += async (c, e) =>
        {
            if (e.PropertyName == "EventLabel" && c is SchedulerEventProperty a && a.PropertyId is ClassScheduleEventException obj)
            {
                // A null or empty new label is ignored, so a label cannot be cleared through this
                // path.
                if (!string.IsNullOrEmpty((string?)e.NewValue))
                    obj.Label = ((string?)e.NewValue)!;
            }

            if (e.PropertyName == "Text" && c is SchedulerEventProperty b && b.PropertyId is ClassScheduleEventException obj1)
            {
                // Without a parent event there is nothing to save, and no question is asked.
                if (obj1.ClassScheduleEvent == null)
                    return;

                // Only a true answer ("Wszystkie") saves the text on the shared event so all
                // occurrences change. False or null falls through to saving just this exception
                // record.
                if (await AppShell.DisplayDialog2Async("Pytanie", "Czy zapisać zmianę dla wszystkich wystąpień tych zajęć, czy tylko dla jednych zajęć?", "Wszystkie", "Jedne zajęcia") == true)
                {
                    obj1.ClassScheduleEvent.Text = (string?)e.NewValue;
                    await MobilnyStudent.Mobile.View.ClassSchedule.ClassScheduleEventService.UpdateAsync(obj1.ClassScheduleEvent);
                    await ClassScheduleViewModel.ApplyClassScheduleEventException(obj1);
                    await AppShell.DisplayToastAsync("Zaktualizowano wszystkie zajęcia", ToastDuration.Short);
                    return;
                }

                // The text is still written to the shared event object in memory, but only the
                // exception is sent to ClassScheduleEventExceptionService.
                obj1.ClassScheduleEvent.Text = (string?)e.NewValue;
                await MobilnyStudent.Mobile.View.ClassSchedule.ClassScheduleEventExceptionService.UpdateAsync(obj1);
                await ClassScheduleViewModel.ApplyClassScheduleEventException(obj1);
                await AppShell.DisplayToastAsync("Zajęcia zostały zaktualizowane", ToastDuration.Short);
            }
            else
            {
                if (e.PropertyName == "StartTime" && c is SchedulerEventProperty f && f.PropertyId is ClassScheduleEventException obj2)
                {
                    // Only the time of day is kept and the date is discarded. A null NewValue
                    // becomes default(DateTime), giving 00:00. A new value of 10:15 on any day
                    // sets TimeFrom to 10:15:00, and only if it differs from the current value.
                    var timeFrom = ((DateTime?)e.NewValue).GetValueOrDefault().TimeOfDay;
                    if (obj2.ClassScheduleEvent != null && timeFrom != obj2.ClassScheduleEvent.TimeFrom)
                        obj2.ClassScheduleEvent.TimeFrom = timeFrom;
                }

                if (e.PropertyName == "EndTime" && c is SchedulerEventProperty g && g.PropertyId is ClassScheduleEventException obj3)
                {
                    // Works the same way as the start time: a null value gives 00:00, and TimeTo
                    // changes only when the time differs.
                    var timeTo = ((DateTime?)e.NewValue).GetValueOrDefault().TimeOfDay;
                    if (obj3.ClassScheduleEvent != null && timeTo != obj3.ClassScheduleEvent.TimeTo)
                        obj3.ClassScheduleEvent.TimeTo = timeTo;
                }
            }
        };

        // The subject is the event name, or the semester acronym when the name is empty. Without a
        // semester the subject is left as the scheduler set it.
        control.InitializeAppointmentModel += (c, e) =>
        {
            if (e.Appointment.DataSource is ClassScheduleEventException obj)
            {
                var semester = obj.ClassScheduleEvent.ScheduleSemester?.Semester;
                if (semester != null)
                {
                    if (!string.IsNullOrEmpty(obj.ClassScheduleEvent.Name))
                        e.Appointment.SetValue(c.Storage.Mappings.Subject, obj.ClassScheduleEvent.Name);
                    else
                        e.Appointment.SetValue(c.Storage.Mappings.Subject, semester.Acronym);
                }
            }
        };
    }

    /// <summary>
    /// Makes the control re-read its appointments, which raises QueryAppointments and so
    /// FirstLoadAsync again.
    /// </summary>
    public void Reload()
    {
        this.control.Reload();
    }

    /// <summary>
    /// Delegates to the static GetAppointments on the ClassScheduleView type in the
    /// MobilnyStudent.Mobile.View.ClassSchedule namespace.
    /// </summary>
    public Task<IEnumerable<class_schedule_item>> GetAppointments(DateTime start, DateTime end)
    {
        return MobilnyStudent.Mobile.View.ClassSchedule.ClassScheduleView.GetAppointments(start, end);
    }

    /// <summary>
    /// Write-only and typed dynamic, so any collection can be handed straight to the scheduler,
    /// whose mappings decide how its items are read.
    /// </summary>
    public dynamic ClassSchedules
    {
        set
        {
            control.AppointmentsSource = value;
        }
    }

    /// <summary>
    /// Keeps the original event args and wraps their menu, so callers can use the wrapper while the
    /// real args stay reachable.
    /// </summary>
    public class MySchedulePopupMenuShownEventArgs : EventArgs
    {
        public MyAppointmentPopupMenu Menu { get; set; }
        public PopupMenuShownEventArgs RealEventArgs { get; }
        public MySchedulePopupMenuShownEventArgs(PopupMenuShownEventArgs realEventArgs)
        {
            RealEventArgs = realEventArgs;
            Menu = new MyAppointmentPopupMenu(realEventArgs.Menu);
        }
    }

    public class MyAppointmentPopupMenu
    {
        public PopupMenu RealPopupMenu { get; }
        public PopupMenuItemCollection Items { get; set; }

        public MyAppointmentPopupMenu(PopupMenu realPopupMenu)
        {
            RealPopupMenu = realPopupMenu;
            // Items starts as a delegating wrapper over the real menu's items, with a
            // back-reference to this menu.
            Items = new MyPopupMenuItemCollection(realPopupMenu.Items, this);
        }

    }

    /// <summary>
    /// Each member is an explicit interface implementation that forwards to RealCollection, so
    /// reads and moves act on the real scheduler menu. It keeps no item state of its own.
    /// </summary>
    public class MyPopupMenuItemCollection : PopupMenuItemCollection
    {
        public MyAppointmentPopupMenu OwnerMenu { get; }

        public PopupMenuItemCollection RealCollection { get; }

        public MyPopupMenuItemCollection(PopupMenuItemCollection realCollection, MyAppointmentPopupMenu ownerMenu)
        {
            OwnerMenu = ownerMenu;
            RealCollection = realCollection;
        }

        /// <summary>
        /// Id lookup goes straight to the real collection, so a missing Id behaves as it does
        /// there.
        /// </summary>
        PopupMenuItem? PopupMenuItemCollection.this[string id]
        {

            get => RealCollection[id];
        }

        bool PopupMenuItemCollection.CanMoveItemDown(string id) => RealCollection.CanMoveItemDown(id);

        bool PopupMenuItemCollection.CanMoveItemUp(string id) => RealCollection.CanMoveItemUp(id);

        int PopupMenuItemCollection.Count => RealCollection.Count;

        string PopupMenuItemCollection.First => RealCollection.First;

        bool PopupMenuItemCollection.Contains(string itemId) => RealCollection.Contains(itemId);

        void PopupMenuItemCollection.MoveItemDown(string id) => RealCollection.MoveItemDown(id);

        void PopupMenuItemCollection.MoveItemUp(string id) => RealCollection.MoveItemUp(id);
    }
}
