/*
 * Declares asynchronous queries for a finances summary, a list of charges optionally filtered by
 * type, and a payment URI.
 */
namespace MobilnyStudent.Core.Services.Students.Finances;

public interface IFinancesService
{
    Task<Models.Students.Finances.FinancesState> GetSummaryAsync(int studId, CancellationToken cancellationToken = default);

    /// <summary>
    /// When chargeType is left null, no type filter is requested.
    /// </summary>
    Task<IEnumerable<Models.Students.Finances.Charge>> GetChargesAsync(int studId, int? chargeType = null, CancellationToken cancellationToken = default);

    Task<string> GetPaymentUriAsync(int chargeId, decimal amount, CancellationToken cancellationToken = default);
}
