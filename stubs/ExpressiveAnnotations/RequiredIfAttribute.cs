// Stand-in for ExpressiveAnnotations' RequiredIf attribute, which no registry here serves. It keeps
// only the member the models call; the expression is evaluated by System.Linq.Dynamic.Core.
using System.ComponentModel.DataAnnotations;
using System.Linq.Dynamic.Core;

namespace ExpressiveAnnotations.Attributes
{
    /// <summary>
    /// Makes the member it sits on required when the expression holds for the object being
    /// validated. The expression names the object's properties; '…' is a string literal.
    /// </summary>
    public class RequiredIfAttribute : ValidationAttribute
    {
        private readonly string expression;

        public RequiredIfAttribute(string expression)
        {
            this.expression = expression;
        }

        protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
        {
            if (value != null && !(value is string text && string.IsNullOrWhiteSpace(text)))
            {
                return ValidationResult.Success;
            }

            // The parser reads '…' as a character, so single quotes become double quotes.
            var condition = DynamicExpressionParser.ParseLambda(
                validationContext.ObjectType, typeof(bool), expression.Replace('\'', '"'));
            if ((bool)condition.Compile().DynamicInvoke(validationContext.ObjectInstance)!)
            {
                return new ValidationResult(ErrorMessage, new[] { validationContext.MemberName! });
            }

            return ValidationResult.Success;
        }
    }
}
