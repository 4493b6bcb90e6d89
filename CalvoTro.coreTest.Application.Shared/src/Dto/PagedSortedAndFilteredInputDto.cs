/*
 * Paging with a default size of 10, a Sorting string and a free-text Filter.
 */
namespace CalvoTro.coreTest.Dto
{
    public class PagedSortedAndFilteredInputDto : PagedAndSortedInputDto
    {
        public string Filter { get; set; }
    }
}
