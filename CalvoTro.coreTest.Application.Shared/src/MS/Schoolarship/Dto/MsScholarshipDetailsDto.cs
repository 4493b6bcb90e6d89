/*
 * Scholarship application details, with the application's rulings and summaries of accruals and
 * payments. The file also declares the ruling type, and each class has a status enum with explicit
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalvoTro.coreTest.MS.Schoolarship.Dto
{
    public class MsScholarshipDetailsDto
    {
        public int Id { get; set; }
        public string TypeName { get; set; }
        public string TypeVariantName { get; set; }
        /// <summary>
        /// Joins the two names with " - ". A null part becomes empty, so TypeName "A" with a null
        /// TypeVariantName gives "A - ".
        /// </summary>
        public string FullTypeName => TypeName + " - " + TypeVariantName;
        public int Number { get; set; }
        public string Name { get; set; }
        public DateTime? ApplicationDate { get; set; }
        public Status ApplicationStatus { get; set; }
        public string ApplicationStatusString { get; set; }
        public IEnumerable<Ruling> Rulings { get; set; } = Enumerable.Empty<Ruling>();
        /// <summary>
        /// Returns the first ruling, or null when Rulings is empty, which is the default. Setting
        /// Rulings to null makes this getter throw ArgumentNullException.
        /// </summary>
        public Ruling Ruling => Rulings.FirstOrDefault();
        public MsSchoolarshipPaymentsDto Accruals { get; set; }
        public MsSchoolarshipPaymentsDto Payments { get; set; }

        /// <summary>
        /// Unknown is 0, so a status that was never set reads as Unknown.
        /// </summary>
        public enum Status
        {
            Unknown =0,
            Submitted = 1,
            Received = 2,
            Reviewed = 3,
        }
    }

    public class Ruling
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        public DateTime Date { get; set; }
        public RulingStatus Status { get; set; }
        public string StatusString { get; set; }
        public bool AcceptedRules { get; set; }
        public DateTime? AcceptedRulesDate { get; set; }
        /// <summary>
        /// True only when the rules were accepted and an acceptance date is present.
        /// </summary>
        public bool BlockAcceptRules => AcceptedRules && AcceptedRulesDate != null;

        /// <summary>
        /// Only these three explicit values are named. Unknown is 0, the value of an unset status.
        /// </summary>
        public enum RulingStatus
        {
            Unknown =0,
            Positive = 9,
            Negative = 10
        }
    }
}
