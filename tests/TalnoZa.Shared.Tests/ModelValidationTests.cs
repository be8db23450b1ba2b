/*
 * Runs full DataAnnotations validation on each model and compares the errors as sorted "member:
 * message" strings, so extra or missing errors fail a test but their order does not. Each factory
 * builds a baseline model that passes. Each test changes one or two fields from that baseline and
 * lists exactly the errors the change should produce. Setting an id turns a Bulletin, Incident,
 * RFI or SAR into an update, which brings in the RequiredIf rules on analyst comments and analyst
 * assignment.
 */
using System.ComponentModel.DataAnnotations;
using TalnoZa.Shared.Models;

namespace TalnoZa.Shared.Tests
{
    /// <summary>
    /// Validates the models the way the library's callers do, so the RequiredIf rules run too.
    /// </summary>
    public class ModelValidationTests
    {
        /// <summary>
        /// Shared by every update test, because each of the four record models reports the same two
        /// messages.
        /// </summary>
        private const string UpdateComments = "Analyst Comments must be added when updating the record";
        private const string AssignAnalyst = "Please assign Analyst before updating the record";

        /// <summary>
        /// Passing true for validateAllProperties makes every validation attribute run, not only
        /// Required, so EmailAddress and the RequiredIf rules are checked too. The boolean result
        /// is ignored: an empty array means valid.
        /// </summary>
        private static string[] Validate(object model)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            // Multiple member names are joined with ",", and each result becomes one string such
            // as "Email: …".
            return results.Select(r => $"{string.Join(",", r.MemberNames)}: {r.ErrorMessage}").OrderBy(s => s).ToArray();
        }

        /// <summary>
        /// Both sides are sorted before they are compared. Calling this with no expected strings
        /// asserts that the model is fully valid.
        /// </summary>
        private static void AssertErrors(object model, params string[] expected)
        {
            Assert.Equal(expected.OrderBy(s => s), Validate(model));
        }

        /// <summary>
        /// No BulletinId is set, so the model is treated as new. Time and time zone are both left
        /// unset, so neither pairing rule fires.
        /// </summary>
        private static Bulletin NewBulletin() => new()
        {
            BulletinIncidentDate = DateTime.Today,
            BulletinIncidentLocation = "Pierre",
            BulletinDescription = "Break-in",
            BulletinFrequency = "Daily",
            ReporterName = "Ann Lee",
            ReporterEmail = "ann@example.org",
            ReporterPhone = "555-0100",
            BulletinNoticeType = "East",
            BulletinIncidentTitle = "Burglary",
        };

        /// <summary>
        /// Time and time zone are both set here, so the baseline already satisfies the
        /// time-needs-zone rule.
        /// </summary>
        private static Incident NewIncident() => new()
        {
            ReporterName = "Ann Lee",
            ReporterEmail = "ann@example.org",
            ReporterPhone = "555-0100",
            OrganizationType = "School",
            OrganizationName = "North High",
            IncidentDate = DateTime.Today,
            IncidentTime = "10:30",
            IncidentTimeZone = "CST",
            IncidentDescription = "Outage",
            IncidentImpact = "Low",
        };

        /// <summary>
        /// infoComp supplies the one request type the model needs, and a non-empty SubjectName
        /// keeps Comments optional.
        /// </summary>
        private static RFI NewRfi() => new()
        {
            RequestedDate = DateTime.Today,
            RequestorFirstName = "Ann",
            RequestorLastName = "Lee",
            RequestingAgency = "Highway Patrol",
            RequestorTelephone = "555-0100",
            RequestorEmail = "ann@example.org",
            TypeOfCase = "Fraud",
            infoComp = true,
            SubjectName = "John Doe",
        };

        /// <summary>
        /// ActTheft is the single activity flag that keeps ActOtherSpecify optional. IncidentTime
        /// is left unset, so no zone is needed.
        /// </summary>
        private static SAR NewSar() => new()
        {
            IncidentDate = DateTime.Today,
            IncidentDescription = "Loitering",
            IncidentAddress = "1 Main St",
            IncidentCity = "Pierre",
            IncidentState = "SD",
            ActTheft = true,
        };

