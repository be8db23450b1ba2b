/*
 * Validation attribute that parses the value's text as a date and accepts it only when its
 * calendar date is today or earlier, compared with the local clock; null passes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TalnoZa.Shared.CustomValidators
{
    public class FutureDateValidator: ValidationAttribute
    {
        public string AllowedDomain { get; set; }


        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (value != null)
            {
                // Time of day is dropped on both sides; text that DateTime.Parse cannot read
                // throws instead of producing a validation error.
                if (DateTime.Parse(value.ToString()).Date <= DateTime.Now.Date)
                    return null;
                else
                    return new ValidationResult(this.ErrorMessage, new[] { validationContext.MemberName });

            }
            return null;
        }

       
    }
}
