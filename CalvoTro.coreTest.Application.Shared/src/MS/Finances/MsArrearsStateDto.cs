/*
 * Groups an account number, a list of arrears and a summary arrear into one finances state.
 */
using CalvoTro.coreTest.Dto;
using CalvoTro.coreTest.MS.Finances.Dto;
using System;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Finances
{
    public class MsArrearsStateDto : TaldanoBaseDto
    {
        /// <summary>
        /// Arrears starts as an empty list; Summary starts null.
        /// </summary>
        public MsArrearsStateDto()
        {
            Arrears = new List<MsArrearDto>();
        }

        public string AccountNumber { get; set; }

        /// <summary>
        /// Has no setter and no backing field. Every read returns DateTime.Now, the local time at
        /// that moment, so two reads can differ.
        /// </summary>
        public DateTime Date
        {
            get
            {
                return DateTime.Now;
            }
        }

        private IList<MsArrearDto> arrears;
        public MsArrearDto Summary { get; set; }

        public IList<MsArrearDto> Arrears
        {
            get { return arrears; }
            set { arrears = value; }
        }
    }
}
