namespace Abp.Application.Services.Dto
{
    /// <summary>
    /// Defines a limit on the number of returned results.
    /// </summary>
    public interface ILimitedResultRequest
    {
        /// <summary>
        /// Maximum result count should be returned. 
        /// This is generally used to limit result count on paging.
        /// </summary>
        int MaxResultCount { get; set; }
    }
}