        /// <summary>
        /// UserPersona is set and UserRole is left unset, because setting both fails validation.
        /// </summary>
        private static User NewUser() => new()
        {
            FirstName = "Ann",
            LastName = "Lee",
            Email = "ann@example.org",
            County = "Hughes",
            SupervisorName = "Bo Lee",
            SupervisorPhone = "555-0101",
            SupervisorEmail = "bo@example.org",
            StateId = "SD",
            UserNDA = true,
            UserPersona = "Analyst",
        };

        [Fact]
        public void Bulletin_NewIsValid_UpdateNeedsCommentsAndAnalyst()
        {
            AssertErrors(NewBulletin());

            var update = NewBulletin();
            // An id of 5 makes the record an update. Comments and analyst are then both required,
            // and each is reported on its own member.
            update.BulletinId = 5;
            AssertErrors(update, "AnalystComments: " + UpdateComments, "AssignedAnalyst: " + AssignAnalyst);
        }

        [Fact]
        public void Bulletin_TimeAndTimeZoneRequireEachOther()
        {
            var timeOnly = NewBulletin();
            // The rule works in both directions: each field is required when only the other one is
            // set.
            timeOnly.BulletinIncidentTime = "10:30";
            AssertErrors(timeOnly, "BulletinIncidentTimeZone: Time Zone must be selected when Time Entered");

            var zoneOnly = NewBulletin();
            zoneOnly.BulletinIncidentTimeZone = "CST";
            AssertErrors(zoneOnly, "BulletinIncidentTime: Incident time must be added when timezone selected");
        }

        [Fact]
        public void Bulletin_IncidentDateTomorrowFails()
        {
            var bulletin = NewBulletin();
            // Today passes and tomorrow fails, so the future check works at whole-day granularity.
            bulletin.BulletinIncidentDate = DateTime.Today.AddDays(1);
            AssertErrors(bulletin, "BulletinIncidentDate: Incident Date cannot be in future");
        }

        [Fact]
        public void BulletinBoard_EmptyReportsRequiredFields_FilledIsValid()
        {
            // An empty board reports one Required message for each of its five fields.
            AssertErrors(new BulletinBoard(),
                "BulletinBoardTitle: Title must be provided",
                "BulletinBoardFrequency: Frequency must be provided",
                "BulletinBoardKeywords: Keywords must be provided",
                "BulletinBoardRegion: Region must be provided",
                "BulletinBoardPersona: User Type must be provided");

            AssertErrors(new BulletinBoard
            {
                BulletinBoardTitle = "Weekly",
                BulletinBoardFrequency = "Weekly",
                BulletinBoardKeywords = "theft",
                BulletinBoardRegion = "East",
                BulletinBoardPersona = "Analyst",
            });
        }

        [Fact]
        public void Email_RequiresRegionUserTypeBodyAndSubject()
        {
            AssertErrors(new Email(),
                "MsgRegion: Region must be provided",
                "MsgUserType: User Type must be provided",
                "MsgBody: Message Body must be provided",
                "MsgSubject: Message Subject must be provided");
        }

        [Fact]
        public void Incident_CompleteIsValid_TimeNeedsZone_DateNotInFuture()
        {
            AssertErrors(NewIncident());

            var noZone = NewIncident();
            // The time stays "10:30" from the baseline, so removing only the zone triggers the
            // rule.
            noZone.IncidentTimeZone = null;
            AssertErrors(noZone, "IncidentTimeZone: Time Zone must be filled when Time Entered");

            var future = NewIncident();
            future.IncidentDate = DateTime.Today.AddDays(1);
            AssertErrors(future, "IncidentDate: Incident Date cannot be in future");
        }

        [Fact]
        public void Incident_UpdateNeedsCommentsAndAnalyst()
        {
            var update = NewIncident();
            update.IncidentId = 9;
            AssertErrors(update, "AnalystComments: " + UpdateComments, "AssignedAnalyst: " + AssignAnalyst);
        }

