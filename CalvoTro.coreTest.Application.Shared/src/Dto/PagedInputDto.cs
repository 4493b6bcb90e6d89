/*
 * Paging input: page size and offset, each checked by a Range rule.
 */
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace CalvoTro.coreTest.Dto
{
    public class PagedInputDto : IPagedResultRequest
    {
        /// <summary>
        /// Page size. It defaults to 10, and validation rejects 0 or anything above 1000.
        /// </summary>
        [Range(1, 1000)]
        public int MaxResultCount { get; set; }

        /// <summary>
        /// Items to skip before the page starts; page 3 with a size of 10 gives SkipCount 20.
        /// </summary>
        [Range(0, int.MaxValue)]
        public int SkipCount { get; set; }

        public PagedInputDto()
        {
            MaxResultCount = 10;
        }
    }
}
