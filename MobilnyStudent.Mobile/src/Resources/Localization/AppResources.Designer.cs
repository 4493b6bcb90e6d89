namespace MobilnyStudent.Mobile.Resources.Localization {
    /// <summary>
    ///   Klasa zasobu wyszukiwania zasobów wyjętych itp.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie przez klasę StronglyTypedResourceBuilder
    // wygenerowaną automatycznie przez narzędzie takie jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć element członkowski, edytuj plik .ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie skompiluj swój projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie menedżera ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MobilnyStudent.Mobile.Resources.Localization.AppResources", typeof(AppResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków wyszukiwania zasobów za pomocą tej silnie typizowanej klasy zasobów.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string A_Attachment {
            get {
                return ResourceManager.GetString("A_Attachment", resourceCulture);
            }
        }
        
        public static string A_ChevronRight {
            get {
                return ResourceManager.GetString("A_ChevronRight", resourceCulture);
            }
        }
        
        public static string A_Email {
            get {
                return ResourceManager.GetString("A_Email", resourceCulture);
            }
        }
        
        public static string A_EventDate {
            get {
                return ResourceManager.GetString("A_EventDate", resourceCulture);
            }
        }
        
        public static string A_EventGroup {
            get {
                return ResourceManager.GetString("A_EventGroup", resourceCulture);
            }
        }
        
        public static string A_EventLocation {
            get {
                return ResourceManager.GetString("A_EventLocation", resourceCulture);
            }
        }
        
        public static string A_EventTime {
            get {
                return ResourceManager.GetString("A_EventTime", resourceCulture);
            }
        }
        
        public static string A_FontSizeChangedTo {
            get {
                return ResourceManager.GetString("A_FontSizeChangedTo", resourceCulture);
            }
        }
        
        public static string A_LanguageChangedTo {
            get {
                return ResourceManager.GetString("A_LanguageChangedTo", resourceCulture);
            }
        }
        
        public static string A_Lecturer {
            get {
                return ResourceManager.GetString("A_Lecturer", resourceCulture);
            }
        }
        
        public static string A_Login_Footer {
            get {
                return ResourceManager.GetString("A_Login_Footer", resourceCulture);
            }
        }
        
        public static string A_Login_PasswordEntry {
            get {
                return ResourceManager.GetString("A_Login_PasswordEntry", resourceCulture);
            }
        }
        
        public static string A_Login_UsernameEntry {
            get {
                return ResourceManager.GetString("A_Login_UsernameEntry", resourceCulture);
            }
        }
        
        public static string A_Phone {
            get {
                return ResourceManager.GetString("A_Phone", resourceCulture);
            }
        }
        
        public static string A_Schedule {
            get {
                return ResourceManager.GetString("A_Schedule", resourceCulture);
            }
        }
        
        public static string A_Search {
            get {
                return ResourceManager.GetString("A_Search", resourceCulture);
            }
        }
        
        public static string A_SearchField {
            get {
                return ResourceManager.GetString("A_SearchField", resourceCulture);
            }
        }
        
        public static string A_SurveyDeadline {
            get {
                return ResourceManager.GetString("A_SurveyDeadline", resourceCulture);
            }
        }
        
        public static string A_SurveyViews {
            get {
                return ResourceManager.GetString("A_SurveyViews", resourceCulture);
            }
        }
        
        public static string A_ThemeChangedTo {
            get {
                return ResourceManager.GetString("A_ThemeChangedTo", resourceCulture);
            }
        }
        
        public static string A_Toggle {
            get {
                return ResourceManager.GetString("A_Toggle", resourceCulture);
            }
        }
        
        public static string A_ToolbarItem_Font {
            get {
                return ResourceManager.GetString("A_ToolbarItem_Font", resourceCulture);
            }
        }
        
        public static string A_ToolbarItem_Help {
            get {
                return ResourceManager.GetString("A_ToolbarItem_Help", resourceCulture);
            }
        }
        
        public static string A_ToolbarItem_Language {
            get {
                return ResourceManager.GetString("A_ToolbarItem_Language", resourceCulture);
            }
        }
        
        public static string A_ToolbarItem_Settings {
            get {
                return ResourceManager.GetString("A_ToolbarItem_Settings", resourceCulture);
            }
        }
        
        public static string A_ToolbarItem_Theme {
            get {
                return ResourceManager.GetString("A_ToolbarItem_Theme", resourceCulture);
            }
        }
        
        public static string A_User {
            get {
                return ResourceManager.GetString("A_User", resourceCulture);
            }
        }
        
        public static string AcademySelection_EnterApiAddress {
            get {
                return ResourceManager.GetString("AcademySelection_EnterApiAddress", resourceCulture);
            }
        }
        
        public static string AcademySelection_SearchAcademy {
            get {
                return ResourceManager.GetString("AcademySelection_SearchAcademy", resourceCulture);
            }
        }
        
        public static string AcademySelection_SelectAcademy {
            get {
                return ResourceManager.GetString("AcademySelection_SelectAcademy", resourceCulture);
            }
        }
        
        public static string AcademySelection_UseCustomApi {
            get {
                return ResourceManager.GetString("AcademySelection_UseCustomApi", resourceCulture);
            }
        }
        
        public static string AppDescription {
            get {
                return ResourceManager.GetString("AppDescription", resourceCulture);
            }
        }
        
        public static string AppLock_NotSupported {
            get {
                return ResourceManager.GetString("AppLock_NotSupported", resourceCulture);
            }
        }
        
        public static string AppName {
            get {
                return ResourceManager.GetString("AppName", resourceCulture);
            }
        }
        
        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string ClassScheduleDetails_EventDetails {
            get {
                return ResourceManager.GetString("ClassScheduleDetails_EventDetails", resourceCulture);
            }
        }
        
        public static string ClassScheduleDetails_Lecturers {
            get {
                return ResourceManager.GetString("ClassScheduleDetails_Lecturers", resourceCulture);
            }
        }
        
        public static string ClassScheduleList_MyGroupPlan {
            get {
                return ResourceManager.GetString("ClassScheduleList_MyGroupPlan", resourceCulture);
            }
        }
        
        public static string ClassScheduleList_MyPlan {
            get {
                return ResourceManager.GetString("ClassScheduleList_MyPlan", resourceCulture);
            }
        }
        
        public static string ClassSchedules_Building_Classrooms {
            get {
                return ResourceManager.GetString("ClassSchedules_Building_Classrooms", resourceCulture);
            }
        }
        
        public static string ClassSchedules_Building_ShowOnMap {
            get {
                return ResourceManager.GetString("ClassSchedules_Building_ShowOnMap", resourceCulture);
            }
        }
        
        public static string ClassSchedules_EmptySchedule {
            get {
                return ResourceManager.GetString("ClassSchedules_EmptySchedule", resourceCulture);
            }
        }
        
        public static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }
        
        public static string CollectionEmpty_Description {
            get {
                return ResourceManager.GetString("CollectionEmpty_Description", resourceCulture);
            }
        }
        
        public static string CollectionEmpty_Title {
            get {
                return ResourceManager.GetString("CollectionEmpty_Title", resourceCulture);
            }
        }
        
        public static string CompanyName {
            get {
                return ResourceManager.GetString("CompanyName", resourceCulture);
            }
        }
        
        public static string Dashboard_Widget_AvgGradeCurrent {
            get {
                return ResourceManager.GetString("Dashboard_Widget_AvgGradeCurrent", resourceCulture);
            }
        }
        
        public static string Dashboard_Widget_AvgGradePrevious {
            get {
                return ResourceManager.GetString("Dashboard_Widget_AvgGradePrevious", resourceCulture);
            }
        }
        
        public static string Dashboard_Widget_AvgGradeTotal {
            get {
                return ResourceManager.GetString("Dashboard_Widget_AvgGradeTotal", resourceCulture);
            }
        }
        
        public static string Dashboard_Widget_CourseSummary {
            get {
                return ResourceManager.GetString("Dashboard_Widget_CourseSummary", resourceCulture);
            }
        }
        
        public static string DebugMode {
            get {
                return ResourceManager.GetString("DebugMode", resourceCulture);
            }
        }
        
        public static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        public static string Ects {
            get {
                return ResourceManager.GetString("Ects", resourceCulture);
            }
        }
        
        public static string Enabled {
            get {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string Error_FailedToOpenFile {
            get {
                return ResourceManager.GetString("Error_FailedToOpenFile", resourceCulture);
            }
        }
        
        public static string Error_FailedToSendReport {
            get {
                return ResourceManager.GetString("Error_FailedToSendReport", resourceCulture);
            }
        }
        
        public static string Error_Local {
            get {
                return ResourceManager.GetString("Error_Local", resourceCulture);
            }
        }
        
        public static string Error_Network {
            get {
                return ResourceManager.GetString("Error_Network", resourceCulture);
            }
        }
        
        public static string Error_NoLicence {
            get {
                return ResourceManager.GetString("Error_NoLicence", resourceCulture);
            }
        }
        
        public static string Error_Server {
            get {
                return ResourceManager.GetString("Error_Server", resourceCulture);
            }
        }
        
        public static string FileDownloadFail {
            get {
                return ResourceManager.GetString("FileDownloadFail", resourceCulture);
            }
        }
        
        public static string FileDownloadSuccess {
            get {
                return ResourceManager.GetString("FileDownloadSuccess", resourceCulture);
            }
        }
        
        public static string FinancesCharges_Deadline {
            get {
                return ResourceManager.GetString("FinancesCharges_Deadline", resourceCulture);
            }
        }
        
        public static string FinancesCharges_Details {
            get {
                return ResourceManager.GetString("FinancesCharges_Details", resourceCulture);
            }
        }
        
        public static string FinancesCharges_Discount {
            get {
                return ResourceManager.GetString("FinancesCharges_Discount", resourceCulture);
            }
        }
        
        public static string FinancesCharges_Expired {
            get {
                return ResourceManager.GetString("FinancesCharges_Expired", resourceCulture);
            }
        }
        
        public static string FinancesCharges_Filters {
            get {
                return ResourceManager.GetString("FinancesCharges_Filters", resourceCulture);
            }
        }
        
        public static string FinancesCharges_Filters_Search {
            get {
                return ResourceManager.GetString("FinancesCharges_Filters_Search", resourceCulture);
            }
        }
        
        public static string FinancesCharges_Filters_ShowOnlyUnpaid {
            get {
                return ResourceManager.GetString("FinancesCharges_Filters_ShowOnlyUnpaid", resourceCulture);
            }
        }
        
        public static string FinancesCharges_Instalment {
            get {
                return ResourceManager.GetString("FinancesCharges_Instalment", resourceCulture);
            }
        }
        
        public static string FinancesCharges_Interest {
            get {
                return ResourceManager.GetString("FinancesCharges_Interest", resourceCulture);
            }
        }
        
        public static string FinancesCharges_LastPayment {
            get {
                return ResourceManager.GetString("FinancesCharges_LastPayment", resourceCulture);
            }
        }
        
        public static string FinancesCharges_PayOnline {
            get {
                return ResourceManager.GetString("FinancesCharges_PayOnline", resourceCulture);
            }
        }
        
        public static string FinancesCharges_Remission {
            get {
                return ResourceManager.GetString("FinancesCharges_Remission", resourceCulture);
            }
        }
        
        public static string FinancesSummary_AccountNumber {
            get {
                return ResourceManager.GetString("FinancesSummary_AccountNumber", resourceCulture);
            }
        }
        
        public static string FinancesSummary_BalanceDetails {
            get {
                return ResourceManager.GetString("FinancesSummary_BalanceDetails", resourceCulture);
            }
        }
        
        public static string FinancesSummary_CurrentBalance {
            get {
                return ResourceManager.GetString("FinancesSummary_CurrentBalance", resourceCulture);
            }
        }
        
        public static string ForcedFinances_Continue {
            get {
                return ResourceManager.GetString("ForcedFinances_Continue", resourceCulture);
            }
        }
        
        public static string ForcedFinances_DescCloseToLimit {
            get {
                return ResourceManager.GetString("ForcedFinances_DescCloseToLimit", resourceCulture);
            }
        }
        
        public static string ForcedFinances_DescOverTheLimit {
            get {
                return ResourceManager.GetString("ForcedFinances_DescOverTheLimit", resourceCulture);
            }
        }
        
        public static string ForcedFinances_ReloginAfterPayment {
            get {
                return ResourceManager.GetString("ForcedFinances_ReloginAfterPayment", resourceCulture);
            }
        }
        
        public static string ForcedFinances_TitleCloseToLimit {
            get {
                return ResourceManager.GetString("ForcedFinances_TitleCloseToLimit", resourceCulture);
            }
        }
        
        public static string ForcedFinances_TitleOverTheLimit {
            get {
                return ResourceManager.GetString("ForcedFinances_TitleOverTheLimit", resourceCulture);
            }
        }
        
        public static string ForcedPolls_CompleteLater {
            get {
                return ResourceManager.GetString("ForcedPolls_CompleteLater", resourceCulture);
            }
        }
        
        public static string Help_AccessibilityDeclaration {
            get {
                return ResourceManager.GetString("Help_AccessibilityDeclaration", resourceCulture);
            }
        }
        
        public static string Help_Contact {
            get {
                return ResourceManager.GetString("Help_Contact", resourceCulture);
            }
        }
        
        public static string Help_FAQ {
            get {
                return ResourceManager.GetString("Help_FAQ", resourceCulture);
            }
        }
        
        public static string Help_PrivacyPolicy {
            get {
                return ResourceManager.GetString("Help_PrivacyPolicy", resourceCulture);
            }
        }
        
        public static string IdCard_Mlegitymacja_ActivationCode {
            get {
                return ResourceManager.GetString("IdCard_Mlegitymacja_ActivationCode", resourceCulture);
            }
        }
        
        public static string IdCard_Mlegitymacja_QrCode {
            get {
                return ResourceManager.GetString("IdCard_Mlegitymacja_QrCode", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_Help {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_Help", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_HelpContent {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_HelpContent", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_Order {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_Order", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_Status {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_Status", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_Status_0 {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_Status_0", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_Status_0_desc {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_Status_0_desc", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_Status_1 {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_Status_1", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_Status_1_desc {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_Status_1_desc", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_Status_2 {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_Status_2", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_Status_2_desc {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_Status_2_desc", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_Status_3 {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_Status_3", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_Status_3_desc {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_Status_3_desc", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_Status_4 {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_Status_4", resourceCulture);
            }
        }
        
        public static string IdCards_Mlegitymacja_Status_4_desc {
            get {
                return ResourceManager.GetString("IdCards_Mlegitymacja_Status_4_desc", resourceCulture);
            }
        }
        
        public static string IdCards_Number {
            get {
                return ResourceManager.GetString("IdCards_Number", resourceCulture);
            }
        }
        
        public static string IdCards_PhysicalCard {
            get {
                return ResourceManager.GetString("IdCards_PhysicalCard", resourceCulture);
            }
        }
        
        public static string IdCards_Status {
            get {
                return ResourceManager.GetString("IdCards_Status", resourceCulture);
            }
        }
        
        public static string IdCards_Unavailable {
            get {
                return ResourceManager.GetString("IdCards_Unavailable", resourceCulture);
            }
        }
        
        public static string Inbox_AttachmentSaved {
            get {
                return ResourceManager.GetString("Inbox_AttachmentSaved", resourceCulture);
            }
        }
        
        public static string Inbox_FailedToOpenAttachment {
            get {
                return ResourceManager.GetString("Inbox_FailedToOpenAttachment", resourceCulture);
            }
        }
        
        public static string Inbox_FailedToSaveAttachment {
            get {
                return ResourceManager.GetString("Inbox_FailedToSaveAttachment", resourceCulture);
            }
        }
        
        public static string Inbox_Filters {
            get {
                return ResourceManager.GetString("Inbox_Filters", resourceCulture);
            }
        }
        
        public static string Inbox_Filters_Priority {
            get {
                return ResourceManager.GetString("Inbox_Filters_Priority", resourceCulture);
            }
        }
        
        public static string Inbox_Filters_Priority__1 {
            get {
                return ResourceManager.GetString("Inbox_Filters_Priority__1", resourceCulture);
            }
        }
        
        public static string Inbox_Filters_Priority_0 {
            get {
                return ResourceManager.GetString("Inbox_Filters_Priority_0", resourceCulture);
            }
        }
        
        public static string Inbox_Filters_Priority_1 {
            get {
                return ResourceManager.GetString("Inbox_Filters_Priority_1", resourceCulture);
            }
        }
        
        public static string Inbox_Filters_Priority_2 {
            get {
                return ResourceManager.GetString("Inbox_Filters_Priority_2", resourceCulture);
            }
        }
        
        public static string Inbox_Filters_Search {
            get {
                return ResourceManager.GetString("Inbox_Filters_Search", resourceCulture);
            }
        }
        
        public static string Inbox_Filters_ShowOnlyUnread {
            get {
                return ResourceManager.GetString("Inbox_Filters_ShowOnlyUnread", resourceCulture);
            }
        }
        
        public static string Inbox_YouHaveUnreadMessages {
            get {
                return ResourceManager.GetString("Inbox_YouHaveUnreadMessages", resourceCulture);
            }
        }
        
        public static string LecturerProfile_Consultations {
            get {
                return ResourceManager.GetString("LecturerProfile_Consultations", resourceCulture);
            }
        }
        
        public static string LecturerProfile_ContactInfo {
            get {
                return ResourceManager.GetString("LecturerProfile_ContactInfo", resourceCulture);
            }
        }
        
        public static string LecturerProfile_ShowSchedule {
            get {
                return ResourceManager.GetString("LecturerProfile_ShowSchedule", resourceCulture);
            }
        }
        
        public static string Loading {
            get {
                return ResourceManager.GetString("Loading", resourceCulture);
            }
        }
        
        public static string LockScreen_ApplicationLocked {
            get {
                return ResourceManager.GetString("LockScreen_ApplicationLocked", resourceCulture);
            }
        }
        
        public static string LockScreen_Unlock {
            get {
                return ResourceManager.GetString("LockScreen_Unlock", resourceCulture);
            }
        }
        
        public static string Login_Password {
            get {
                return ResourceManager.GetString("Login_Password", resourceCulture);
            }
        }
        
        public static string Login_SignIn {
            get {
                return ResourceManager.GetString("Login_SignIn", resourceCulture);
            }
        }
        
        public static string Login_Username {
            get {
                return ResourceManager.GetString("Login_Username", resourceCulture);
            }
        }
        
        public static string NetworkError_CheckYourInternetConnection {
            get {
                return ResourceManager.GetString("NetworkError_CheckYourInternetConnection", resourceCulture);
            }
        }
        
        public static string NetworkError_NoInternetConnection {
            get {
                return ResourceManager.GetString("NetworkError_NoInternetConnection", resourceCulture);
            }
        }
        
        public static string NetworkError_TryAgain {
            get {
                return ResourceManager.GetString("NetworkError_TryAgain", resourceCulture);
            }
        }
        
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        public static string NextSemester {
            get {
                return ResourceManager.GetString("NextSemester", resourceCulture);
            }
        }
        
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string Notice {
            get {
                return ResourceManager.GetString("Notice", resourceCulture);
            }
        }
        
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        public static string Permissions_Denied {
            get {
                return ResourceManager.GetString("Permissions_Denied", resourceCulture);
            }
        }
        
        public static string Permissions_Granted {
            get {
                return ResourceManager.GetString("Permissions_Granted", resourceCulture);
            }
        }
        
        public static string PollForm_ChangeLecturer {
            get {
                return ResourceManager.GetString("PollForm_ChangeLecturer", resourceCulture);
            }
        }
        
        public static string PollForm_FillRequiredFields {
            get {
                return ResourceManager.GetString("PollForm_FillRequiredFields", resourceCulture);
            }
        }
        
        public static string PollForm_YouAreInSection {
            get {
                return ResourceManager.GetString("PollForm_YouAreInSection", resourceCulture);
            }
        }
        
        public static string PollFormLecturerSelection_ChooseLecturers {
            get {
                return ResourceManager.GetString("PollFormLecturerSelection_ChooseLecturers", resourceCulture);
            }
        }
        
        public static string PollFormLecturerSelection_YouMustChooseLecturers {
            get {
                return ResourceManager.GetString("PollFormLecturerSelection_YouMustChooseLecturers", resourceCulture);
            }
        }
        
        public static string Polls_PollRequireLecturer {
            get {
                return ResourceManager.GetString("Polls_PollRequireLecturer", resourceCulture);
            }
        }
        
        public static string Previous {
            get {
                return ResourceManager.GetString("Previous", resourceCulture);
            }
        }
        
        public static string PrevSemester {
            get {
                return ResourceManager.GetString("PrevSemester", resourceCulture);
            }
        }
        
        public static string Profile_AlbumNumber {
            get {
                return ResourceManager.GetString("Profile_AlbumNumber", resourceCulture);
            }
        }
        
        public static string Profile_ChangeCourse {
            get {
                return ResourceManager.GetString("Profile_ChangeCourse", resourceCulture);
            }
        }
        
        public static string Profile_ChangePassword {
            get {
                return ResourceManager.GetString("Profile_ChangePassword", resourceCulture);
            }
        }
        
        public static string Profile_CourseOfStudy {
            get {
                return ResourceManager.GetString("Profile_CourseOfStudy", resourceCulture);
            }
        }
        
        public static string Profile_Department {
            get {
                return ResourceManager.GetString("Profile_Department", resourceCulture);
            }
        }
        
        public static string Profile_FieldOfStudy {
            get {
                return ResourceManager.GetString("Profile_FieldOfStudy", resourceCulture);
            }
        }
        
        public static string Profile_NewPassword {
            get {
                return ResourceManager.GetString("Profile_NewPassword", resourceCulture);
            }
        }
        
        public static string Profile_ObtainedDegree {
            get {
                return ResourceManager.GetString("Profile_ObtainedDegree", resourceCulture);
            }
        }
        
        public static string Profile_OldPassword {
            get {
                return ResourceManager.GetString("Profile_OldPassword", resourceCulture);
            }
        }
        
        public static string Profile_Password_ChangeError {
            get {
                return ResourceManager.GetString("Profile_Password_ChangeError", resourceCulture);
            }
        }
        
        public static string Profile_Password_ChangeSuccess {
            get {
                return ResourceManager.GetString("Profile_Password_ChangeSuccess", resourceCulture);
            }
        }
        
        public static string Profile_Password_OldNewSame {
            get {
                return ResourceManager.GetString("Profile_Password_OldNewSame", resourceCulture);
            }
        }
        
        public static string Profile_Password_RepeatNewDifferent {
            get {
                return ResourceManager.GetString("Profile_Password_RepeatNewDifferent", resourceCulture);
            }
        }
        
        public static string Profile_RepeatNewPassword {
            get {
                return ResourceManager.GetString("Profile_RepeatNewPassword", resourceCulture);
            }
        }
        
        public static string Profile_Semester {
            get {
                return ResourceManager.GetString("Profile_Semester", resourceCulture);
            }
        }
        
        public static string Profile_Status {
            get {
                return ResourceManager.GetString("Profile_Status", resourceCulture);
            }
        }
        
        public static string Profile_StudyMode {
            get {
                return ResourceManager.GetString("Profile_StudyMode", resourceCulture);
            }
        }
        
        public static string Profile_Year {
            get {
                return ResourceManager.GetString("Profile_Year", resourceCulture);
            }
        }
        
        public static string ReportErrorPage_Continue {
            get {
                return ResourceManager.GetString("ReportErrorPage_Continue", resourceCulture);
            }
        }
        
        public static string ReportErrorPage_OpenLog {
            get {
                return ResourceManager.GetString("ReportErrorPage_OpenLog", resourceCulture);
            }
        }
        
        public static string ReportErrorPage_ReportIssue {
            get {
                return ResourceManager.GetString("ReportErrorPage_ReportIssue", resourceCulture);
            }
        }
        
        public static string ReportErrorPage_SubTitle {
            get {
                return ResourceManager.GetString("ReportErrorPage_SubTitle", resourceCulture);
            }
        }
        
        public static string ReportErrorPage_Title {
            get {
                return ResourceManager.GetString("ReportErrorPage_Title", resourceCulture);
            }
        }
        
        public static string Required {
            get {
                return ResourceManager.GetString("Required", resourceCulture);
            }
        }
        
        public static string RequiredWStar {
            get {
                return ResourceManager.GetString("RequiredWStar", resourceCulture);
            }
        }
        
        public static string ScholarshipAccruals_Amount {
            get {
                return ResourceManager.GetString("ScholarshipAccruals_Amount", resourceCulture);
            }
        }
        
        public static string ScholarshipAccruals_Date {
            get {
                return ResourceManager.GetString("ScholarshipAccruals_Date", resourceCulture);
            }
        }
        
        public static string ScholarshipAccruals_Status {
            get {
                return ResourceManager.GetString("ScholarshipAccruals_Status", resourceCulture);
            }
        }
        
        public static string ScholarshipDetails_Accruals {
            get {
                return ResourceManager.GetString("ScholarshipDetails_Accruals", resourceCulture);
            }
        }
        
        public static string ScholarshipDetails_Ruling {
            get {
                return ResourceManager.GetString("ScholarshipDetails_Ruling", resourceCulture);
            }
        }
        
        public static string ScholarshipDetails_RulingAccept {
            get {
                return ResourceManager.GetString("ScholarshipDetails_RulingAccept", resourceCulture);
            }
        }
        
        public static string ScholarshipDetails_RulingDate {
            get {
                return ResourceManager.GetString("ScholarshipDetails_RulingDate", resourceCulture);
            }
        }
        
        public static string ScholarshipDetails_RulingDownload {
            get {
                return ResourceManager.GetString("ScholarshipDetails_RulingDownload", resourceCulture);
            }
        }
        
        public static string ScholarshipDetails_RulingDownloadWarning {
            get {
                return ResourceManager.GetString("ScholarshipDetails_RulingDownloadWarning", resourceCulture);
            }
        }
        
        public static string ScholarshipDetails_RulingNo {
            get {
                return ResourceManager.GetString("ScholarshipDetails_RulingNo", resourceCulture);
            }
        }
        
        public static string ScholarshipDetails_RulingStatus {
            get {
                return ResourceManager.GetString("ScholarshipDetails_RulingStatus", resourceCulture);
            }
        }
        
        public static string ScholarshipDetails_ScholarshipSubmissionDate {
            get {
                return ResourceManager.GetString("ScholarshipDetails_ScholarshipSubmissionDate", resourceCulture);
            }
        }
        
        public static string ScholarshipDetails_ScholarshipSubmissionStatus {
            get {
                return ResourceManager.GetString("ScholarshipDetails_ScholarshipSubmissionStatus", resourceCulture);
            }
        }
        
        public static string ScholarshipDetails_ScholarshipType {
            get {
                return ResourceManager.GetString("ScholarshipDetails_ScholarshipType", resourceCulture);
            }
        }
        
        public static string ScholarshipDetails_ScholarshipTypeVariant {
            get {
                return ResourceManager.GetString("ScholarshipDetails_ScholarshipTypeVariant", resourceCulture);
            }
        }
        
        public static string ScholarshipDetails_ShowScholarshipSubmissionRuling {
            get {
                return ResourceManager.GetString("ScholarshipDetails_ShowScholarshipSubmissionRuling", resourceCulture);
            }
        }
        
        public static string Semester {
            get {
                return ResourceManager.GetString("Semester", resourceCulture);
            }
        }
        
        public static string Settings_Advanced {
            get {
                return ResourceManager.GetString("Settings_Advanced", resourceCulture);
            }
        }
        
        public static string Settings_Advanced_DumpLogs {
            get {
                return ResourceManager.GetString("Settings_Advanced_DumpLogs", resourceCulture);
            }
        }
        
        public static string Settings_Advanced_DumpLogsDescription {
            get {
                return ResourceManager.GetString("Settings_Advanced_DumpLogsDescription", resourceCulture);
            }
        }
        
        public static string Settings_Appearance {
            get {
                return ResourceManager.GetString("Settings_Appearance", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_ChangeDateFormat {
            get {
                return ResourceManager.GetString("Settings_Appearance_ChangeDateFormat", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_ChangeFontSize {
            get {
                return ResourceManager.GetString("Settings_Appearance_ChangeFontSize", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_ChangeLanguage {
            get {
                return ResourceManager.GetString("Settings_Appearance_ChangeLanguage", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_ChangeTheme {
            get {
                return ResourceManager.GetString("Settings_Appearance_ChangeTheme", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_ChangeThemeVariant {
            get {
                return ResourceManager.GetString("Settings_Appearance_ChangeThemeVariant", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_ChangeTimeFormat {
            get {
                return ResourceManager.GetString("Settings_Appearance_ChangeTimeFormat", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_DateFormat {
            get {
                return ResourceManager.GetString("Settings_Appearance_DateFormat", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_FontSize {
            get {
                return ResourceManager.GetString("Settings_Appearance_FontSize", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_Language {
            get {
                return ResourceManager.GetString("Settings_Appearance_Language", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_Theme {
            get {
                return ResourceManager.GetString("Settings_Appearance_Theme", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_Theme_Default {
            get {
                return ResourceManager.GetString("Settings_Appearance_Theme_Default", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_Theme_HighContrast {
            get {
                return ResourceManager.GetString("Settings_Appearance_Theme_HighContrast", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_ThemeVariant {
            get {
                return ResourceManager.GetString("Settings_Appearance_ThemeVariant", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_ThemeVariant_Dark {
            get {
                return ResourceManager.GetString("Settings_Appearance_ThemeVariant_Dark", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_ThemeVariant_Light {
            get {
                return ResourceManager.GetString("Settings_Appearance_ThemeVariant_Light", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_ThemeVariant_Unspecified {
            get {
                return ResourceManager.GetString("Settings_Appearance_ThemeVariant_Unspecified", resourceCulture);
            }
        }
        
        public static string Settings_Appearance_TimeFormat {
            get {
                return ResourceManager.GetString("Settings_Appearance_TimeFormat", resourceCulture);
            }
        }
        
        public static string Settings_Developer_FeatureManagement {
            get {
                return ResourceManager.GetString("Settings_Developer_FeatureManagement", resourceCulture);
            }
        }
        
        public static string Settings_DeveloperOptions {
            get {
                return ResourceManager.GetString("Settings_DeveloperOptions", resourceCulture);
            }
        }
        
        public static string Settings_False {
            get {
                return ResourceManager.GetString("Settings_False", resourceCulture);
            }
        }
        
        public static string Settings_Notifications {
            get {
                return ResourceManager.GetString("Settings_Notifications", resourceCulture);
            }
        }
        
        public static string Settings_Notifications_AppNotifications {
            get {
                return ResourceManager.GetString("Settings_Notifications_AppNotifications", resourceCulture);
            }
        }
        
        public static string Settings_Notifications_AsyncChange {
            get {
                return ResourceManager.GetString("Settings_Notifications_AsyncChange", resourceCulture);
            }
        }
        
        public static string Settings_Notifications_DevicePermission {
            get {
                return ResourceManager.GetString("Settings_Notifications_DevicePermission", resourceCulture);
            }
        }
        
        public static string Settings_Security {
            get {
                return ResourceManager.GetString("Settings_Security", resourceCulture);
            }
        }
        
        public static string Settings_Security_AppLock {
            get {
                return ResourceManager.GetString("Settings_Security_AppLock", resourceCulture);
            }
        }
        
        public static string Settings_True {
            get {
                return ResourceManager.GetString("Settings_True", resourceCulture);
            }
        }
        
        public static string Shell_ClassSchedules {
            get {
                return ResourceManager.GetString("Shell_ClassSchedules", resourceCulture);
            }
        }
        
        public static string Shell_ClassSchedules_Buildings {
            get {
                return ResourceManager.GetString("Shell_ClassSchedules_Buildings", resourceCulture);
            }
        }
        
        public static string Shell_ClassSchedules_MySchedule {
            get {
                return ResourceManager.GetString("Shell_ClassSchedules_MySchedule", resourceCulture);
            }
        }
        
        public static string Shell_CourseSelection {
            get {
                return ResourceManager.GetString("Shell_CourseSelection", resourceCulture);
            }
        }
        
        public static string Shell_Dashboard {
            get {
                return ResourceManager.GetString("Shell_Dashboard", resourceCulture);
            }
        }
        
        public static string Shell_Dormitories {
            get {
                return ResourceManager.GetString("Shell_Dormitories", resourceCulture);
            }
        }
        
        public static string Shell_Dormitories_Charges {
            get {
                return ResourceManager.GetString("Shell_Dormitories_Charges", resourceCulture);
            }
        }
        
        public static string Shell_Dormitories_Submissions {
            get {
                return ResourceManager.GetString("Shell_Dormitories_Submissions", resourceCulture);
            }
        }
        
        public static string Shell_Finances {
            get {
                return ResourceManager.GetString("Shell_Finances", resourceCulture);
            }
        }
        
        public static string Shell_Finances_Charges {
            get {
                return ResourceManager.GetString("Shell_Finances_Charges", resourceCulture);
            }
        }
        
        public static string Shell_Finances_Summary {
            get {
                return ResourceManager.GetString("Shell_Finances_Summary", resourceCulture);
            }
        }
        
        public static string Shell_Groups {
            get {
                return ResourceManager.GetString("Shell_Groups", resourceCulture);
            }
        }
        
        public static string Shell_Help {
            get {
                return ResourceManager.GetString("Shell_Help", resourceCulture);
            }
        }
        
        public static string Shell_Help_Video {
            get {
                return ResourceManager.GetString("Shell_Help_Video", resourceCulture);
            }
        }
        
        public static string Shell_IdCard {
            get {
                return ResourceManager.GetString("Shell_IdCard", resourceCulture);
            }
        }
        
        public static string Shell_Inbox {
            get {
                return ResourceManager.GetString("Shell_Inbox", resourceCulture);
            }
        }
        
        public static string Shell_Login {
            get {
                return ResourceManager.GetString("Shell_Login", resourceCulture);
            }
        }
        
        public static string Shell_Logout {
            get {
                return ResourceManager.GetString("Shell_Logout", resourceCulture);
            }
        }
        
        public static string Shell_Polls {
            get {
                return ResourceManager.GetString("Shell_Polls", resourceCulture);
            }
        }
        
        public static string Shell_Profile {
            get {
                return ResourceManager.GetString("Shell_Profile", resourceCulture);
            }
        }
        
        public static string Shell_Scholarships {
            get {
                return ResourceManager.GetString("Shell_Scholarships", resourceCulture);
            }
        }
        
        public static string Shell_Scholarships_Details {
            get {
                return ResourceManager.GetString("Shell_Scholarships_Details", resourceCulture);
            }
        }
        
        public static string Shell_Scholarships_ScholarshipPayouts {
            get {
                return ResourceManager.GetString("Shell_Scholarships_ScholarshipPayouts", resourceCulture);
            }
        }
        
        public static string Shell_Settings {
            get {
                return ResourceManager.GetString("Shell_Settings", resourceCulture);
            }
        }
        
        public static string Shell_SubjectDetails {
            get {
                return ResourceManager.GetString("Shell_SubjectDetails", resourceCulture);
            }
        }
        
        public static string Shell_Subjects {
            get {
                return ResourceManager.GetString("Shell_Subjects", resourceCulture);
            }
        }
        
        public static string Shell_SubjectSignup {
            get {
                return ResourceManager.GetString("Shell_SubjectSignup", resourceCulture);
            }
        }
        
        public static string Shell_Syllabus {
            get {
                return ResourceManager.GetString("Shell_Syllabus", resourceCulture);
            }
        }
        
        public static string Shell_SyllabusList {
            get {
                return ResourceManager.GetString("Shell_SyllabusList", resourceCulture);
            }
        }
        
        public static string Shell_SyllabusSubject {
            get {
                return ResourceManager.GetString("Shell_SyllabusSubject", resourceCulture);
            }
        }
        
        public static string Startup_ErrorRestoringSession {
            get {
                return ResourceManager.GetString("Startup_ErrorRestoringSession", resourceCulture);
            }
        }
        
        public static string SubjectDetails_ClassSchedule {
            get {
                return ResourceManager.GetString("SubjectDetails_ClassSchedule", resourceCulture);
            }
        }
        
        public static string SubjectDetails_Form {
            get {
                return ResourceManager.GetString("SubjectDetails_Form", resourceCulture);
            }
        }
        
        public static string SubjectDetails_Grades {
            get {
                return ResourceManager.GetString("SubjectDetails_Grades", resourceCulture);
            }
        }
        
        public static string SubjectDetails_Hours {
            get {
                return ResourceManager.GetString("SubjectDetails_Hours", resourceCulture);
            }
        }
        
        public static string SubjectDetails_Lecturers {
            get {
                return ResourceManager.GetString("SubjectDetails_Lecturers", resourceCulture);
            }
        }
        
        public static string SubjectDetails_ModuleForms {
            get {
                return ResourceManager.GetString("SubjectDetails_ModuleForms", resourceCulture);
            }
        }
        
        public static string SubjectDetails_PartialGrades {
            get {
                return ResourceManager.GetString("SubjectDetails_PartialGrades", resourceCulture);
            }
        }
        
        public static string SubjectDetails_PassForm {
            get {
                return ResourceManager.GetString("SubjectDetails_PassForm", resourceCulture);
            }
        }
        
        public static string SubjectList_AvgGrade {
            get {
                return ResourceManager.GetString("SubjectList_AvgGrade", resourceCulture);
            }
        }
        
        public static string SubjectList_MakeupSessionTimeFrame {
            get {
                return ResourceManager.GetString("SubjectList_MakeupSessionTimeFrame", resourceCulture);
            }
        }
        
        public static string SubjectList_SemesterNo {
            get {
                return ResourceManager.GetString("SubjectList_SemesterNo", resourceCulture);
            }
        }
        
        public static string SubjectList_SemesterState {
            get {
                return ResourceManager.GetString("SubjectList_SemesterState", resourceCulture);
            }
        }
        
        public static string SubjectList_SemesterSummary {
            get {
                return ResourceManager.GetString("SubjectList_SemesterSummary", resourceCulture);
            }
        }
        
        public static string SubjectList_SessionTimeFrame {
            get {
                return ResourceManager.GetString("SubjectList_SessionTimeFrame", resourceCulture);
            }
        }
        
        public static string SubjectList_SignOutConfirm {
            get {
                return ResourceManager.GetString("SubjectList_SignOutConfirm", resourceCulture);
            }
        }
        
        public static string SubjectList_SignOutFromSubject {
            get {
                return ResourceManager.GetString("SubjectList_SignOutFromSubject", resourceCulture);
            }
        }
        
        public static string SubjectList_SignUpForSubject {
            get {
                return ResourceManager.GetString("SubjectList_SignUpForSubject", resourceCulture);
            }
        }
        
        public static string SubjectSignup_Limit {
            get {
                return ResourceManager.GetString("SubjectSignup_Limit", resourceCulture);
            }
        }
        
        public static string SubjectSyllabus_HourCount {
            get {
                return ResourceManager.GetString("SubjectSyllabus_HourCount", resourceCulture);
            }
        }
        
        public static string SubjectSyllabus_PassForm {
            get {
                return ResourceManager.GetString("SubjectSyllabus_PassForm", resourceCulture);
            }
        }
        
        public static string Temp_ChangeFont {
            get {
                return ResourceManager.GetString("Temp_ChangeFont", resourceCulture);
            }
        }
        
        public static string Temp_ChangeLanguage {
            get {
                return ResourceManager.GetString("Temp_ChangeLanguage", resourceCulture);
            }
        }
        
        public static string Temp_ChangeTheme {
            get {
                return ResourceManager.GetString("Temp_ChangeTheme", resourceCulture);
            }
        }
        
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
