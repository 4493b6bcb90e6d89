/*
 * Wraps a list of dormitory applications.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Dormitories.Dto
{
    public class MsDormitoryApplicationsDto : TaldanoBaseDto
    {
        public IList<MsDormitoryApplicationDto> Applications;

        /// <summary>
        /// Applications is a public field, not a property. It starts as an empty list, so callers
        /// can add to it without a null check.
        /// </summary>
        public MsDormitoryApplicationsDto()
        {
            Applications = new List<MsDormitoryApplicationDto>();
        }
    }
}
