namespace Abp.Application.Services.Dto
{
    /// <summary>
    /// Defines a paged request.
    /// </summary>
    public interface IPagedResultRequest : ILimitedResultRequest
    {
        /// <summary>
        /// Skip count (beginning of the page).
        /// </summary>
        int SkipCount { get; set; }
    }
}
