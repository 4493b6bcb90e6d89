/*
 * Same as BaseInputDto, but Id and the person fields come from RequestIdDto. Validate yields
 * nothing and Normalize does nothing until a subclass overrides them.
 */
using Abp.Runtime.Validation;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CalvoTro.coreTest.Dto
{
    public class MSBaseInputDto : RequestIdDto, IValidatableObject, IShouldNormalize
    {
        public virtual IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            yield break;
        }
        
        public virtual void Normalize()
        {
            
        }
    }
}
