/*
 * FAQ entries stored as a string-to-string dictionary with unique keys, empty by default.
 */
using System.Collections.Generic;

namespace MobilnyStudent.Core.Models.Configuration.Modules.Help;

public class FAQModule : Module
{
    public IDictionary<string, string> Items { get; set; } = new Dictionary<string, string>();
}
