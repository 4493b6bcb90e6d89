/*
 * General help text fields plus an FAQ that is created up front, so it is non-null unless
 * overwritten.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Help;

public class GeneralHelpModule : Module
{
    public string Contact { get; set; }
    public string PrivacyPolicy { get; set; }
    public string AccessibilityDeclaration { get; set; }
    public FAQModule FAQ { get; set; } = new();
}
