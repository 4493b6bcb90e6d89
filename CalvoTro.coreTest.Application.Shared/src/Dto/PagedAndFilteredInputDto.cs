/*
 * Paging input with a free-text Filter. MaxResultCount is 10 unless set, and validation rejects
 * values outside 1–1000. SkipCount must not be negative.
 */
using Abp.Application.Services.Dto;
using System.ComponentModel.DataAnnotations;

namespace CalvoTro.coreTest.Dto
{
    public class PagedAndFilteredInputDto : IPagedResultRequest
    {
        [Range(1, 1000)]
        public int MaxResultCount { get; set; }

        [Range(0, int.MaxValue)]
        public int SkipCount { get; set; }

        public string Filter { get; set; }

        public PagedAndFilteredInputDto()
        {
            MaxResultCount = 10;
        }
    }
}
