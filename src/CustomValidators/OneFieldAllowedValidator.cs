/*
 * Validation attribute that makes two properties mutually exclusive: when the decorated property
 * holds a value, the property named by propertyName is read by reflection from the same object,
 * and an error is raised if it also holds one.
 */
using System.ComponentModel.DataAnnotations;

namespace TalnoZa.Shared.CustomValidators
{
    public class OneFieldAllowedValidator : ValidationAttribute
    {
        public string propertyName { get; set; }
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)

        {
            if (value != null && value != "")
            {
                // GetProperty looks up public properties case-sensitively, so propertyName must
                // match the property name exactly.
                var otherValue = validationContext.ObjectType.GetProperty(propertyName).GetValue(validationContext.ObjectInstance);

                if (otherValue == null || otherValue == "")
                {
                    return null;
                }
                else
                {
                    return new ValidationResult(this.ErrorMessage, new[] { validationContext.MemberName });
                }
            }
            else
            {
                // An empty decorated property passes whatever the other property holds.
                return null;
            }
        }
    }
}
