/*
 * Finances module grouping the summary and charges submodules, both null at first.
 */
namespace MobilnyStudent.Core.Models.Configuration.Modules.Finances;

public class FinancesModule : Module
{
    public FinancesSummaryModule Summary { get; set; }
    public FinancesChargesModule Charges { get; set; }
}
