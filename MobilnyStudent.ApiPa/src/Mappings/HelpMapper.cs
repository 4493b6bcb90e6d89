/*
 * Copies help data into the help model, storing the privacy policy and conformity declaration
 * fields as URLs. Each FAQ question and answer is turned lazily into a name and details pair.
 */
using System.Linq;
using CalvoTro.coreTest.MS.Login.Dto;
using MobilnyStudent.Core.Models.Help;

namespace MobilnyStudent.ApiPa.Mappings
{
    public static class HelpMapper
    {
        public static HelpModel MapFrom(MsHelpDto dto)
        {
            return new HelpModel {
				Contact = dto.Contact,
				PrivacyPolicyUrl = dto.PrivacyPolicy,
				AccessibilityDeclarationUrl = dto.ConformityDeclaration,
                FAQItems = dto.Faq.Select(x => new FAQItem {
					Name = x.Question,
					Details = x.Answer
				})
			};
        }
    }
}
