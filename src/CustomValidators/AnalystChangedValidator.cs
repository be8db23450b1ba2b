/*
 * Validation attribute that passes a null value or one whose text matches OriginalValue ignoring
 * case, and flags any other value against the member being validated.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TalnoZa.Shared.CustomValidators
{
    public class AnalystChangedValidator : ValidationAttribute
    {
        public string OriginalValue { get; set; }


        protected override ValidationResult IsValid(object value, ValidationContext validationContext)

        {
            if (value != null)
            {
                // Both sides go through ToLower, so "Abc" matches "aBC".
                if (!value.ToString().ToLower().Equals(OriginalValue.ToLower()))
                    return new ValidationResult(this.ErrorMessage, new[] { validationContext.MemberName });
            }
           
            return null;
        }
    }
}
