/*
 * Validation attribute that accepts null or an address whose part after the first '@' equals
 * AllowedDomain ignoring case; anything else yields an error on the validated member.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TalnoZa.Shared.CustomValidators
{
    public class EmailDomainValidator : ValidationAttribute
    {
        public string AllowedDomain { get; set; }


        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (value != null)
            {
                var tokens = value.ToString().Split('@');

                // Text without '@' gives one token and fails; for "u@a@b" only "a" is compared.
                if (tokens.Length > 1
                    && tokens[1].ToUpper() == AllowedDomain.ToUpper())
                    return null;

                return new ValidationResult(this.ErrorMessage, new[] { validationContext.MemberName });

            }
            return null;
        }     
           
       
    }
}
