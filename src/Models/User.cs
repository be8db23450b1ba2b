/*
 * User registration and profile model validated through DataAnnotations and ExpressiveAnnotations
 * RequiredIf rules that read the instance's own properties. UserId zero is a registration, which
 * needs contact, supervisor, county, state and NDA data, plus a persona unless a role is set. A
 * non-zero id is an analyst update, adding analyst assignment and comment rules. UserStatus
 * 'Rejected' swaps the comment rule to AnalystRejectComments. UserPersona and UserRole are checked
 * together so that one of them is present.
 */
using System;
using System.ComponentModel.DataAnnotations;
using TalnoZa.Shared.CustomValidators;
using ExpressiveAnnotations.Attributes;

namespace TalnoZa.Shared.Models
{
    public class User
    {
        /// <summary>
        /// Zero marks a registration; non-zero ids trigger the review rules below.
        /// </summary>
        public int UserId { get; set; }
        [Required(ErrorMessage = "First Name must be provided")]
        public string? FirstName { get; set; }
        [Required(ErrorMessage = "Last Name must be provided")]
        public string? LastName { get; set; }
        public string? PositionRank { get; set; }
        public string? Agency { get; set; }
        public string? Phone { get; set; }
        /// <summary>
        /// Required and also checked for address format by EmailAddress.
        /// </summary>
        [Required(ErrorMessage = "Organization-Email must be provided")]
        [EmailAddress]
        public string? Email { get; set; }
        [Required(ErrorMessage = "County must be provided")]
        public string? County { get; set; }
        [Required(ErrorMessage = "Supervisor Name must be provided")]
        public string? SupervisorName { get; set; }
        [Required(ErrorMessage = "Supervisor Phone must be provided")]
        public string? SupervisorPhone { get; set; }
        [Required(ErrorMessage = "Supervisor Email must be provided")]
        [EmailAddress]
        public string? SupervisorEmail { get; set; }
        public string? PhysicalState { get; set; }
        public string? UserRegion { get; set; }
        public string? UserRegionOutOfState { get; set; }
        /// <summary>
        /// On registration the persona may be left empty only when UserRole is filled.
        /// </summary>
        [RequiredIf("UserId == 0 && (UserRole == null || UserRole =='')", ErrorMessage = "User Type must be provided")]
        public string? UserPersona { get; set; }
        /// <summary>
        /// The condition reads this same property, so an existing user fails with a null or empty
        /// analyst.
        /// </summary>
        [RequiredIf("UserId != 0 && (AssignedAnalyst == null || AssignedAnalyst =='')", ErrorMessage = "Please assign Analyst before updating the record")]
        public string? AssignedAnalyst { get; set; }
        /// <summary>
        /// Required on updates except when UserStatus is exactly 'Rejected'. For UserId 5 with
        /// status 'Rejected', this is optional and AnalystRejectComments becomes required instead.
        /// </summary>
        [RequiredIf("UserId != 0 && UserStatus != 'Rejected'", ErrorMessage = "Analyst Comments must be added when updating the record")]
        public string? AnalystComments { get; set; }
        public string? UserStatus { get; set; }
        [Required(ErrorMessage = "State must be provided")]
        public string? StateId { get; set; }
        [FutureDateValidator(ErrorMessage = "Registered Date cannot be in future")]
        public DateTime RegisteredDate { get; set; }
        /// <summary>
        /// Triggers only on the exact text 'Out Of State' in Agency.
        /// </summary>
        [RequiredIf("Agency == 'Out Of State'", ErrorMessage = "Other Agency must be filled when Out Of State selected for Agency")]
        public string? OtherAgency { get; set; }
        [RequiredIf("UserStatus == 'Rejected'", ErrorMessage = "Please enter reject comments")]
        public string? AnalystRejectComments { get; set; }
        /// <summary>
        /// Range from true to true lets only true pass, so an unticked NDA fails with this message.
        /// </summary>
        [Required, Range(typeof(bool), "true", "true",
              ErrorMessage = "Accepting NDA Terms is required")]
        
        public bool UserNDA { get; set; }
        /// <summary>
        /// Unvalidated, and non-nullable, so it defaults to DateTime.MinValue when unset.
        /// </summary>
        public DateTime NDAAcceptedDateTime { get; set; }
        /// <summary>
        /// On an update with no persona, a role is required, so an existing user needs at least one
        /// of the two. OneFieldAllowedValidator is given UserPersona as the other property, and its
        /// message rejects setting both.
        /// </summary>
        [RequiredIf("UserId != 0 && (UserPersona == null ||UserPersona == '')", ErrorMessage = "User Type or Fusion User Role one of them must be assigned before approving the user profile")]
        [OneFieldAllowedValidator(propertyName = "UserPersona", ErrorMessage = "You can't select both User Type & Fusion User Role, Please select just one of them")]
        public string? UserRole { get; set; }
        public string? NeedToKnow { get; set; }
        public bool UserIsSupervisor { get; set; }
        public bool OptOutOfBulletingEmails { get; set; }
    }
}
