/*
 * Summarizes one polling: view counts, expiry date, and the edit and lecturer-choice flags.
 */
using CalvoTro.coreTest.Dto;
using Newtonsoft.Json;
using System;

namespace CalvoTro.coreTest.MS.Pollings.Dto
{
    public class MsPollingDataDto : TaldanoItemDto
    {
        public int Views { get; set; }
        public int ViewsMax { get; set; }
        public bool VerifyViewsCount { get; set; }

        /// <summary>
        /// Not serialized. It is true only when VerifyViewsCount is set and Views has reached
        /// ViewsMax: 3 of 3 locks, 2 of 3 does not.
        /// </summary>
        [JsonIgnore]
        public bool LockByViewsCount => VerifyViewsCount && Views >= ViewsMax;

        public DateTime ExpiryDate { get; set; }

        public bool Editable { get; set; }
        public bool CanChooseLecturer { get; set; }
    }
}
