/*
 * Int-keyed DTO base. Its virtual GetRequestIdDto builds a request from this Id and leaves every
 * other request field at its default.
 */
using Abp.Application.Services.Dto;

namespace CalvoTro.coreTest.Dto
{
    public class TaldanoBaseDto : EntityDto<int>
    {
        public virtual RequestIdDto GetRequestIdDto()
        {
            return new RequestIdDto { Id = Id };
        }
    }
}
