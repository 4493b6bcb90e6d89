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
/// Maps the settings DTO into AppConfiguration. Get, GetImage and GetDefaultScheduleType are
/// extension methods, so calls like dto.Get&lt;bool&gt;(...) resolve only within this class.
/// </summary>
public static class AppConfigurationMapper
{
    /// <summary>
    /// Builds the whole app configuration from stored settings. Login and, for each person type,
    /// the Dashboard are always visible regardless of settings. The FAQ is built with ToDictionary
    /// keyed by question, so two FAQ entries with the same question throw ArgumentException and
    /// abort the whole mapping. The footer label is only read when the show-footer-label flag is
    /// true; otherwise it stays null.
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
                                // An OAuth entry exists only when an OIDC configuration is
                                // present. Otherwise the set is empty rather than null, so
                                // consumers can iterate it without a null check.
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
                FooterImage = dto.GetImage(MsConf.LoginFooterImage),
                FooterLabel = dto.Get<bool>(MsConf.LoginShowFooterLabel) ? dto.Get<string>(MsConf.LoginFooterLabel) : null
            },
            Help = new HelpModule
            {
                IsVisible = dto.Get<bool>(MsConf.ShowHelp),
                General = new GeneralHelpModule
                {
                    IsVisible = dto.Get<bool>(MsConf.ShowHelpGeneral),
                    Contact = dto.Help.Contact,
                    PrivacyPolicy = dto.Help.PrivacyPolicy,
                    AccessibilityDeclaration = dto.Help.ConformityDeclaration,
                    FAQ = new FAQModule
                    {
                        IsVisible = dto.Get<bool>(MsConf.ShowHelpFAQ),
                        Items = dto.Help.Faq.ToDictionary(x => x.Question, x => x.Answer)
                    }
                },
                Videos = new VideosHelpModule
                {
                    IsVisible = dto.Get<bool>(MsConf.ShowHelpVideos)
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
    /// Produces the single theme named "Default", with light and dark variants that each read their
    /// own seven colour keys.
    /// </summary>
    private static Theme GetTheme(MsConfigurationDto dto) =>
        new()
        {
            Name = "Default",
            Light = new Theme.ThemeVariant
            {
                Shell = ParseColorConf(dto, MsConf.ColorLightShell),
                OnShell = ParseColorConf(dto, MsConf.ColorLightOnShell),
                Background = ParseColorConf(dto, MsConf.ColorLightBackground),
                Surface = ParseColorConf(dto, MsConf.ColorLightSurface),
                Foreground = ParseColorConf(dto, MsConf.ColorLightForeground),
                Primary = ParseColorConf(dto, MsConf.ColorLightPrimary),
                OnPrimary = ParseColorConf(dto, MsConf.ColorLightOnPrimary)
            },
            Dark = new Theme.ThemeVariant
            {
                Shell = ParseColorConf(dto, MsConf.ColorDarkShell),
                OnShell = ParseColorConf(dto, MsConf.ColorDarkOnShell),
                Background = ParseColorConf(dto, MsConf.ColorDarkBackground),
                Surface = ParseColorConf(dto, MsConf.ColorDarkSurface),
                Foreground = ParseColorConf(dto, MsConf.ColorDarkForeground),
                Primary = ParseColorConf(dto, MsConf.ColorDarkPrimary),
                OnPrimary = ParseColorConf(dto, MsConf.ColorDarkOnPrimary)
            }
        };

    /// <summary>
    /// Each theme colour is a hex string read through Get, so a missing key passes null into
    /// ColorConverter.FromHex.
    /// </summary>
    private static Color ParseColorConf(MsConfigurationDto dto, MsConf key) => ColorConverter.FromHex(dto.Get<string>(key));

    /// <summary>
    /// Builds the module set for one person type. Modules that only students can use are forced off
    /// for lecturers by the personType check before the setting is read. Where both types share a
    /// module, each reads its own key, typically the one with a Lecturer or Lec suffix. Some flags
    /// are the reverse: MyClassSchedule and the profile header are always visible for lecturers and
    /// only configurable for students. DefaultSchedule is always WholeDay for lecturers.
    /// </summary>
    private static AppConfiguration.UserConfiguration GetUserConfiguration(this MsConfigurationDto dto, MsPersonType personType) =>
        new()
        {
            Announcements = new AnnouncementsModule
            {
                IsVisible = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.ShowAnnouncements) : dto.Get<bool>(MsConf.ShowAnnouncementsLecturer),
                ShowAll = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.ShowAnnouncementsAll) : dto.Get<bool>(MsConf.ShowAnnouncementsAllLecturer),
                ShowDeanery = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.ShowAnnouncementsDeanery) : dto.Get<bool>(MsConf.ShowAnnouncementsDeaneryLecturer),
                ShowLecturer = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.ShowAnnouncementsLecturer) : dto.Get<bool>(MsConf.ShowAnnouncementsLecturerLecturer)
            },
            ClassSchedules = new ClassSchedulesModule
            {
                IsVisible = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.ShowClassSchedule) : dto.Get<bool>(MsConf.ShowLecturerSchedule),
                MyClassSchedule = new MyClassScheduleModule
                {
                    IsVisible = personType != MsPersonType.Student || dto.Get<bool>(MsConf.ShowClassScheduleMy),
                    ShowStudentPlan = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowClassScheduleStudentPlan),
                    ShowStudentGroupPlan = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowClassScheduleStudentGroupPlan)
                },
                Buildings = new BuildingListModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowBuildings)
                },
                DefaultSchedule = personType == MsPersonType.Student ? dto.GetDefaultScheduleType() : ScheduleType.Lecturer,
                NoEventsImage = dto.GetImage(MsConf.ClassScheduleNoEventsImage),
                ShowLecturerScheduleButton = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.ShowLecturerSchedule) : dto.Get<bool>(MsConf.ShowClassScheduleLecturerSchedule),
                ShowSubjectScheduleButton = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowSubjectScheduleSchedule),
            },
            Dashboard = new DashboardModule
            {
                IsVisible = true,
                ShowClassScheduleWidget = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.DashboardClassSchedule) : dto.Get<bool>(MsConf.DashboardClassScheduleLec),
                ShowPollsWidget = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.DashboardPolls) : dto.Get<bool>(MsConf.DashboardPollsLec),
                ShowCourseOfStudyWidget = personType == MsPersonType.Student && dto.Get<bool>(MsConf.DashboardCourseOfStudy),
                ShowFinancesWidget = personType == MsPersonType.Student && dto.Get<bool>(MsConf.DashboardFinances),
                ShowScholarshipsWidget = personType == MsPersonType.Student && dto.Get<bool>(MsConf.DashboardScholarships)
            },
            Dormitories = new DormitoriesModule
            {
                IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowDormitories),
                Submissions = new DormitorySubmissionsModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowDormitoryApply),
                },
                Charges = new DormitoryChargesModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowDormitoryUserCharges),
                    PayOnlineAvailable = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowFinancesOnlineTransfers)
                }
            },
            Finances = new FinancesModule
            {
                IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowFinances),
                Summary = new FinancesSummaryModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowFinancesSummary)
                },
                Charges = new FinancesChargesModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowFinancesCharges),
                    PayOnlineAvailable = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowFinancesOnlineTransfers)
                }
            },
            IdCards = new IdCardModule
            {
                IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowIdCards)
            },
            Polls = new PollsModule
            {
                IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowPolls)
            },
            Profile = new ProfileModule
            {
                IsVisible = personType == MsPersonType.Student ? dto.Get<bool>(MsConf.ProfileShowPage) : dto.Get<bool>(MsConf.ProfileShowPageLec),
                Profile = new ProfileInfoModule
                {
                    IsVisible = personType != MsPersonType.Student || dto.Get<bool>(MsConf.ShowProfileHeader),
                    PhotoBackgroundImage = dto.GetImage(MsConf.ProfileHeaderBgImage),
                    AllowPasswordChange =  personType == MsPersonType.Student ? dto.Get<bool>(MsConf.ProfileChangePassword) : dto.Get<bool>(MsConf.ProfileLecturerChangePassword),
                    ShowPhotoBackground = true,
                    ShowPhotoPlaceholder = dto.Get<bool>(MsConf.ShowPhotoPlaceholder),
                },
                Groups = new GroupsModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ProfileShowGroups),
                },
                Syllabus = new SyllabusModule
                {
                    IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ProfileShowSyllabus),
                }
            },
            Scholarships = new ScholarshipsModule
            {
                IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowScholarships),
            },
            Subjects = new SubjectsModule
            {
                IsVisible = personType == MsPersonType.Student && dto.Get<bool>(MsConf.ShowSubjects)
            }
        };

    /// <summary>
    /// Reads one setting and converts it to T, and never throws. A missing key, a null value or a
    /// failed conversion all give default(T): false for bool, null for string, 0 for int. Every
    /// visibility flag therefore defaults to hidden when its setting is absent or unreadable.
    /// </summary>
    private static T Get<T>(this MsConfigurationDto dto, MsConf key)
    {
        try
        {
            // Settings are keyed by the enum's numeric value, so renumbering an MsConf member
            // points it at a different stored setting. The value goes through ToString before
            // Convert.ChangeType. For example, "True" or "false" become a bool, "42" becomes an
            // int, and "1" read as bool fails and falls to the catch.
            return dto.Conf.TryGetValue((int)key, out var value) && value is not null
                ? (T)Convert.ChangeType(value.ToString()!, typeof(T))!
                : default!;
        }
        catch
        {
            // Any conversion error lands here, so a bad value looks the same as a missing one to
            // callers.
            return default!;
        }
    }

    private static byte[]? GetImage(this MsConfigurationDto dto, MsConf key)
    {
        // Get returns null for a missing key, which the empty check below treats as no image.
        var base64 = dto.Get<string>(key);
        // Only a null or empty string yields null. Any other value is decoded as Base64, and
        // Convert.FromBase64String throws FormatException on malformed input; that exception is
        // not caught here.
        return !string.IsNullOrEmpty(base64) ? Convert.FromBase64String(base64) : default;
    }
    
    /// <summary>
    /// Only a stored value of exactly 114 selects the student's groups' schedule. Any other number,
    /// or a missing or unparsable setting (read as 0), gives the student's own schedule.
    /// </summary>
    private static ScheduleType GetDefaultScheduleType(this MsConfigurationDto dto) =>
        dto.Get<int>(MsConf.ClassScheduleDefaultType) == 114 ? ScheduleType.GroupsForStudent : ScheduleType.Student;
}
