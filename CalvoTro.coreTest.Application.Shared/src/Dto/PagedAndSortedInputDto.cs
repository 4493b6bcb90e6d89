/*
 * Adds a Sorting string to PagedInputDto.
 */
using Abp.Application.Services.Dto;

namespace CalvoTro.coreTest.Dto
{
    public class PagedAndSortedInputDto : PagedInputDto, ISortedResultRequest
    {
        public string Sorting { get; set; }

        public PagedAndSortedInputDto()
        {
            // This repeats the base constructor, which has already set the same default of 10.
            MaxResultCount = 10;
        }
    }
}
