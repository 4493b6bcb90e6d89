/*
 * Holds one arrears amount as preformatted text, together with a color.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Extensions;
using CalvoTro.coreTest.MS.Const;

namespace CalvoTro.coreTest.MS.Finances.Dto
{
    public class MsArrearDto : TaldanoBaseDto
    {
        public string Amount { get; set; }
        public MsColorType AmountColor { get; set; }

        /// <summary>
        /// JsonIgnore keeps this out of JSON. It is derived from AmountColor through TypeToHexColor
        /// on each read.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string AmountColorHex
        {
            get
            {
                return AmountColor.TypeToHexColor();
            }
        }
    }
}
