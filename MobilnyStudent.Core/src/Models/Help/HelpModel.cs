/*
 * Bundles contact text, two URL strings and FAQ entries. The URLs are not validated, and FAQItems
 * starts empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Help
{
    public class HelpModel
    {
        public string Contact { get; set; }
        public string PrivacyPolicyUrl { get; set; }
        public string AccessibilityDeclarationUrl { get; set; }
        public IEnumerable<FAQItem> FAQItems { get; set; } = Enumerable.Empty<FAQItem>();
    }
}
