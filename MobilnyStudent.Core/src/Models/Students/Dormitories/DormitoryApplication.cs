/*
 * Describes one dormitory application with its dates, state, rejection details, semester range and
 * room.
 */
using System;
using System.Drawing;

namespace MobilnyStudent.Core.Models.Students.Dormitories
{
    public class DormitoryApplication
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public string Definition { get; set; }
        public string Comment { get; set; }
        public string RejectionReason { get; set; }
        public bool RejectionVisible { get; set; }
        public string State { get; set; }
        /// <summary>
        /// StateColor is a System.Drawing.Color and is Color.Empty when unset. RejectionVisible is
        /// set on its own and is not derived from RejectionReason.
        /// </summary>
        public Color StateColor { get; set; }
        public string SemesterFrom { get; set; }
        public string SemesterTo { get; set; }
        public string Room { get; set; }
    }
}
