/*
 * Builds the app's configuration model from an MsConfigurationDto. MapFrom puts together the
 * login, help, appearance and two per-role sections, and hands the theme and the role sections to
 * GetTheme and GetUserConfiguration. Those read integer-keyed entries from dto.Conf through
 * Get<T>, which turns a missing, null or unconvertible value into the default of the target type.
 * Images arrive as base64 strings and are decoded by GetImage, and colors arrive as hex strings
 * for ColorConverter.FromHex. The class holds no state, so each call builds a new object graph
 * from the dto it is given.
 */
using System.Drawing;
using CalvoTro.coreTest.MS.Login.Dto;
using Common.Enums;
using MobilnyStudent.Core.Converters;
using MobilnyStudent.Core.Models.Configuration;
using MobilnyStudent.Core.Models.Configuration.Modules.Announcements;
using MobilnyStudent.Core.Models.Configuration.Modules.ClassSchedules;
using MobilnyStudent.Core.Models.Configuration.Modules.Dashboard;
using MobilnyStudent.Core.Models.Configuration.Modules.Dormitories;
using MobilnyStudent.Core.Models.Configuration.Modules.Finances;
using MobilnyStudent.Core.Models.Configuration.Modules.Help;
using MobilnyStudent.Core.Models.Configuration.Modules.IdCard;
using MobilnyStudent.Core.Models.Configuration.Modules.Login;
using MobilnyStudent.Core.Models.Configuration.Modules.Polls;
using MobilnyStudent.Core.Models.Configuration.Modules.Profile;
using MobilnyStudent.Core.Models.Configuration.Modules.Scholarships;
using MobilnyStudent.Core.Models.Configuration.Modules.Subjects;
using MobilnyStudent.Core.Models.ClassSchedules;
using ProfileInfoModule = MobilnyStudent.Core.Models.Configuration.Modules.Profile.ProfileInfoModule;
using ColorConverter = MobilnyStudent.Core.Converters.ColorConverter;
using CalvoTro.coreTest.MS.Const;

namespace MobilnyStudent.ApiPa.Mappings;

/// <summary>
/// Get, GetImage, GetUserConfiguration and GetDefaultScheduleType are private extension methods on
/// the dto. Outside this class the only entry point is MapFrom.
/// </summary>
public static class AppConfigurationMapper
{
    /// <summary>
    /// Login is always visible. OAuthConfigurations is never null: it holds one OpenID Connect
    /// entry when dto.OidcConfiguration is present, and an empty set otherwise. FooterLabel stays
    /// null unless the footer-description flag reads true. The help contact, policy and declaration
    /// come straight from dto.Help, and only the visibility flags come from Conf. ToDictionary
    /// throws if two FAQ items share a question. Appearance holds exactly one theme. The student
    /// and lecturer sections come from the same method with a different role.
    /// </summary>
    public static AppConfiguration MapFrom(MsConfigurationDto dto) =>
        new()
        {
            HasLicense = dto.HasLicense,
            Login = new LoginModule
            {
                IsVisible = true,
                OAuthConfigurations =
                    dto.OidcConfiguration is not null
                        ? new HashSet<OAuthConfiguration>
                        {
                            new()
                            {
                                // The scheme name is fixed here. Every other field is copied from
                                // the OIDC settings, and the two password-change values are
                                // renamed to the *Address properties.
                                Scheme = "OpenIdConnect",
                                Authority = dto.OidcConfiguration.Authority,
                                AuthorizeEndpoint = dto.OidcConfiguration.AuthorizeEndpoint,
                                ClientId = dto.OidcConfiguration.ClientId,
                                ClientSecret = dto.OidcConfiguration.ClientSecret,
                                EndSessionEndpoint = dto.OidcConfiguration.EndSessionEndpoint,
                                IdClaimName = dto.OidcConfiguration.IdClaimName,
                                IssuerName = dto.OidcConfiguration.IssuerName,
                                TokenEndpoint = dto.OidcConfiguration.TokenEndpoint,
                                UserInfoEndpoint = dto.OidcConfiguration.UserInfoEndpoint,

                                StudentPasswordChangeAddress = dto.OidcConfiguration.StudentPasswordChange,
                                LecturerPasswordChangeAddress = dto.OidcConfiguration.LecturerPasswordChange
                            }
                        }
                        : new HashSet<OAuthConfiguration>(),
                InstitutionCode = dto.InstitutionCode,
                FooterImage = dto.GetImage(MsConf.FooterImage),
                FooterLabel = dto.Get<bool>(MsConf.FooterDescriptionVisible) ? dto.Get<string>(MsConf.FooterDescriptionText) : null
            },
            Help = new HelpModule
            {
                IsVisible = dto.Get<bool>(MsConf.Help_Visible),
                General = new GeneralHelpModule
                {
                    IsVisible = dto.Get<bool>(MsConf.Help_General_Visible),
                    Contact = dto.Help.Contact,
                    PrivacyPolicy = dto.Help.PrivacyPolicy,
                    AccessibilityDeclaration = dto.Help.ConformityDeclaration,
                    FAQ = new FAQModule
                    {
                        IsVisible = dto.Get<bool>(MsConf.Help_General_FAQ_Visible),
                        Items = dto.Help.Faq.ToDictionary(x => x.Question, x => x.Answer)
                    }
                },
                Videos = new VideosHelpModule
                {
                    IsVisible = dto.Get<bool>(MsConf.Help_Videos_Visible)
                }
            },
            Appearance = new Appearance
            {
                Themes =
                [
                    GetTheme(dto)
                ]
            },
            StudentConfiguration = GetUserConfiguration(dto, MsPersonType.Student),
            LecturerConfiguration = GetUserConfiguration(dto, MsPersonType.Lecturer)
        };

