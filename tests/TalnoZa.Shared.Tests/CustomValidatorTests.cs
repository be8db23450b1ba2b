/*
 * Checks two validators by calling GetValidationResult on them directly with one shared context,
 * and checks a forecast's Fahrenheit value. Each validator test covers a value that passes despite
 * differing in letter case, a null that passes, and values that fail with the configured message.
 */
using System.ComponentModel.DataAnnotations;
using TalnoZa.Shared.CustomValidators;

namespace TalnoZa.Shared.Tests
{
    /// <summary>
    /// Validators that callers run directly on a value, and the sample forecast.
    /// </summary>
    public class CustomValidatorTests
    {
        /// <summary>
        /// The context wraps a bare object and names the member "Analyst". The failure test expects
        /// that name back as the result's only member name.
        /// </summary>
        private static readonly ValidationContext Context = new(new object()) { MemberName = "Analyst" };

        [Fact]
        public void AnalystChanged_PassesSameValueInAnyCaseAndNull_FailsOtherValue()
        {
            var validator = new AnalystChangedValidator { OriginalValue = "Jo Smith", ErrorMessage = "changed" };

            // The original value differs from this one only in case, so the comparison is expected
            // to ignore case.
            Assert.Equal(ValidationResult.Success, validator.GetValidationResult("JO SMITH", Context));
            Assert.Equal(ValidationResult.Success, validator.GetValidationResult(null, Context));
            var failure = validator.GetValidationResult("Al Jones", Context)!;
            Assert.Equal("changed", failure.ErrorMessage);
            Assert.Equal(new[] { "Analyst" }, failure.MemberNames);
        }

        [Fact]
        public void EmailDomain_PassesAllowedDomainInAnyCaseAndNull_FailsOtherDomainOrNoAt()
        {
            var validator = new EmailDomainValidator { AllowedDomain = "State.sd.us", ErrorMessage = "domain" };

            Assert.Equal(ValidationResult.Success, validator.GetValidationResult("ann@state.SD.us", Context));
            Assert.Equal(ValidationResult.Success, validator.GetValidationResult(null, Context));
            Assert.Equal("domain", validator.GetValidationResult("ann@example.org", Context)?.ErrorMessage);
            // A value with no '@' fails even when it is exactly the allowed domain.
            Assert.Equal("domain", validator.GetValidationResult("state.sd.us", Context)?.ErrorMessage);
        }

        [Fact]
        public void WeatherForecast_20CelsiusIs67Fahrenheit()
        {
            // Pins the expected conversion: 20 °C must give 67 °F.
            Assert.Equal(67, new WeatherForecast { TemperatureC = 20 }.TemperatureF);
        }
    }
}
