/*
 * Declares asynchronous access to ID card data, and ordering or revoking a card for a studId.
 */
using MobilnyStudent.Core.Models.Students.IdCards;

namespace MobilnyStudent.Core.Services.Students.IdCards;

public interface IIdCardsService
{
    Task<CardsWrapper> GetCardDataAsync(int studId, CancellationToken cancellationToken = default);
    
    /// <summary>
    /// The bool result reports whether the order went through.
    /// </summary>
    Task<bool> OrderAsync(int studId, CancellationToken cancellationToken = default);
    
    Task<bool> RevokeAsync(int id, int studId, CancellationToken cancellationToken = default);
}