    /// <summary>
    /// Builds a single theme named "Default". Its light and dark variants each read seven color
    /// keys, one for each role: shell, text on shell, background, surface, content text, primary
    /// and text on primary.
    /// </summary>
    private static Theme GetTheme(MsConfigurationDto dto) =>
        new()
        {
            Name = "Default",
            Light = new Theme.ThemeVariant
            {
                Shell = ParseColorConf(dto, MsConf.Appearance_LightMode_ShellColor),
                OnShell = ParseColorConf(dto, MsConf.Appearance_LightMode_ShellTextColor),
                Background = ParseColorConf(dto, MsConf.Appearance_LightMode_BackgroundColor),
                Surface = ParseColorConf(dto, MsConf.Appearance_LightMode_SurfaceColor),
                Foreground = ParseColorConf(dto, MsConf.Appearance_LightMode_ContentTextColor),
                Primary = ParseColorConf(dto, MsConf.Appearance_LightMode_PrimaryColor),
                OnPrimary = ParseColorConf(dto, MsConf.Appearance_LightMode_PrimaryTextColor)
            },
            Dark = new Theme.ThemeVariant
            {
                Shell = ParseColorConf(dto, MsConf.Appearance_DarkMode_ShellColor),
                OnShell = ParseColorConf(dto, MsConf.Appearance_DarkMode_ShellTextColor),
                Background = ParseColorConf(dto, MsConf.Appearance_DarkMode_BackgroundColor),
                Surface = ParseColorConf(dto, MsConf.Appearance_DarkMode_SurfaceColor),
                Foreground = ParseColorConf(dto, MsConf.Appearance_DarkMode_ContentTextColor),
                Primary = ParseColorConf(dto, MsConf.Appearance_DarkMode_PrimaryColor),
                OnPrimary = ParseColorConf(dto, MsConf.Appearance_DarkMode_PrimaryTextColor)
            }
        };

    /// <summary>
    /// Only the lookup and string conversion are guarded by Get's catch. Any exception thrown by
    /// FromHex is not caught here and propagates out of MapFrom.
    /// </summary>
    private static Color ParseColorConf(MsConfigurationDto dto, MsConf key) => ColorConverter.FromHex(dto.Get<string>(key));

