/*
 * Schedule event models. An event extends ScheduleEventBase with descriptive strings, a nested
 * type holding the schedule kind, a name and color, and a sequence of lecturers. Each lecturer
 * adds a replacement type and a color to the common Lecturer.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.Json.Serialization;

namespace MobilnyStudent.Core.Models.ClassSchedules;

public class ClassScheduleEventLecturer : Common.Lecturer
{
    public int ReplacementType { get; set; }
    public Color Color { get; set; }
}

public class ClassScheduleEvent : ScheduleEventBase
{
    public class ClassScheduleEventType
    {
        public ScheduleType Type { get; set; }
        public string Name { get; set; }
        public string ColorHex { get; set; }
        /// <summary>
        /// Color is read through the ColorConverter named in the attribute and stays Transparent
        /// when the JSON omits it. ColorHex is a separate string and is not kept in sync with it.
        /// </summary>
        [JsonConverter(typeof(ColorConverter))] public Color Color { get; set; } = Color.Transparent;
    }

    public string Name { get; set; }
    public string Form { get; set; }
    public string PassForm { get; set; }
    public string Group { get; set; }
    public string Address { get; set; }
    public string Location { get; set; }
    public ClassScheduleEventType Type { get; set; }
    public string Label { get; set; }
    public string Comments { get; set; }

    /// <summary>
    /// Starts as an empty sequence, so code can enumerate it without a null check unless something
    /// assigns null.
    /// </summary>
    public IEnumerable<ClassScheduleEventLecturer> Lecturers { get; set; } =
        Enumerable.Empty<ClassScheduleEventLecturer>();
}
