namespace Abp.Application.Services.Dto
{
    /// <summary>
    /// Simply defines a Sorting option.
    /// </summary>
    public interface ISortedResultRequest
    {
        /// <summary>
        /// Sorting information.
        /// Example: "Name ASC, Age DESC".
        /// </summary>
        string Sorting { get; set; }
    }
}
