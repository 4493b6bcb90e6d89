/*
 * A plain pair of strings, Name and Details, for one FAQ entry.
 */
namespace MobilnyStudent.Core.Models.Help
{
    public class FAQItem
    {
        public string Name { get; set; }
        public string Details { get; set; }
    }
}
