/*
 * Describes one scholarship application with its type names, status, rulings and payments.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MobilnyStudent.Core.Models.Students.Scholarships
{
    public class ScholarshipDetails
    {
        public enum Status
        {
            Unknown = 0,
            Submitted = 1,
            Received = 2,
            Reviewed = 3
        }

        public int Id { get; set; }
        public string TypeName { get; set; }
        public string TypeVariantName { get; set; }
        /// <summary>
        /// TypeName Social with TypeVariantName Basic gives "Social - Basic", while a null variant
        /// leaves "Social - ".
        /// </summary>
        public string FullTypeName => $"{TypeName} - {TypeVariantName}";
        public int Number { get; set; }
        public string Name { get; set; }
        public DateTime? ApplicationDate { get; set; }
        public Status ApplicationStatus { get; set; }
        public string ApplicationStatusString { get; set; }
        /// <summary>
        /// Ruling is the first entry of Rulings, read again on every access, or null when Rulings
        /// is empty.
        /// </summary>
        public Ruling Ruling => Rulings.FirstOrDefault();
        public IEnumerable<Ruling> Rulings { get; set; } = Enumerable.Empty<Ruling>();
        public IEnumerable<Payment> Payments { get; set; } = Enumerable.Empty<Payment>();
    }
}
