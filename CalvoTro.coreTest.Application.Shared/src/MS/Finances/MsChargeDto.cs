/*
 * Describes one charge in the finances view. Most amounts arrive as preformatted strings, while
 * CurrentState is a decimal that AmountState formats.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.Extensions;
using CalvoTro.coreTest.MS.Const;
using System;

namespace CalvoTro.coreTest.MS.Finances
{
    public class MsChargeDto : TaldanoBaseDto
    {
        public string Amortization { get; set; }
        public string Amount { get; set; }
        /// <summary>
        /// Nullable, unlike PaymentTerm, so a charge can exist without a payment date.
        /// </summary>
        public DateTime? DateOfPayment { get; set; }
        public string Discount { get; set; }
        public string Interest { get; set; }
        public string Name { get; set; }
        public DateTime PaymentTerm { get; set; }
        public string Expired { get; set; }

        public string CurrencyCode { get; set; }
        public decimal CurrentState { get; set; }
        /// <summary>
        /// Rounds to two decimals with the current culture's separator and appends the code. For
        /// example, 12.5 with CurrencyCode EUR gives 12.50 EUR; a null code leaves a trailing
        /// space.
        /// </summary>
        public string AmountState => CurrentState.ToString("0.00") + " " + CurrencyCode;

        public ChargeState Type { get; set; }

        public string Status { get; set; }
        public MsColorType ColorStatus { get; set; }

        /// <summary>
        /// Not serialized; derived from ColorStatus through TypeToHexColor on each read.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string ColorStatusHex
        {
            get
            {
                return ColorStatus.TypeToHexColor();
            }
        }
        
        public bool PayOnlineAvailable { get; set; }
    }
}