        [Fact]
        public void Rfi_CompleteIsValid_NeedsARequestTypeAndASubject()
        {
            AssertErrors(NewRfi());

            var noType = NewRfi();
            // With no request flag set, the error is reported on OtherRequestingTypes, the field
            // that would name an unlisted type.
            noType.infoComp = false;
            AssertErrors(noType, "OtherRequestingTypes: Please select the type of request or type the name of request in Other");
            // Any single request flag, here infoNDexSearch instead of infoComp, clears the error.
            noType.infoNDexSearch = true;
            AssertErrors(noType);

            var noSubject = NewRfi();
            // An empty string counts as no subject, so Comments become required.
            noSubject.SubjectName = "";
            AssertErrors(noSubject, "Comments: Comments are required when no data was entered under Subject of Investigation");
        }

        [Fact]
        public void Rfi_OtherAgencyNeededOnlyForExactOther()
        {
            var rfi = NewRfi();
            rfi.RequestingAgency = "Other";
            AssertErrors(rfi, "OtherAgency: Other Agency must be filled when Other selected for Agency Name");
            // The match is case-sensitive: lower-case "other" does not require OtherAgency.
            rfi.RequestingAgency = "other";
            AssertErrors(rfi);
        }

        [Fact]
        public void Rfi_UpdateNeedsCommentsAnalyst_AssignedDateOnlyOnceAssigned()
        {
            var update = NewRfi();
            update.RFIId = 7;
            AssertErrors(update, "AnalystComments: " + UpdateComments, "AssignedAnalyst: " + AssignAnalyst);

            // Assigning an analyst replaces the assign-analyst error with an assigned-date error.
            // Comments are still required.
            update.AssignedAnalyst = "Jo";
            AssertErrors(update,
                "AnalystComments: " + UpdateComments,
                "AnalystAssignedDate: Please update Assigned-Date when assigning Analyst to RFI");
        }

        [Fact]
        public void Sar_NeedsAnActivity_TimeNeedsZone_UpdateNeedsCommentsAndAnalyst()
        {
            AssertErrors(NewSar());

            var noActivity = NewSar();
            // Clearing the only activity flag reports the error on ActOtherSpecify.
            noActivity.ActTheft = false;
            AssertErrors(noActivity, "ActOtherSpecify: Please select the type of Activity or type the name of Activity in Other");

            var noZone = NewSar();
            // The SAR baseline has no time, so adding a time alone requires a zone.
            noZone.IncidentTime = "10:30";
            AssertErrors(noZone, "IncidentTimeZone: Time Zone must be selected when Time Entered");

            var update = NewSar();
            update.SARId = 4;
            AssertErrors(update, "AnalystComments: " + UpdateComments, "AssignedAnalyst: " + AssignAnalyst);
        }

        [Fact]
        public void User_NewIsValid_NdaMustBeAccepted_EmailMustBeWellFormed()
        {
            AssertErrors(NewUser());

            var noNda = NewUser();
            noNda.UserNDA = false;
            // Two independent failures in one model: the NDA is not accepted, and an address
            // without '@' fails with the standard EmailAddress message.
            noNda.Email = "ann.example.org";
            AssertErrors(noNda,
                "UserNDA: Accepting NDA Terms is required",
                "Email: The Email field is not a valid e-mail address.");
        }

        [Fact]
        public void User_PersonaAndRoleTogetherFail()
        {
            var user = NewUser();
            // The baseline already has a persona, so adding any role fails, and the error is
            // reported on UserRole.
            user.UserRole = "Admin";
            AssertErrors(user, "UserRole: You can't select both User Type & Fusion User Role, Please select just one of them");
        }

        [Fact]
        public void User_RejectedNeedsRejectComments_OutOfStateNeedsOtherAgency()
        {
            var rejected = NewUser();
            rejected.UserId = 3;
            rejected.AssignedAnalyst = "Jo";
            // With an id, an assigned analyst and the "Rejected" status together, the only
            // expected error is the one for missing reject comments.
            rejected.UserStatus = "Rejected";
            AssertErrors(rejected, "AnalystRejectComments: Please enter reject comments");

            var outOfState = NewUser();
            // The exact agency text "Out Of State" makes OtherAgency required.
            outOfState.Agency = "Out Of State";
            AssertErrors(outOfState, "OtherAgency: Other Agency must be filled when Out Of State selected for Agency");
        }
    }
}
