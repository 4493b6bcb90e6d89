/*
 * One scholarship payment with a preformatted amount, a date and a status string.
 */
using System;

namespace MobilnyStudent.Core.Models.Students.Scholarships
{
    public class Payment
    {
        public int Id { get; set; }
        public string Amount { get; set; }
        public DateTime Date { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Returns Status unchanged.
        /// </summary>
        public string StatusString => Status;
    }
}