    /// <summary>
    /// Three patterns recur. A ternary picks the Student_ or the Lecturer_ key for settings both
    /// roles have. The pattern `personType == Student &amp;&amp; ...` marks student-only features:
    /// it is false for a lecturer, and short-circuiting means the key is never read. The pattern
    /// `personType != Student || ...` is true for a lecturer without reading anything. For a
    /// Lecturer, for example, MyClassSchedule.IsVisible is true, ShowStudentPlan and
    /// Buildings.IsVisible are false, and DefaultSchedule is ScheduleType.Lecturer.
    /// Dashboard.IsVisible and ShowPhotoBackground are true for both roles.
    /// </summary>
    private static AppConfiguration.UserConfiguration GetUserConfiguration(this MsConfigurationDto dto, MsPersonType personType) =>
        new()
        {
            Announcements = new AnnouncementsModule
            {
                IsVisible = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.Student_Announcements_Visible) : dto.Get<bool>(MsConf.Lecturer_Announcements_Visible),
                ShowAll = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.Student_Announcements_AllTab_Visible) : dto.Get<bool>(MsConf.Lecturer_Announcements_AllTab_Visible),
                ShowDeanery = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.Student_Announcements_DeaneryTab_Visible) : dto.Get<bool>(MsConf.Lecturer_Announcements_DeaneryTab_Visible),
                ShowLecturer = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.Student_Announcements_LecturerTab_Visible) : dto.Get<bool>(MsConf.Lecturer_Announcements_LecturerTab_Visible)
            },
            ClassSchedules = new ClassSchedulesModule
            {
                IsVisible = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.Student_ClassSchedule_Visible) : dto.Get<bool>(MsConf.Lecturer_ClassSchedule_Visible),
                MyClassSchedule = new MyClassScheduleModule
                {
                    IsVisible = personType != MsPersonType.Student || dto.Get<bool>(MsConf.Student_ClassSchedule_MyClassScheduleTab_Visible),
                    ShowStudentPlan = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_ClassSchedule_MyClassSchedule_Visible),
                    ShowStudentGroupPlan = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_ClassSchedule_ClassScheduleMyGroup_Visible)
                },
                Buildings = new BuildingListModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_ClassSchedule_BuildingListTab_Visible)
                },
                DefaultSchedule = personType == MsPersonType.Student ? dto.GetDefaultScheduleType() : ScheduleType.Lecturer,
                NoEventsImage = dto.GetImage(MsConf.Appearance_ScheduleEmptyImage),
                ShowLecturerScheduleButton = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.Student_ClassSchedule_ButtonToScheduleOfLecturers) : dto.Get<bool>(MsConf.Lecturer_ClassSchedule_ButtonToScheduleOfOtherLecturers),
                ShowSubjectScheduleButton = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_ClassSchedule_ButtonToScheduleOfSubjects),
            },
            Dashboard = new DashboardModule
            {
                IsVisible = true,
                ShowClassScheduleWidget = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.Student_Dashboard_ShowClassScheduleWidget) : dto.Get<bool>(MsConf.Lecturer_Dashboard_ShowClassScheduleWidget),
                ShowPollsWidget = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.Student_Dashboard_ShowPollsWidget) : dto.Get<bool>(MsConf.Lecturer_Dashboard_ShowPollsWidget),
                ShowCourseOfStudyWidget = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Dashboard_ShowCourseOfStudyWidget),
                ShowFinancesWidget = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Dashboard_ShowFinancesWidget),
                ShowScholarshipsWidget = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Dashboard_ShowScholarshipsWidget)
            },
            Dormitories = new DormitoriesModule
            {
                IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Dormitories_Visible),
                Submissions = new DormitorySubmissionsModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Dormitories_SubmissionsTab_Visible),
                },
                Charges = new DormitoryChargesModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Dormitories_ChargesTab_Visible),
                    PayOnlineAvailable = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Finances_ChargesTab_PayOnlineAvailable)
                }
            },
            Finances = new FinancesModule
            {
                IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Finances_Visible),
                Summary = new FinancesSummaryModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Finances_SummaryTab_Visible)
                },
                Charges = new FinancesChargesModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Finances_ChargesTab_Visible),
                    PayOnlineAvailable = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Finances_ChargesTab_PayOnlineAvailable)
                }
            },
            IdCards = new IdCardModule
            {
                IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_IdCards_Visible)
            },
            Polls = new PollsModule
            {
                IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Polls_Visible)
            },
            Profile = new ProfileModule
            {
                IsVisible = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.Student_Profile_Visible) : dto.Get<bool>(MsConf.Lecturer_Profile_Visible),
                Profile = new ProfileInfoModule
                {
                    IsVisible = personType != MsPersonType.Student || dto.Get<bool>(MsConf.Student_Profile_ProfileTab_Visible),
                    PhotoBackgroundImage = dto.GetImage(MsConf.Appearance_ProfileBackgroundImage),
                    AllowPasswordChange =  personType == MsPersonType.Student ? dto.Get<bool>(MsConf.Student_Profile_ProfileTab_AllowPasswordChange) : dto.Get<bool>(MsConf.Lecturer_Profile_AllowPasswordChange),
                    ShowPhotoBackground = true,
                    ShowPhotoPlaceholder = dto.Get<bool>(personType == MsPersonType.Student ? MsConf.Student_Profile_ProfileTab_ShowPlaceholderIfNoUserPhoto : MsConf.Lecturer_Profile_ShowPlaceholderIfNoUserPhoto),
                },
                Groups = new GroupsModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Profile_GroupsTab_Visible),
                },
                Syllabus = new SyllabusModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Profile_StudyPlanTab_Visible),
                }
            },
            Scholarships = new ScholarshipsModule
            {
                IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Scholarships_Visible),
            },
            Subjects = new SubjectsModule
            {
                IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.Student_Subjects_Visible)
            }
        };

    /// <summary>
    /// Looks up the enum key's integer value in dto.Conf and converts the stored value through its
    /// string form with Convert.ChangeType, using the current culture. With T as bool, a stored
    /// "True" or "true" gives true. A stored "1" makes Boolean.Parse throw, and the result is
    /// false. With T as int, "1" gives 1. With T as string, the text comes back unchanged.
    /// </summary>
    private static T Get<T>(this MsConfigurationDto dto, MsConf key)
    {
        // Everything sits inside the try, so a null Conf, a FormatException, an OverflowException
        // (for example "99999999999" read as int) or an InvalidCastException all end in the
        // fallback below.
        try
        {
            // An absent key and a stored null both give default(T): false for bool, 0 for int and
            // null for string. For a visibility flag this means hidden.
            return dto.Conf.TryGetValue((int)key, out var value) && value is not null
                ? (T)Convert.ChangeType(value.ToString()!, typeof(T))!
                : default!;
        }
        catch
        {
            // The bare catch swallows every exception type. A malformed setting therefore reads
            // the same as a missing one, and nothing signals it.
            return default!;
        }
    }

    /// <summary>
    /// Returns null when the setting is missing, unconvertible or empty. Otherwise it returns the
    /// decoded bytes.
    /// </summary>
    private static byte[]? GetImage(this MsConfigurationDto dto, MsConf key)
    {
        var base64 = dto.Get<string>(key);
        // Decoding happens outside Get's try, so a non-empty value that is not valid base64 makes
        // Convert.FromBase64String throw a FormatException up through MapFrom. This differs from
        // the silent fallback Get gives for other bad values.
        return !string.IsNullOrEmpty(base64) ? Convert.FromBase64String(base64) : default;
    }
    
    /// <summary>
    /// A stored value of 1 (ClassScheduleMyGroup) selects the student's groups' schedule. Any other number,
    /// or a missing or unparsable setting (read as 0, MyClassSchedule), gives the student's own schedule.
    /// </summary>
    private static ScheduleType GetDefaultScheduleType(this MsConfigurationDto dto) =>
        dto.Get<int>(MsConf.Student_Dashboard_ClassSchedule_Default) == 1 ? ScheduleType.GroupsForStudent : ScheduleType.Student;
}
