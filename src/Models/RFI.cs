/*
 * Request-for-information model validated through DataAnnotations and ExpressiveAnnotations
 * RequiredIf rules, whose string expressions read other properties of the same instance. Three
 * cross-field rules shape a request. At least one info flag must be ticked or OtherRequestingTypes
 * filled. At least one subject field must be filled or Comments given. Choosing 'Other' as agency
 * requires OtherAgency. RFIId zero means a new request; any other value adds the analyst
 * assignment, date and comment rules.
 */
using TalnoZa.Shared.CustomValidators;
using System;
using System.ComponentModel.DataAnnotations;
using ExpressiveAnnotations.Attributes;

namespace TalnoZa.Shared.Models
{
    public class RFI
    {
        /// <summary>
        /// Zero marks a new request; the update-only rules below fire only for non-zero ids.
        /// </summary>
        public int RFIId { get; set; }

        /// <summary>
        /// Required and also passed to FutureDateValidator, whose message rejects future dates.
        /// </summary>
        [Required(ErrorMessage = "Date must be provided")]
        [FutureDateValidator(ErrorMessage = "Requested Date cannot be in future")]
        public DateTime RequestedDate { get; set; }
        [Required(ErrorMessage = "First Name must be provided")]
        public string? RequestorFirstName { get; set; }
        [Required(ErrorMessage = "Last Name must be provided")]
        public string? RequestorLastName { get; set; }
        [Required(ErrorMessage = "Agency must be provided")]
        public string? RequestingAgency { get; set; }
        [Required(ErrorMessage = "Phone Number must be provided")]
        public string? RequestorTelephone { get; set; }
        [Required(ErrorMessage = "Email must be provided")]
        public string? RequestorEmail { get; set; }
        [Required(ErrorMessage = "Type of Case must be provided")]
        public string? TypeOfCase { get; set; }
        public string? AgencyCaseNumber { get; set; }
        /// <summary>
        /// The expression is built by joining string pieces and names all 29 info flags.
        /// OtherRequestingTypes becomes required only when every flag is false. If infoNCIC alone
        /// is true, the condition is false and the field is optional. A new flag must be added to
        /// this expression by name, or a request with only that flag ticked will still demand
        /// OtherRequestingTypes.
        /// </summary>
        [RequiredIf("infoComp == false && infoEcourts == false && infoPhoto == false && info3pack == false &&"
                 + "infoSDlabour == false && infoTLO == false && infoCLEAR == false && infoLEXUS == false && infoSDHP == false && infoSocial == false && infoCriminalHistory == false &&"
                 + "infoSDDCI == false && infoFederalMotorCheck == false && infoDLPhoto == false && infoSFPD == false && infoInsuranceClaim == false &&"
                 + "infoVehRegistration == false && infoNCIC == false && infoHomelandInquiry == false && infoCarfax == false && infoPhoneSearch == false && infoAddressSearch == false && infoSDDOC == false && infoSocialProtest == false && infoFinCinCheck == false && infoDiceCheck == false && infoSDPartialPlate == false && infoNDexSearch == false && infoRequestfromOtherStates == false "
                 + "", ErrorMessage = "Please select the type of request or type the name of request in Other")]
        public string? OtherRequestingTypes { get; set; } 
        /// <summary>
        /// Each subject field is optional alone; the rule on Comments requires at least one of them
        /// or a comment.
        /// </summary>
        public string? SubjectName { get; set; }
        public string? SubjectBusinessName { get; set; }
        public string? SubjectMailingAddress { get; set; }
        public string? SubjectRace { get; set; }
        public string? SubjectGender { get; set; }
        /// <summary>
        /// SubjectDOB is not named in the Comments condition, so a date of birth alone still leaves
        /// Comments required.
        /// </summary>
        public DateTime? SubjectDOB { get; set; }
        public string? SubjectSSN { get; set; }
        public string? SubjectDLNumber { get; set; }
        public string? SubjectDLStateId { get; set; }
        public string? SubjectVIN { get; set; }
        public string? SubjectLicPlate { get; set; }
        public string? SubjectLicPlateStateId { get; set; }
        public string? SubjectRegisteredOwner { get; set; }
        public string? SubjectVehicleYear { get; set; }
        public string? SubjectVehicleMake { get; set; }
        public string? SubjectVehicleModel { get; set; }
        public string? SubjectTelephone { get; set; }
        public string? SubjectMobile { get; set; }
        /// <summary>
        /// The condition lists the 17 string subject fields and is true only when each is null or
        /// empty. With only SubjectVIN filled, it is false and Comments is optional. With none
        /// filled, Comments must be given.
        /// </summary>
        [RequiredIf("(SubjectName == null|| SubjectName == '') && (SubjectBusinessName == null|| SubjectBusinessName == '') && (SubjectMailingAddress == null|| SubjectMailingAddress == '') && (SubjectRace == null ||SubjectRace == '') && (SubjectGender == null || SubjectGender == '')"
                 + "&& (SubjectSSN == null|| SubjectSSN == '') && (SubjectDLNumber == null|| SubjectDLNumber == '') && (SubjectDLStateId == null||SubjectDLStateId == '') && (SubjectVIN == null|| SubjectVIN == '') && (SubjectLicPlate == null|| SubjectLicPlate == '')"
                 + " && (SubjectLicPlateStateId == null || SubjectLicPlateStateId =='')"
                 + "&& (SubjectRegisteredOwner == null|| SubjectRegisteredOwner == '') && (SubjectVehicleYear == null|| SubjectVehicleYear == '') && (SubjectVehicleMake == null|| SubjectVehicleMake == '') && (SubjectVehicleModel == null|| SubjectVehicleModel == '') && (SubjectTelephone == null|| SubjectTelephone == '') && (SubjectMobile == null|| SubjectMobile== '')", 
                    ErrorMessage = "Comments are required when no data was entered under Subject of Investigation")]
        public string? Comments { get; set; }
        /// <summary>
        /// The condition reads this same property, so an existing request fails with a null or
        /// empty analyst.
        /// </summary>
        [RequiredIf("RFIId != 0 && (AssignedAnalyst == null || AssignedAnalyst =='')", ErrorMessage = "Please assign Analyst before updating the record")]
        public string? AssignedAnalyst { get; set; }
        /// <summary>
        /// On an update that has an analyst, the assigned date is required too, so saving an
        /// existing request needs both. FutureDateValidator also runs on the date.
        /// </summary>
        [FutureDateValidator(ErrorMessage = "Assigned Date cannot be in future")]
        [RequiredIf("RFIId != 0 && (AssignedAnalyst != null && AssignedAnalyst !='')", ErrorMessage = "Please update Assigned-Date when assigning Analyst to RFI")]
        public DateTime? AnalystAssignedDate { get; set; }
        /// <summary>
        /// Applies to every update, whatever else changed.
        /// </summary>
        [RequiredIf("RFIId != 0", ErrorMessage = "Analyst Comments must be added when updating the record")]
        public string? AnalystComments { get; set; }
        public string? RFIStatus { get; set; }
        public bool infoComp { get; set; }
        public bool infoEcourts { get; set; }
        public bool infoPhoto { get; set; }
        public bool info3pack { get; set; }
        public bool infoSDlabour { get; set; }
        public bool infoTLO { get; set; }
        public bool infoCLEAR { get; set; }
        public bool infoLEXUS { get; set; }
        public bool infoSDHP { get; set; }
        public bool infoSocial { get; set; }
        public bool infoCriminalHistory { get; set; }
        public bool infoSDDCI { get; set; }
        public bool infoFederalMotorCheck { get; set; }
        public bool infoDLPhoto { get; set; }
        public bool infoSFPD { get; set; }
        public bool infoInsuranceClaim { get; set; }
        public bool infoVehRegistration { get; set; }
        public bool infoNCIC { get; set; }
        public bool infoHomelandInquiry { get; set; }
        public bool infoCarfax { get; set; }
        public bool infoPhoneSearch { get; set; }
        public bool infoRequestfromOtherStates { get; set; }
        public bool infoAddressSearch { get; set; }
        public bool infoSDDOC { get; set; }
        public bool infoSocialProtest { get; set; }
        public bool infoFinCinCheck { get; set; }
        public bool infoDiceCheck { get; set; }
        public bool infoSDPartialPlate { get; set; }
        public bool infoNDexSearch { get; set; }
        /// <summary>
        /// Related objects with no validation; the required agency is the RequestingAgency string.
        /// </summary>
        public Agency? Agency { get; set; }
        public State? State { get; set; }
        /// <summary>
        /// Triggers only on the exact text 'Other' in RequestingAgency; any other value leaves this
        /// optional.
        /// </summary>
        [RequiredIf("RequestingAgency == 'Other'", ErrorMessage = "Other Agency must be filled when Other selected for Agency Name")]
        public string? OtherAgency { get; set; }
        public string? RFICommunicationMessages { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime RFIDeleteDate { get; set; }
    }
}
