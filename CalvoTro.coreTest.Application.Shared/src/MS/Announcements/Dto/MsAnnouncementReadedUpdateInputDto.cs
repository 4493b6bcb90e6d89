/*
 * Input that sets the Readed state of an announcement for a PersonId, with the time it was read.
 */
using CalvoTro.coreTest.Dto;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CalvoTro.coreTest.MS.Announcements.Dto
{
    public class MsAnnouncementReadedUpdateInputDto : MSBaseInputDto
    {
        /// <summary>
        /// An int is never null, so [Required] is met even when PersonId is 0.
        /// </summary>
        [Required]
        public int PersonId { get; set; }

        public bool Readed { get; set; }

        public DateTime ReadedDate { get; set; }

        public override void Normalize()
        {
        }

        public override IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Returning an empty list adds no checks beyond the attribute rules.
            return new List<ValidationResult>();
        }
    }
}
