/*
 * Base input with an integer Id, plus validation and normalization hooks that do nothing until a
 * subclass overrides them.
 */
using Abp.Runtime.Validation;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CalvoTro.coreTest.Dto
{
    public class BaseInputDto : IValidatableObject, IShouldNormalize
    {
        # region Fields
        private int id;
#       endregion

        /// <summary>
        /// Id is a non-nullable int, so [Required] accepts it even when it is left at 0.
        /// </summary>
        [Required]
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Yields no results, so only attribute rules apply unless an override adds cross-field
        /// checks.
        /// </summary>
        public virtual IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            yield break;
        }

        public virtual void Normalize()
        {

        }
    }
}
