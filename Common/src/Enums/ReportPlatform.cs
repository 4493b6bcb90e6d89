/*
 * Enum of three report platforms, numbered implicitly from zero upward.
 */
namespace Common.Enums
{
    public enum ReportPlatform
    {
        XtraReport,
        FastReport,
        FastReportNet
    }
}
