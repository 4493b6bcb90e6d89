/*
 * Holds help content: contact, privacy policy and conformity declaration texts, plus FAQ entries.
 */
using CalvoTro.coreTest.Dto;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Login.Dto
{
    public class MsHelpDto : TaldanoBaseDto
    {
        public string Contact { get; set; }

        public string PrivacyPolicy { get; set; }

        public string ConformityDeclaration { get; set; }

        /// <summary>
        /// Initialized empty, so Faq is non-null unless someone assigns null.
        /// </summary>
        public IList<MsFaqItemDto> Faq { get; set; } = new List<MsFaqItemDto>();
    }
}
