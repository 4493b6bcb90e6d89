/*
 * ID card module with no settings beyond the inherited IsVisible flag.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.IdCard;

public class IdCardModule : Module
{
}
