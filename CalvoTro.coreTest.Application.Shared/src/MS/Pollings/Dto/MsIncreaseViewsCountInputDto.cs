/*
 * A request listing polling ids whose view counts should be increased.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsIncreaseViewsCountInputDto : RequestIdDto
    {
        public MsIncreaseViewsCountInputDto()
        {
            PollingsIds = new List<int>();
        }

        /// <summary>
        /// A public field, not a property, started as an empty list.
        /// </summary>
        public IList<int> PollingsIds;
    }
}
