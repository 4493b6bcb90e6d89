/*
 * Root of an academy's configuration. The licence flag, appearance, login and help apply app-wide.
 * The role-specific modules are held twice, once for students and once for lecturers, in the same
 * UserConfiguration shape. Every module reference starts null, and nothing here fills in defaults.
 */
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

namespace MobilnyStudent.Core.Models.Configuration;

public class AppConfiguration
{
    /// <summary>
    /// Groups the role-specific modules. Each is a Module subclass with its own IsVisible flag and
    /// settings, applying to one role.
    /// </summary>
    public class UserConfiguration
    {
        public ProfileModule Profile { get; set; }
        public AnnouncementsModule Announcements { get; set; }
        public IdCardModule IdCards { get; set; }
        public ClassSchedulesModule ClassSchedules { get; set; }
        public DashboardModule Dashboard { get; set; }
        public SubjectsModule Subjects { get; set; }
        public ScholarshipsModule Scholarships { get; set; }
        public FinancesModule Finances { get; set; }
        public PollsModule Polls { get; set; }
        public DormitoriesModule Dormitories { get; set; }
    }
        
    public bool HasLicense { get; set; }
    public Appearance Appearance { get; set; }
    public LoginModule Login { get; set; }
    public HelpModule Help { get; set; }
    /// <summary>
    /// Because the two roles have separate instances, the same module can be visible for students
    /// and hidden for lecturers.
    /// </summary>
    public UserConfiguration StudentConfiguration { get; set; }
    public UserConfiguration LecturerConfiguration { get; set; }
}
