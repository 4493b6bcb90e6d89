/*
 * Finances summary submodule that has only the inherited IsVisible flag.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Finances;

public class FinancesSummaryModule : Module
{
}
