/*
 * Finance charges submodule, shaped like the dormitory one, with one payment flag.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Finances;

public class FinancesChargesModule : Module
{
    public bool PayOnlineAvailable { get; set; }
}
