/*
 * String keys for feature flags. Each constant holds its own identifier as text, and most also
 * carry a Description attribute with a label grouped by area, using a prefix such as 'General',
 * 'Profile', 'Polls' or 'Menu'. Menu labels add one more '-'-separated segment where an entry sits
 * in a submenu, for example 'Menu - Profile - My groups'. The labels are plain attributes, so
 * reading them takes reflection, for example TypeDescriptor or GetCustomAttribute on the field.
 */
using System.ComponentModel;

namespace MobilnyStudent.Core.Constants;

public static class Features
{
    /// <summary>
    /// Each value comes from nameof, so renaming a field also changes its string. Any stored value
    /// or comparison that uses the old text would then no longer match.
    /// </summary>
    [Description("General - Allow custom academy API")]
    public const string AllowCustomAcademyApi = nameof(AllowCustomAcademyApi);

    [Description("Polls - Ignore skip limit")]
    public const string PollsIgnoreSkipLimit = nameof(PollsIgnoreSkipLimit);

    [Description("General - Show unread messages info")]
    public const string ShowUnreadMessagesNotification = nameof(ShowUnreadMessagesNotification);

    [Description("General - Show user image placeholder")]
    public const string ShowUserImagePlaceholder = nameof(ShowUserImagePlaceholder);

    [Description("General - Show user background image placeholder")]
    public const string ShowUserBackgroundImagePlaceholder = nameof(ShowUserBackgroundImagePlaceholder);

    [Description("Profile - Allow user to change password")]
    public const string AllowUserPasswordChange = nameof(AllowUserPasswordChange);

    /// <summary>
    /// The descriptions say these two switch schedule views, while the Menu-prefixed keys below
    /// name menu entries.
    /// </summary>
    [Description("Class Schedules - Show my schedule")]
    public const string ScheduleMySchedule = nameof(ScheduleMySchedule);

    [Description("Class Schedules - Show my group schedule")]
    public const string ScheduleMyGroup = nameof(ScheduleMyGroup);

    [Description("General - Allow open lecturer profile")]
    public const string AllowOpenLecturerProfile = nameof(AllowOpenLecturerProfile);

    [Description("General - Allow open lecturer schedule")]
    public const string AllowOpenLecturerSchedule = nameof(AllowOpenLecturerSchedule);

    [Description("General - Allow open subject schedule")]
    public const string AllowOpenSubjectSchedule = nameof(AllowOpenSubjectSchedule);

    [Description("Subjects - Summary starts expanded")]
    public const string SubjectsSummaryStartExpanded = nameof(SubjectsSummaryStartExpanded);

    [Description("Dashboard - items start expanded")]
    public const string DashboardItemsStartExpanded = nameof(DashboardItemsStartExpanded);

    /// <summary>
    /// This constant and the next have no Description attribute, so anything that lists flags by
    /// that attribute finds no label for them.
    /// </summary>
    public const string ShowDetailedErrorMessages = nameof(ShowDetailedErrorMessages);

    public const string AllowOidcOverride = nameof(AllowOidcOverride);

    /// <summary>
    /// Every label from here on starts with 'Menu', which sets the page entries apart from the
    /// behaviour switches above.
    /// </summary>
    [Description("Menu - Inbox")]
    public const string InboxPage = nameof(InboxPage);

    [Description("Menu - Profile - My profile")]
    public const string ProfilePage = nameof(ProfilePage);

    [Description("Menu - Profile - My groups")]
    public const string GroupsPage = nameof(GroupsPage);

    [Description("Menu - Profile - My study plans")]
    public const string SyllabusesPage = nameof(SyllabusesPage);

    [Description("Menu - IdCards")]
    public const string IdCardsPage = nameof(IdCardsPage);

    /// <summary>
    /// These three keys share the 'Class Schedules' submenu segment: the schedule list, my class
    /// schedule and buildings.
    /// </summary>
    [Description("Menu - Class Schedules - Schedule list")]
    public const string ClassSchedulesPage = nameof(ClassSchedulesPage);

    [Description("Menu - Class Schedules - My class schedule")]
    public const string MyClassSchedulePage = nameof(MyClassSchedulePage);

    [Description("Menu - Class Schedules - Buildings")]
    public const string BuildingsPage = nameof(BuildingsPage);

    [Description("Menu - Subjects")]
    public const string SubjectsPage = nameof(SubjectsPage);

    [Description("Menu - Scholarships")]
    public const string ScholarshipsPage = nameof(ScholarshipsPage);

    [Description("Menu - Finances - Summary")]
    public const string FinancesSummaryPage = nameof(FinancesSummaryPage);

    [Description("Menu - Finances - Charges")]
    public const string FinancesChargesPage = nameof(FinancesChargesPage);

    [Description("Menu - Polls")]
    public const string PollsPage = nameof(PollsPage);

    [Description("Menu - Dormitories - Submissions")]
    public const string DormitorySubmissionsPage = nameof(DormitorySubmissionsPage);

    [Description("Menu - Dormitories - Charges")]
    public const string DormitoryChargesPage = nameof(DormitoryChargesPage);

    [Description("Menu - Help - General")]
    public const string HelpPage = nameof(HelpPage);

    [Description("Menu - Help - Videos")]
    public const string HelpVideosPage = nameof(HelpVideosPage);

    [Description("Menu - Settings")]
    public const string SettingsPage = nameof(SettingsPage);
}
