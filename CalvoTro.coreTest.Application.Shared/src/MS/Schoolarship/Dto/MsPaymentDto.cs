/*
 * One payment, with the amount as text, a date and a status. StatusColorHex converts StatusColor
 * on each read and is kept out of JSON by JsonIgnore.
 */
using System;

using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Extensions;
using CalvoTro.coreTest.MS.Const;

using Newtonsoft.Json;

namespace CalvoTro.coreTest.MS.Schoolarship.Dto
{
    public class MsPaymentDto : TaldanoBaseDto
    {
        public string Amount { get; set; }

        public DateTime Date { get; set; }

        public string Status { get; set; }

        public MsColorType StatusColor { get; set; }

        [JsonIgnore]
        public string StatusColorHex => StatusColor.TypeToHexColor();
    }
}
