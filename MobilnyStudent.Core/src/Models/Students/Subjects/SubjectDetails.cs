/*
 * A subject with its own grades plus the details of each of its modules, which start empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Students.Subjects
{
    public class SubjectDetails : SubjectModuleDetails
    {
        public IEnumerable<SubjectModuleDetails> SubjectModules { get; set; } = Enumerable.Empty<SubjectModuleDetails>();
    }
}
