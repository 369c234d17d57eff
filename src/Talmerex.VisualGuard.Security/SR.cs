/*
 * Produces the security core's message strings without any resource lookup: every member forwards
 * a fixed key, plus whatever arguments it takes, to Keys.GetString. That method returns the bare
 * key when there are no arguments and otherwise appends the arguments, formatted with the current
 * culture. Argument-free messages are read-only properties. Messages with values are methods with
 * a fixed count of object parameters, and a last group takes a params array that is handed on as
 * it is. Nothing is cached: each read builds a new string, and the class keeps no state.
 */
using System;
using System.Globalization;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Messages of the security core. The resource file behind them was not shipped and no
    /// designer comment gives their texts: each message is its key followed by its arguments.
    /// </summary>
    internal static class SR
    {
        /// <summary>
        /// Holds only GetString, which every SR member calls as Keys.GetString; no member builds
        /// its text any other way, so changing this one method changes the rendering of every
        /// message at once.
        /// </summary>
        internal static class Keys
        {
            /// <summary>
            /// Builds the text from the key and the arguments alone. Traced:
            /// GetString("UserNameNotFound", "user1", 3) returns "UserNameNotFound: user1, 3", and
            /// GetString("NullText") returns "NullText". An unknown or misspelled key is never
            /// rejected; it is simply echoed back as the message.
            /// </summary>
            internal static string GetString(string key, params object[] args)
            {
                // A null array and a zero-length array are treated alike and yield the bare key
                // with no colon. A params call with nothing after the key produces the empty
                // array, and passing a null object[] straight through produces the null case.
                if (args == null || args.Length == 0)
                    return key;
                // Formats each argument with the current thread's culture at the moment of the
                // call, so output can differ between threads: 1.5 becomes "1.5" under en-US but
                // "1,5" under fr-FR. Convert.ToString turns a null element into an empty string. A
                // value that is neither IConvertible nor IFormattable falls back to its own
                // ToString().
                string[] parts = Array.ConvertAll(args, a => Convert.ToString(a, CultureInfo.CurrentCulture));
                // Joins the key, a colon and a space, then the pieces separated by comma and
                // space, so the two arguments "a" and "b" give "Key: a, b". The separator is not
                // escaped: a single argument "a, b" produces exactly the same text as those two
                // arguments.
                return key + ": " + string.Join(", ", parts);
            }
        }

        /// <summary>
        /// With no arguments GetString echoes the key, so this property returns exactly
        /// "AccountLockedOutLogMessage". The string is built again on every read, because nothing
        /// stores it.
        /// </summary>
        internal static string AccountLockedOutLogMessage { get { return Keys.GetString("AccountLockedOutLogMessage"); } }
        /// <summary>
        /// Title and Message keys differ only by their suffix, so this property and the one before
        /// it return two distinct words, and a log entry built from both shows each key once.
        /// </summary>
        internal static string AccountLockedOutLogTitle { get { return Keys.GetString("AccountLockedOutLogTitle"); } }
        internal static string AppCreationLogMessage { get { return Keys.GetString("AppCreationLogMessage"); } }
        internal static string AppCreationLogTitle { get { return Keys.GetString("AppCreationLogTitle"); } }
        internal static string AppDeletionLogMessage { get { return Keys.GetString("AppDeletionLogMessage"); } }
        internal static string AppDeletionLogTitle { get { return Keys.GetString("AppDeletionLogTitle"); } }
        internal static string AppDeploymentActionLogMessage { get { return Keys.GetString("AppDeploymentActionLogMessage"); } }
        internal static string AppDeploymentActionLogTitle { get { return Keys.GetString("AppDeploymentActionLogTitle"); } }
        internal static string AppModificationLogMessage { get { return Keys.GetString("AppModificationLogMessage"); } }
        internal static string AppModificationLogTitle { get { return Keys.GetString("AppModificationLogTitle"); } }
        internal static string ApplicationNameChangedLogMessage { get { return Keys.GetString("ApplicationNameChangedLogMessage"); } }
        internal static string ApplicationNameChangedLogTitle { get { return Keys.GetString("ApplicationNameChangedLogTitle"); } }
        /// <summary>
        /// This Title has no Message counterpart among these members. It still follows the same
        /// rule and returns its own key, "ApplicationSettingModificationTitle".
        /// </summary>
        internal static string ApplicationSettingModificationTitle { get { return Keys.GetString("ApplicationSettingModificationTitle"); } }
        /// <summary>
        /// Takes no parameters, so GetString receives only the key here. Any detail the caller
        /// wants in the text must be concatenated to the returned value by the caller.
        /// </summary>
        internal static string AttemptingEntraAuthenticationUsingClientCredential { get { return Keys.GetString("AttemptingEntraAuthenticationUsingClientCredential"); } }
        /// <summary>
        /// The four ClearLog message keys are separate properties rather than one method with
        /// arguments. Choosing among them is left to the caller, and none of them carries a value
        /// in its text.
        /// </summary>
        internal static string ClearLogForApplicationMessage { get { return Keys.GetString("ClearLogForApplicationMessage"); } }
        internal static string ClearLogForApplicationOlderThanMessage { get { return Keys.GetString("ClearLogForApplicationOlderThanMessage"); } }
        internal static string ClearLogMessage { get { return Keys.GetString("ClearLogMessage"); } }
        internal static string ClearLogOlderThanMessage { get { return Keys.GetString("ClearLogOlderThanMessage"); } }
        /// <summary>
        /// Never contains a colon. Contrast ClearLogForApplicationTitle among the methods, which
        /// takes one argument and appends it after "ClearLogForApplicationTitle: ".
        /// </summary>
        internal static string ClearLogTitle { get { return Keys.GetString("ClearLogTitle"); } }
        /// <summary>
        /// Returns "ConditionNotReturnBoolean" with nothing appended. No value from the call site
        /// can reach this text through SR.
        /// </summary>
        internal static string ConditionNotReturnBoolean { get { return Keys.GetString("ConditionNotReturnBoolean"); } }
        internal static string CurrentValueAttributeDefaultValue { get { return Keys.GetString("CurrentValueAttributeDefaultValue"); } }
        internal static string CurrentValueAttributeDescription { get { return Keys.GetString("CurrentValueAttributeDescription"); } }
        /// <summary>
        /// Returns the key itself, which contains no {0}-style format items. If it is used as a
        /// composite format string, string.Format has nothing to replace and gives the key back
        /// unchanged.
        /// </summary>
        internal static string DefaultLogTemplate { get { return Keys.GetString("DefaultLogTemplate"); } }
        internal static string DuplicateClientCredentialMessage { get { return Keys.GetString("DuplicateClientCredentialMessage"); } }
        internal static string EmailExistMessage { get { return Keys.GetString("EmailExistMessage"); } }
        /// <summary>
        /// The three page messages are separate keys, and the caller picks one. Since none of them
        /// takes arguments, the offending number does not appear in the returned text.
        /// </summary>
        internal static string ExceptionBadPageIndex { get { return Keys.GetString("ExceptionBadPageIndex"); } }
        internal static string ExceptionBadPageSize { get { return Keys.GetString("ExceptionBadPageSize"); } }
        internal static string ExceptionBadPageSizePageIndex { get { return Keys.GetString("ExceptionBadPageSizePageIndex"); } }
        /// <summary>
        /// Both hash-algorithm messages return only their keys, so the two cases stay
        /// distinguishable by the key word alone.
        /// </summary>
        internal static string ExceptionCastingHashAlgorithmInstance { get { return Keys.GetString("ExceptionCastingHashAlgorithmInstance"); } }
        internal static string ExceptionCreatingHashAlgorithmInstance { get { return Keys.GetString("ExceptionCreatingHashAlgorithmInstance"); } }
        internal static string ExceptionEmptyApplicationID { get { return Keys.GetString("ExceptionEmptyApplicationID"); } }
        internal static string ExceptionInvalidAuthenticationMode { get { return Keys.GetString("ExceptionInvalidAuthenticationMode"); } }
        internal static string ExceptionNoCurrentLoggedOnUser { get { return Keys.GetString("ExceptionNoCurrentLoggedOnUser"); } }
        internal static string ExceptionResetPasswordNotSupported { get { return Keys.GetString("ExceptionResetPasswordNotSupported"); } }
        internal static string ExceptionResetPasswordWithoutAnswerNotSupported { get { return Keys.GetString("ExceptionResetPasswordWithoutAnswerNotSupported"); } }
        internal static string ExceptionTokenZero { get { return Keys.GetString("ExceptionTokenZero"); } }
        internal static string ExceptionUserNotUpdatable { get { return Keys.GetString("ExceptionUserNotUpdatable"); } }
        internal static string IdentityAppClientCreationLogMessage { get { return Keys.GetString("IdentityAppClientCreationLogMessage"); } }
        internal static string IdentityAppClientCreationLogTitle { get { return Keys.GetString("IdentityAppClientCreationLogTitle"); } }
        internal static string IdentityAppClientDeletionLogMessage { get { return Keys.GetString("IdentityAppClientDeletionLogMessage"); } }
        internal static string IdentityAppClientDeletionLogTitle { get { return Keys.GetString("IdentityAppClientDeletionLogTitle"); } }
        internal static string IdentityAppClientUpdationLogMessage { get { return Keys.GetString("IdentityAppClientUpdationLogMessage"); } }
        internal static string IdentityAppClientUpdationLogTitle { get { return Keys.GetString("IdentityAppClientUpdationLogTitle"); } }
        internal static string IdentityServerCreationLogMessage { get { return Keys.GetString("IdentityServerCreationLogMessage"); } }
        internal static string IdentityServerCreationLogTitle { get { return Keys.GetString("IdentityServerCreationLogTitle"); } }
        internal static string IdentityServerDeletionLogMessage { get { return Keys.GetString("IdentityServerDeletionLogMessage"); } }
        internal static string IdentityServerDeletionLogTitle { get { return Keys.GetString("IdentityServerDeletionLogTitle"); } }
        internal static string IdentityServerSuccessfullLogonAttemptLogMessage { get { return Keys.GetString("IdentityServerSuccessfullLogonAttemptLogMessage"); } }
        internal static string IdentityServerSuccessfullLogonAttemptLogTitle { get { return Keys.GetString("IdentityServerSuccessfullLogonAttemptLogTitle"); } }
        internal static string IdentityServerUpdationLogMessage { get { return Keys.GetString("IdentityServerUpdationLogMessage"); } }
        internal static string IdentityServerUpdationLogTitle { get { return Keys.GetString("IdentityServerUpdationLogTitle"); } }
        internal static string InvalidChangePasswordAttemptLogMessage { get { return Keys.GetString("InvalidChangePasswordAttemptLogMessage"); } }
        internal static string InvalidChangePasswordAttemptLogTitle { get { return Keys.GetString("InvalidChangePasswordAttemptLogTitle"); } }
        /// <summary>
        /// InvalidEventIdValue and InvalidFieldPath take no arguments. InvalidEventName and
        /// InvalidField among the methods do, and they append the values they are given after a
        /// colon.
        /// </summary>
        internal static string InvalidEventIdValue { get { return Keys.GetString("InvalidEventIdValue"); } }
        internal static string InvalidFieldPath { get { return Keys.GetString("InvalidFieldPath"); } }
        internal static string InvalidLogonAttemptLogMessage { get { return Keys.GetString("InvalidLogonAttemptLogMessage"); } }
        internal static string InvalidLogonAttemptLogTitle { get { return Keys.GetString("InvalidLogonAttemptLogTitle"); } }
        internal static string InvalidSupportedAuthenticationMode { get { return Keys.GetString("InvalidSupportedAuthenticationMode"); } }
        /// <summary>
        /// The key is returned in full, however long; GetString does no truncation or shortening of
        /// any kind.
        /// </summary>
        internal static string MFAApplicationPolicyBlockedEnrollmentUrlMissing { get { return Keys.GetString("MFAApplicationPolicyBlockedEnrollmentUrlMissing"); } }
        internal static string MFAApplicationPolicyBlockedMessage { get { return Keys.GetString("MFAApplicationPolicyBlockedMessage"); } }
        internal static string MFAApplicationPolicyBlockedTitle { get { return Keys.GetString("MFAApplicationPolicyBlockedTitle"); } }
        internal static string MFAAuthenticationFailedMessage { get { return Keys.GetString("MFAAuthenticationFailedMessage"); } }
        internal static string MFAAuthenticationFailedTitle { get { return Keys.GetString("MFAAuthenticationFailedTitle"); } }
        internal static string MFAAuthenticationSkippedMessage { get { return Keys.GetString("MFAAuthenticationSkippedMessage"); } }
        internal static string MFAAuthenticationSkippedTitle { get { return Keys.GetString("MFAAuthenticationSkippedTitle"); } }
        /// <summary>
        /// Casing inside a key, such as the lower-case b in "NotAllowedbyLicense", is part of the
        /// key and therefore part of the returned message, character for character.
        /// </summary>
        internal static string MFAEmailNotAllowedbyLicenseMessage { get { return Keys.GetString("MFAEmailNotAllowedbyLicenseMessage"); } }
        internal static string MFAEmailNotAllowedbyLicenseTitle { get { return Keys.GetString("MFAEmailNotAllowedbyLicenseTitle"); } }
        internal static string MFAPolicyModificationLogTitle { get { return Keys.GetString("MFAPolicyModificationLogTitle"); } }
        internal static string MFASMSNotAllowedbyLicenseMessage { get { return Keys.GetString("MFASMSNotAllowedbyLicenseMessage"); } }
        internal static string MFASMSNotAllowedbyLicenseTitle { get { return Keys.GetString("MFASMSNotAllowedbyLicenseTitle"); } }
        internal static string MFATOTPNotAllowedbyLicenseMessage { get { return Keys.GetString("MFATOTPNotAllowedbyLicenseMessage"); } }
        internal static string MFATOTPNotAllowedbyLicenseTitle { get { return Keys.GetString("MFATOTPNotAllowedbyLicenseTitle"); } }
        /// <summary>
        /// Membership events are split into a Title and a Message property each. Neither of the two
        /// takes a value, so both return fixed text.
        /// </summary>
        internal static string MembershipPermissionGrantedLogMessage { get { return Keys.GetString("MembershipPermissionGrantedLogMessage"); } }
        internal static string MembershipPermissionGrantedLogTitle { get { return Keys.GetString("MembershipPermissionGrantedLogTitle"); } }
        internal static string MembershipPermissionRevokedLogMessage { get { return Keys.GetString("MembershipPermissionRevokedLogMessage"); } }
        internal static string MembershipPermissionRevokedLogTitle { get { return Keys.GetString("MembershipPermissionRevokedLogTitle"); } }
        /// <summary>
        /// Returns the literal "MembershipRoleName". Wherever this value is stored or compared, it
        /// is that key text that is stored or compared.
        /// </summary>
        internal static string MembershipRoleDescription { get { return Keys.GetString("MembershipRoleDescription"); } }
        internal static string MembershipRoleName { get { return Keys.GetString("MembershipRoleName"); } }
        /// <summary>
        /// The underscore belongs to the key, so the result is exactly "Membership_DuplicateEmail",
        /// not a phrase with spaces.
        /// </summary>
        internal static string Membership_DuplicateEmail { get { return Keys.GetString("Membership_DuplicateEmail"); } }
        internal static string Membership_DuplicateUserName { get { return Keys.GetString("Membership_DuplicateUserName"); } }
        internal static string Membership_InvalidAnswer { get { return Keys.GetString("Membership_InvalidAnswer"); } }
        internal static string Membership_InvalidComment { get { return Keys.GetString("Membership_InvalidComment"); } }
        internal static string Membership_InvalidEmail { get { return Keys.GetString("Membership_InvalidEmail"); } }
        internal static string Membership_InvalidPassword { get { return Keys.GetString("Membership_InvalidPassword"); } }
        internal static string Membership_InvalidQuestion { get { return Keys.GetString("Membership_InvalidQuestion"); } }
        internal static string Membership_InvalidUserName { get { return Keys.GetString("Membership_InvalidUserName"); } }
        internal static string Membership_InvalidWindowsAccount { get { return Keys.GetString("Membership_InvalidWindowsAccount"); } }
        /// <summary>
        /// Returns "Membership_No_error", a non-empty string, so a test for an empty message does
        /// not treat this value as no text.
        /// </summary>
        internal static string Membership_No_error { get { return Keys.GetString("Membership_No_error"); } }
        internal static string Membership_TooManyUsers { get { return Keys.GetString("Membership_TooManyUsers"); } }
        internal static string Membership_UserRejected { get { return Keys.GetString("Membership_UserRejected"); } }
        internal static string MinimumRuntimeVersionRequiredChangedLogMessage { get { return Keys.GetString("MinimumRuntimeVersionRequiredChangedLogMessage"); } }
        internal static string MinimumRuntimeVersionRequiredChangedLogTitle { get { return Keys.GetString("MinimumRuntimeVersionRequiredChangedLogTitle"); } }
        internal static string MissingMFAEnrollmentURLMessage { get { return Keys.GetString("MissingMFAEnrollmentURLMessage"); } }
        internal static string MissingMFAEnrollmentURLTitle { get { return Keys.GetString("MissingMFAEnrollmentURLTitle"); } }
        internal static string NoValidClientCredentialAvailable { get { return Keys.GetString("NoValidClientCredentialAvailable"); } }
        /// <summary>
        /// NoneText and NullText return the words "NoneText" and "NullText". These differ from the
        /// empty string that GetString itself puts in place of a null argument.
        /// </summary>
        internal static string NoneText { get { return Keys.GetString("NoneText"); } }
        internal static string NullText { get { return Keys.GetString("NullText"); } }
        /// <summary>
        /// PermissionAddedToRoleLogMessage and PermissionRemovedFromRoleLogMessage have no matching
        /// Title property among these members.
        /// </summary>
        internal static string PermissionAddedToRoleLogMessage { get { return Keys.GetString("PermissionAddedToRoleLogMessage"); } }
        internal static string PermissionCreationLogMessage { get { return Keys.GetString("PermissionCreationLogMessage"); } }
        internal static string PermissionCreationLogTitle { get { return Keys.GetString("PermissionCreationLogTitle"); } }
        internal static string PermissionDeletionLogMessage { get { return Keys.GetString("PermissionDeletionLogMessage"); } }
        internal static string PermissionDeletionLogTitle { get { return Keys.GetString("PermissionDeletionLogTitle"); } }
        internal static string PermissionModificationLogMessage { get { return Keys.GetString("PermissionModificationLogMessage"); } }
        internal static string PermissionModificationLogTitle { get { return Keys.GetString("PermissionModificationLogTitle"); } }
        internal static string PermissionRemovedFromRoleLogMessage { get { return Keys.GetString("PermissionRemovedFromRoleLogMessage"); } }
        internal static string PermissionSetCreationLogMessage { get { return Keys.GetString("PermissionSetCreationLogMessage"); } }
        internal static string PermissionSetCreationLogTitle { get { return Keys.GetString("PermissionSetCreationLogTitle"); } }
        internal static string PermissionSetDeletionLogMessage { get { return Keys.GetString("PermissionSetDeletionLogMessage"); } }
        internal static string PermissionSetDeletionLogTitle { get { return Keys.GetString("PermissionSetDeletionLogTitle"); } }
        internal static string PermissionSetModificationLogMessage { get { return Keys.GetString("PermissionSetModificationLogMessage"); } }
        internal static string PermissionSetModificationLogTitle { get { return Keys.GetString("PermissionSetModificationLogTitle"); } }
        /// <summary>
        /// Returns "Provider_Error" unchanged; the underscore form is kept, as with the Membership_
        /// keys.
        /// </summary>
        internal static string Provider_Error { get { return Keys.GetString("Provider_Error"); } }
        internal static string RepositoryMigrationLogTitle { get { return Keys.GetString("RepositoryMigrationLogTitle"); } }
        internal static string RepositorySettingModificationTitle { get { return Keys.GetString("RepositorySettingModificationTitle"); } }
        internal static string RequiresLicenseRenewalMessage { get { return Keys.GetString("RequiresLicenseRenewalMessage"); } }
        internal static string RequiresLicenseRenewalTitle { get { return Keys.GetString("RequiresLicenseRenewalTitle"); } }
        internal static string ReturnTypeOfConditionCannotBeEvaluated { get { return Keys.GetString("ReturnTypeOfConditionCannotBeEvaluated"); } }
        internal static string RoleCreationLogMessage { get { return Keys.GetString("RoleCreationLogMessage"); } }
        internal static string RoleCreationLogTitle { get { return Keys.GetString("RoleCreationLogTitle"); } }
        internal static string RoleDeletionLogMessage { get { return Keys.GetString("RoleDeletionLogMessage"); } }
        internal static string RoleDeletionLogTitle { get { return Keys.GetString("RoleDeletionLogTitle"); } }
        /// <summary>
        /// Text built from this property or from RoleNameCannotStartWithSharp carries only the key,
        /// with no value from the call site.
        /// </summary>
        internal static string RoleIsBuiltInException { get { return Keys.GetString("RoleIsBuiltInException"); } }
        internal static string RoleMemberAddedLogMessage { get { return Keys.GetString("RoleMemberAddedLogMessage"); } }
        internal static string RoleMemberAddedLogTitle { get { return Keys.GetString("RoleMemberAddedLogTitle"); } }
        internal static string RoleMemberRemovedLogMessage { get { return Keys.GetString("RoleMemberRemovedLogMessage"); } }
        internal static string RoleMemberRemovedLogTitle { get { return Keys.GetString("RoleMemberRemovedLogTitle"); } }
        internal static string RoleNameCannotStartWithSharp { get { return Keys.GetString("RoleNameCannotStartWithSharp"); } }
        internal static string RoleNameChangedLogMessage { get { return Keys.GetString("RoleNameChangedLogMessage"); } }
        internal static string RoleNameChangedLogTitle { get { return Keys.GetString("RoleNameChangedLogTitle"); } }
        /// <summary>
        /// RolePermissionChangedLogTitle has no Message partner, while the RolePermissionSetChanged
        /// keys below come as a Title and Message pair.
        /// </summary>
        internal static string RolePermissionChangedLogTitle { get { return Keys.GetString("RolePermissionChangedLogTitle"); } }
        internal static string RolePermissionSetChangedLogMessage { get { return Keys.GetString("RolePermissionSetChangedLogMessage"); } }
        internal static string RolePermissionSetChangedLogTitle { get { return Keys.GetString("RolePermissionSetChangedLogTitle"); } }
        internal static string SearchingForAnotherActiveEntraClientCredential { get { return Keys.GetString("SearchingForAnotherActiveEntraClientCredential"); } }
        internal static string SubPermissionSetGrantedLogMessage { get { return Keys.GetString("SubPermissionSetGrantedLogMessage"); } }
        internal static string SubPermissionSetGrantedLogTitle { get { return Keys.GetString("SubPermissionSetGrantedLogTitle"); } }
        internal static string SubPermissionSetRevokedLogMessage { get { return Keys.GetString("SubPermissionSetRevokedLogMessage"); } }
        internal static string SubPermissionSetRevokedLogTitle { get { return Keys.GetString("SubPermissionSetRevokedLogTitle"); } }
        internal static string SucceededActionStatus { get { return Keys.GetString("SucceededActionStatus"); } }
        internal static string SuccessfullLogonAttemptLogMessage { get { return Keys.GetString("SuccessfullLogonAttemptLogMessage"); } }
        internal static string SuccessfullLogonAttemptLogTitle { get { return Keys.GetString("SuccessfullLogonAttemptLogTitle"); } }
        internal static string TokenInformationDescription { get { return Keys.GetString("TokenInformationDescription"); } }
        /// <summary>
        /// The Executed and NotExecuted texts are distinct keys, so an equality test between them
        /// tells them apart as long as neither key changes.
        /// </summary>
        internal static string TraceExecutionStatusExecuted { get { return Keys.GetString("TraceExecutionStatusExecuted"); } }
        internal static string TraceExecutionStatusNotExecuted { get { return Keys.GetString("TraceExecutionStatusNotExecuted"); } }
        /// <summary>
        /// The key is spelled "TraceSecurityDisable" while its partner is "TraceSecurityEnabled";
        /// each property returns its own spelling exactly.
        /// </summary>
        internal static string TraceSecurityDisable { get { return Keys.GetString("TraceSecurityDisable"); } }
        internal static string TraceSecurityEnabled { get { return Keys.GetString("TraceSecurityEnabled"); } }
        internal static string TraceSwitchDescription { get { return Keys.GetString("TraceSwitchDescription"); } }
        internal static string UnableToCallThisMethod { get { return Keys.GetString("UnableToCallThisMethod"); } }
        /// <summary>
        /// The five user property texts return their keys, for example "UserFirstNamePropertyText",
        /// so a caption built from them shows that key word.
        /// </summary>
        internal static string UserDescriptionPropertyText { get { return Keys.GetString("UserDescriptionPropertyText"); } }
        internal static string UserEmailPropertyText { get { return Keys.GetString("UserEmailPropertyText"); } }
        internal static string UserExemptedfromMFAMessage { get { return Keys.GetString("UserExemptedfromMFAMessage"); } }
        internal static string UserExemptedfromMFATitle { get { return Keys.GetString("UserExemptedfromMFATitle"); } }
        internal static string UserFirstNamePropertyText { get { return Keys.GetString("UserFirstNamePropertyText"); } }
        internal static string UserLastNamePropertyText { get { return Keys.GetString("UserLastNamePropertyText"); } }
        internal static string UserTitlePropertyText { get { return Keys.GetString("UserTitlePropertyText"); } }
        /// <summary>
        /// The VGAuthOption keys come in Creation, Deletion and Updation pairs, each a Title and a
        /// Message that take no values.
        /// </summary>
        internal static string VGAuthOptionCreationLogMessage { get { return Keys.GetString("VGAuthOptionCreationLogMessage"); } }
        internal static string VGAuthOptionCreationLogTitle { get { return Keys.GetString("VGAuthOptionCreationLogTitle"); } }
        internal static string VGAuthOptionDeletionLogMessage { get { return Keys.GetString("VGAuthOptionDeletionLogMessage"); } }
        internal static string VGAuthOptionDeletionLogTitle { get { return Keys.GetString("VGAuthOptionDeletionLogTitle"); } }
        internal static string VGAuthOptionUpdationLogMessage { get { return Keys.GetString("VGAuthOptionUpdationLogMessage"); } }
        internal static string VGAuthOptionUpdationLogTitle { get { return Keys.GetString("VGAuthOptionUpdationLogTitle"); } }
        /// <summary>
        /// The WorkFlowProcess keys form six Title and Message pairs: Completed, Creation,
        /// Deletion, Export, Failure and Updation.
        /// </summary>
        internal static string WorkFlowProcessCompletedLogMessage { get { return Keys.GetString("WorkFlowProcessCompletedLogMessage"); } }
        internal static string WorkFlowProcessCompletedLogTitle { get { return Keys.GetString("WorkFlowProcessCompletedLogTitle"); } }
        internal static string WorkFlowProcessCreationLogMessage { get { return Keys.GetString("WorkFlowProcessCreationLogMessage"); } }
        internal static string WorkFlowProcessCreationLogTitle { get { return Keys.GetString("WorkFlowProcessCreationLogTitle"); } }
        internal static string WorkFlowProcessDeletionLogMessage { get { return Keys.GetString("WorkFlowProcessDeletionLogMessage"); } }
        internal static string WorkFlowProcessDeletionLogTitle { get { return Keys.GetString("WorkFlowProcessDeletionLogTitle"); } }
        internal static string WorkFlowProcessExportLogMessage { get { return Keys.GetString("WorkFlowProcessExportLogMessage"); } }
        internal static string WorkFlowProcessExportLogTitle { get { return Keys.GetString("WorkFlowProcessExportLogTitle"); } }
        internal static string WorkFlowProcessFailureLogMessage { get { return Keys.GetString("WorkFlowProcessFailureLogMessage"); } }
        internal static string WorkFlowProcessFailureLogTitle { get { return Keys.GetString("WorkFlowProcessFailureLogTitle"); } }
        internal static string WorkFlowProcessUpdationLogMessage { get { return Keys.GetString("WorkFlowProcessUpdationLogMessage"); } }
        internal static string WorkFlowProcessUpdationLogTitle { get { return Keys.GetString("WorkFlowProcessUpdationLogTitle"); } }
        internal static string WorkFlowVariableCreationMessage { get { return Keys.GetString("WorkFlowVariableCreationMessage"); } }
        internal static string WorkFlowVariableCreationTitle { get { return Keys.GetString("WorkFlowVariableCreationTitle"); } }
        internal static string WorkFlowVariableDeletionMessage { get { return Keys.GetString("WorkFlowVariableDeletionMessage"); } }
        internal static string WorkFlowVariableDeletionTitle { get { return Keys.GetString("WorkFlowVariableDeletionTitle"); } }
        /// <summary>
        /// WorkFlowVariableUpdationTitle has no Message partner, unlike the creation and deletion
        /// keys just before it.
        /// </summary>
        internal static string WorkFlowVariableUpdationTitle { get { return Keys.GetString("WorkFlowVariableUpdationTitle"); } }
        internal static string WorkflowServerSuccessfullLogonAttemptLogMessage { get { return Keys.GetString("WorkflowServerSuccessfullLogonAttemptLogMessage"); } }
        /// <summary>
        /// This is the last of the argument-free properties. From the next member on, the
        /// parameters of each method appear after the colon in parameter order.
        /// </summary>
        internal static string WorkflowServerSuccessfullLogonAttemptLogTitle { get { return Keys.GetString("WorkflowServerSuccessfullLogonAttemptLogTitle"); } }
        /// <summary>
        /// The single arg0 is wrapped in a one-element array, so AccountUnlockedLogMessage(42)
        /// returns "AccountUnlockedLogMessage: 42". Because arg0 is typed object, a null still goes
        /// in as one element, giving "AccountUnlockedLogMessage: " rather than the bare key.
        /// </summary>
        internal static string AccountUnlockedLogMessage(object arg0) { return Keys.GetString("AccountUnlockedLogMessage", arg0); }
        internal static string AccountUnlockedLogTitle(object arg0) { return Keys.GetString("AccountUnlockedLogTitle", arg0); }
        internal static string ArrayRankOrInitializerRequired(object arg0) { return Keys.GetString("ArrayRankOrInitializerRequired", arg0); }
        internal static string ClearLogForApplicationTitle(object arg0) { return Keys.GetString("ClearLogForApplicationTitle", arg0); }
        /// <summary>
        /// The argument is printed as given: ConfigurationFileDoesNotExist("app.config") returns
        /// "ConfigurationFileDoesNotExist: app.config", and a relative path stays relative in the
        /// text.
        /// </summary>
        internal static string ConfigurationFileDoesNotExist(object arg0) { return Keys.GetString("ConfigurationFileDoesNotExist", arg0); }
        /// <summary>
        /// Takes exactly one value. SettingsInformationText in the params group takes any number of
        /// values, and each value it receives is printed.
        /// </summary>
        internal static string DBSettingsInformationText(object arg0) { return Keys.GetString("DBSettingsInformationText", arg0); }
        /// <summary>
        /// Four values are joined in order. DeployApplicationActionTrace("A", "B", 1, true) gives
        /// "DeployApplicationActionTrace: A, B, 1, True", because Convert.ToString writes a bool as
        /// True or False.
        /// </summary>
        internal static string DeployApplicationActionTrace(object arg0, object arg1, object arg2, object arg3) { return Keys.GetString("DeployApplicationActionTrace", arg0, arg1, arg2, arg3); }
        internal static string EntraAuthenticationFailedUsingClientCredential(object arg0) { return Keys.GetString("EntraAuthenticationFailedUsingClientCredential", arg0); }
        /// <summary>
        /// The three condition-expression messages differ in how many values they take: one, two
        /// and three. ErrorOnConditionExpressionWithLineAndColumn("x", 4, 7) returns
        /// "ErrorOnConditionExpressionWithLineAndColumn: x, 4, 7".
        /// </summary>
        internal static string ErrorOnConditionExpression(object arg0) { return Keys.GetString("ErrorOnConditionExpression", arg0); }
        internal static string ErrorOnConditionExpressionWithColumn(object arg0, object arg1) { return Keys.GetString("ErrorOnConditionExpressionWithColumn", arg0, arg1); }
        internal static string ErrorOnConditionExpressionWithLineAndColumn(object arg0, object arg1, object arg2) { return Keys.GetString("ErrorOnConditionExpressionWithLineAndColumn", arg0, arg1, arg2); }
        /// <summary>
        /// Passing an array as arg0 does not spread its items. The array is one argument and prints
        /// as its type name, so a string array gives "ExceptionArrayEmpty: System.String[]".
        /// </summary>
        internal static string ExceptionArrayEmpty(object arg0) { return Keys.GetString("ExceptionArrayEmpty", arg0); }
        internal static string ExceptionAuthenticationModeNotSupported(object arg0) { return Keys.GetString("ExceptionAuthenticationModeNotSupported", arg0); }
        internal static string ExceptionDuplicateArrayElement(object arg0) { return Keys.GetString("ExceptionDuplicateArrayElement", arg0); }
        internal static string ExceptionEmptyString(object arg0) { return Keys.GetString("ExceptionEmptyString", arg0); }
        /// <summary>
        /// A Type argument prints through its ToString: ExceptionFactoryTypeLoadError(typeof(int),
        /// "x") gives "ExceptionFactoryTypeLoadError: System.Int32, x".
        /// </summary>
        internal static string ExceptionFactoryTypeLoadError(object arg0, object arg1) { return Keys.GetString("ExceptionFactoryTypeLoadError", arg0, arg1); }
        internal static string ExceptionInvalidAction(object arg0, object arg1, object arg2) { return Keys.GetString("ExceptionInvalidAction", arg0, arg1, arg2); }
        internal static string ExceptionInvalidActionType(object arg0, object arg1) { return Keys.GetString("ExceptionInvalidActionType", arg0, arg1); }
        internal static string ExceptionInvalidConnectionStringSyntax(object arg0) { return Keys.GetString("ExceptionInvalidConnectionStringSyntax", arg0); }
        internal static string ExceptionInvalidPermissionArgument(object arg0, object arg1) { return Keys.GetString("ExceptionInvalidPermissionArgument", arg0, arg1); }
        /// <summary>
        /// ExceptionParameterTooLong("name", 256) returns "ExceptionParameterTooLong: name, 256".
        /// The number is written with the current culture, which adds no group separators for an
        /// int.
        /// </summary>
        internal static string ExceptionParameterTooLong(object arg0, object arg1) { return Keys.GetString("ExceptionParameterTooLong", arg0, arg1); }
        internal static string ExceptionRolesProviderNotFound(object arg0) { return Keys.GetString("ExceptionRolesProviderNotFound", arg0); }
        internal static string ExceptionTypeCreateError(object arg0) { return Keys.GetString("ExceptionTypeCreateError", arg0); }
        internal static string ExceptionUnableToFindActionType(object arg0) { return Keys.GetString("ExceptionUnableToFindActionType", arg0); }
        internal static string ExceptionUnkownWindowsAccount(object arg0) { return Keys.GetString("ExceptionUnkownWindowsAccount", arg0); }
        /// <summary>
        /// A Version argument prints as its dotted form, so new Version(2, 1) gives
        /// "ExceptionVersionNotSupportedByRepository: 2.1".
        /// </summary>
        internal static string ExceptionVersionNotSupportedByRepository(object arg0) { return Keys.GetString("ExceptionVersionNotSupportedByRepository", arg0); }
        internal static string FieldNotInstantiate(object arg0, object arg1, object arg2) { return Keys.GetString("FieldNotInstantiate", arg0, arg1, arg2); }
        /// <summary>
        /// InvalidActionType and ExceptionInvalidActionType are different keys with three and two
        /// parameters, so they give different texts even for the same values.
        /// </summary>
        internal static string InvalidActionType(object arg0, object arg1, object arg2) { return Keys.GetString("InvalidActionType", arg0, arg1, arg2); }
        internal static string InvalidEventName(object arg0, object arg1) { return Keys.GetString("InvalidEventName", arg0, arg1); }
        internal static string InvalidField(object arg0, object arg1) { return Keys.GetString("InvalidField", arg0, arg1); }
        internal static string InvalidLanguageScriptName(object arg0) { return Keys.GetString("InvalidLanguageScriptName", arg0); }
        internal static string InvalidLdapSidValue(object arg0) { return Keys.GetString("InvalidLdapSidValue", arg0); }
        internal static string InvalidPermissionArgumentForValue(object arg0, object arg1, object arg2) { return Keys.GetString("InvalidPermissionArgumentForValue", arg0, arg1, arg2); }
        internal static string InvalidTargetType(object arg0, object arg1) { return Keys.GetString("InvalidTargetType", arg0, arg1); }
        internal static string LogFormatException(object arg0) { return Keys.GetString("LogFormatException", arg0); }
        internal static string MFAApplicationPolicyWarning(object arg0) { return Keys.GetString("MFAApplicationPolicyWarning", arg0); }
        internal static string MFAApplicationPolicyWarningTitle(object arg0) { return Keys.GetString("MFAApplicationPolicyWarningTitle", arg0); }
        /// <summary>
        /// MFAEnrollmentMessage and MFAEnrollmentResetMessage each take two values.
        /// MFAEnrollmentTitle and MFAEnrollmentResetTitle below take one.
        /// </summary>
        internal static string MFAEnrollmentMessage(object arg0, object arg1) { return Keys.GetString("MFAEnrollmentMessage", arg0, arg1); }
        internal static string MFAEnrollmentResetMessage(object arg0, object arg1) { return Keys.GetString("MFAEnrollmentResetMessage", arg0, arg1); }
        internal static string MFAEnrollmentResetTitle(object arg0) { return Keys.GetString("MFAEnrollmentResetTitle", arg0); }
        internal static string MFAEnrollmentTitle(object arg0) { return Keys.GetString("MFAEnrollmentTitle", arg0); }
        internal static string MFAGlobalPolicyWarning(object arg0) { return Keys.GetString("MFAGlobalPolicyWarning", arg0); }
        internal static string MFAGlobalPolicyWarningTitle(object arg0) { return Keys.GetString("MFAGlobalPolicyWarningTitle", arg0); }
        /// <summary>
        /// Three values follow the colon in parameter order: MFAPolicyModificationLogMessage("p",
        /// "x", "y") gives "MFAPolicyModificationLogMessage: p, x, y".
        /// </summary>
        internal static string MFAPolicyModificationLogMessage(object arg0, object arg1, object arg2) { return Keys.GetString("MFAPolicyModificationLogMessage", arg0, arg1, arg2); }
        /// <summary>
        /// A null value among the three leaves an empty slot: ("p", null, "y") gives
        /// "MembershipUserPropertyModifiedWithOldValue: p, , y".
        /// </summary>
        internal static string MembershipUserPropertyModifiedWithOldValue(object arg0, object arg1, object arg2) { return Keys.GetString("MembershipUserPropertyModifiedWithOldValue", arg0, arg1, arg2); }
        internal static string NotEnoughPrivilegesForUsingMembership(object arg0) { return Keys.GetString("NotEnoughPrivilegesForUsingMembership", arg0); }
        internal static string NotEnoughPrivilegesLogMessage(object arg0) { return Keys.GetString("NotEnoughPrivilegesLogMessage", arg0); }
        internal static string NotEnoughPrivilegesLogTitle(object arg0) { return Keys.GetString("NotEnoughPrivilegesLogTitle", arg0); }
        internal static string NotSupportedEvent(object arg0) { return Keys.GetString("NotSupportedEvent", arg0); }
        internal static string PasswordModificationLogMessage(object arg0) { return Keys.GetString("PasswordModificationLogMessage", arg0); }
        internal static string PasswordModificationLogTitle(object arg0) { return Keys.GetString("PasswordModificationLogTitle", arg0); }
        /// <summary>
        /// RepositoryMigrationLogMessage(new Version(1, 0), new Version(2, 0)) returns
        /// "RepositoryMigrationLogMessage: 1.0, 2.0".
        /// </summary>
        internal static string RepositoryMigrationLogMessage(object arg0, object arg1) { return Keys.GetString("RepositoryMigrationLogMessage", arg0, arg1); }
        internal static string RoleModificationLogMessage(object arg0, object arg1, object arg2) { return Keys.GetString("RoleModificationLogMessage", arg0, arg1, arg2); }
        internal static string RoleModificationLogTitle(object arg0) { return Keys.GetString("RoleModificationLogTitle", arg0); }
        /// <summary>
        /// Five values give four ", " separators after the colon. With (1, 2, 3, 4, 5) the result
        /// is "RuntimeInvalidPropertyValue: 1, 2, 3, 4, 5".
        /// </summary>
        internal static string RuntimeInvalidPropertyValue(object arg0, object arg1, object arg2, object arg3, object arg4) { return Keys.GetString("RuntimeInvalidPropertyValue", arg0, arg1, arg2, arg3, arg4); }
        internal static string ScriptCompilationError(object arg0) { return Keys.GetString("ScriptCompilationError", arg0); }
        internal static string TargetTypeMustBeASubClassOf(object arg0, object arg1) { return Keys.GetString("TargetTypeMustBeASubClassOf", arg0, arg1); }
        internal static string TraceConditionAction(object arg0, object arg1, object arg2) { return Keys.GetString("TraceConditionAction", arg0, arg1, arg2); }
        /// <summary>
        /// If arg0 is an Exception, what follows the colon is its ToString text, which starts with
        /// the exception type and message and, for a thrown exception, goes on with the stack
        /// trace.
        /// </summary>
        internal static string TraceExceptionText(object arg0) { return Keys.GetString("TraceExceptionText", arg0); }
        internal static string TraceExecuteAction(object arg0, object arg1) { return Keys.GetString("TraceExecuteAction", arg0, arg1); }
        internal static string TraceExecuteActionOnEvent(object arg0, object arg1, object arg2) { return Keys.GetString("TraceExecuteActionOnEvent", arg0, arg1, arg2); }
        internal static string TracePasswordModification(object arg0, object arg1) { return Keys.GetString("TracePasswordModification", arg0, arg1); }
        internal static string TraceSetSecurity(object arg0) { return Keys.GetString("TraceSetSecurity", arg0); }
        /// <summary>
        /// The key is spelled "TraceWindowdIdentity", and the returned text keeps that spelling.
        /// </summary>
        internal static string TraceWindowdIdentity(object arg0) { return Keys.GetString("TraceWindowdIdentity", arg0); }
        internal static string UnableToConvertAccountToSid(object arg0) { return Keys.GetString("UnableToConvertAccountToSid", arg0); }
        internal static string UnableToFindProductInfo(object arg0) { return Keys.GetString("UnableToFindProductInfo", arg0); }
        internal static string UnableToResolveType(object arg0) { return Keys.GetString("UnableToResolveType", arg0); }
        internal static string UnkownWindowsAccount(object arg0, object arg1) { return Keys.GetString("UnkownWindowsAccount", arg0, arg1); }
        /// <summary>
        /// Five values are formatted one by one with the current culture, so a date among them
        /// follows that culture's date pattern.
        /// </summary>
        internal static string UserCreationLogMessage(object arg0, object arg1, object arg2, object arg3, object arg4) { return Keys.GetString("UserCreationLogMessage", arg0, arg1, arg2, arg3, arg4); }
        internal static string UserCreationLogTitle(object arg0) { return Keys.GetString("UserCreationLogTitle", arg0); }
        /// <summary>
        /// Ten parameters go into one ten-element array, giving nine ", " separators after the
        /// colon. A null among them leaves an empty slot, as in "UserCreationLongLogMessage: a, ,
        /// c, …".
        /// </summary>
        internal static string UserCreationLongLogMessage(object arg0, object arg1, object arg2, object arg3, object arg4, object arg5, object arg6, object arg7, object arg8, object arg9) { return Keys.GetString("UserCreationLongLogMessage", arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9); }
        internal static string UserDeletionLogMessage(object arg0, object arg1) { return Keys.GetString("UserDeletionLogMessage", arg0, arg1); }
        internal static string UserDeletionLogTitle(object arg0) { return Keys.GetString("UserDeletionLogTitle", arg0); }
        internal static string UserModifiedLogByAuthenticationTitle(object arg0) { return Keys.GetString("UserModifiedLogByAuthenticationTitle", arg0); }
        internal static string UserModifiedLogMessage(object arg0, object arg1) { return Keys.GetString("UserModifiedLogMessage", arg0, arg1); }
        internal static string UserModifiedLogTitle(object arg0) { return Keys.GetString("UserModifiedLogTitle", arg0); }
        /// <summary>
        /// Takes exactly two values. UserNotFound in the params group is a different key with any
        /// number of values, so the two never return the same text.
        /// </summary>
        internal static string UserNameNotFound(object arg0, object arg1) { return Keys.GetString("UserNameNotFound", arg0, arg1); }
        internal static string WorkflowImpersonatedUser(object arg0) { return Keys.GetString("WorkflowImpersonatedUser", arg0); }
        internal static string WorkflowImpersonatedUserfromGroup(object arg0) { return Keys.GetString("WorkflowImpersonatedUserfromGroup", arg0); }
        /// <summary>
        /// These four follow the same fixed-parameter pattern. Their place after the workflow
        /// methods has no effect, since member order does not matter in C#.
        /// </summary>
        internal static string ArgumentNotFound(object arg0) { return Keys.GetString("ArgumentNotFound", arg0); }
        internal static string RuntimeInvalidArgument(object arg0) { return Keys.GetString("RuntimeInvalidArgument", arg0); }
        internal static string TypeNameHasBeenChanged(object arg0) { return Keys.GetString("TypeNameHasBeenChanged", arg0); }
        internal static string TypeNameMustDeriveFrom(object arg0, object arg1) { return Keys.GetString("TypeNameMustDeriveFrom", arg0, arg1); }
        /// <summary>
        /// An argument-free property among the methods. It returns "InvalidArgument", unlike
        /// RuntimeInvalidArgument above, which appends its value.
        /// </summary>
        internal static string InvalidArgument { get { return Keys.GetString("InvalidArgument"); } }
        // Messages of the file repository (006) and the .NET Framework plug-in (036).
        internal static string ExceptionChangeCredentialsNotSupported { get { return Keys.GetString("ExceptionChangeCredentialsNotSupported"); } }
        /// <summary>
        /// The caller's array is passed straight through as args. ExceptionErrorOnRollback()
        /// returns the bare key, ExceptionErrorOnRollback("x") returns "ExceptionErrorOnRollback:
        /// x", and passing a null object[] also returns the bare key.
        /// </summary>
        internal static string ExceptionErrorOnRollback(params object[] args) { return Keys.GetString("ExceptionErrorOnRollback", args); }
        /// <summary>
        /// A string[] passed as the only argument converts to object[] and becomes the argument
        /// list itself. ExceptionInvalidAuthenticationModes(new[] { "A", "B" }) gives
        /// "ExceptionInvalidAuthenticationModes: A, B", not the array's type name.
        /// </summary>
        internal static string ExceptionInvalidAuthenticationModes(params object[] args) { return Keys.GetString("ExceptionInvalidAuthenticationModes", args); }
        /// <summary>
        /// An int[] does not convert to object[], so it is wrapped as one element:
        /// ExceptionInvalidTargetType(new[] { 1, 2 }) gives "ExceptionInvalidTargetType:
        /// System.Int32[]".
        /// </summary>
        internal static string ExceptionInvalidTargetType(params object[] args) { return Keys.GetString("ExceptionInvalidTargetType", args); }
        internal static string ExceptionInvalidTypeForSerializedObject(params object[] args) { return Keys.GetString("ExceptionInvalidTypeForSerializedObject", args); }
        /// <summary>
        /// Accepts any number of values. With three values, ExceptionItemNotFound("a", "b", "c")
        /// gives "ExceptionItemNotFound: a, b, c".
        /// </summary>
        internal static string ExceptionItemNotFound(params object[] args) { return Keys.GetString("ExceptionItemNotFound", args); }
        /// <summary>
        /// ExceptionTransactionRequired and ExceptionTransactionTimeOut are plain properties inside
        /// the params group and return their keys only.
        /// </summary>
        internal static string ExceptionTransactionRequired { get { return Keys.GetString("ExceptionTransactionRequired"); } }
        internal static string ExceptionTransactionTimeOut { get { return Keys.GetString("ExceptionTransactionTimeOut"); } }
        /// <summary>
        /// FileNotFound(@"C:\x.txt") returns "FileNotFound: C:\x.txt". The path is printed
        /// unchanged, with no quoting.
        /// </summary>
        internal static string FileNotFound(params object[] args) { return Keys.GetString("FileNotFound", args); }
        internal static string InvalidRepositoryPath(params object[] args) { return Keys.GetString("InvalidRepositoryPath", args); }
        /// <summary>
        /// Argument-free like the transaction texts, so it returns
        /// "NotEnoughPrivilegeToAccessToRepository".
        /// </summary>
        internal static string NotEnoughPrivilegeToAccessToRepository { get { return Keys.GetString("NotEnoughPrivilegeToAccessToRepository"); } }
        /// <summary>
        /// Unlike DBSettingsInformationText, which always has one value, this prints as many values
        /// as it receives, or the bare key when it receives none.
        /// </summary>
        internal static string SettingsInformationText(params object[] args) { return Keys.GetString("SettingsInformationText", args); }
        internal static string StartDateGreaterThanEndDate { get { return Keys.GetString("StartDateGreaterThanEndDate"); } }
        /// <summary>
        /// TraceSecurityInterception(obj) prints obj through Convert.ToString, so an object without
        /// its own ToString shows as its full type name.
        /// </summary>
        internal static string TraceSecurityInterception(params object[] args) { return Keys.GetString("TraceSecurityInterception", args); }
        internal static string UnableToUnloadInterception { get { return Keys.GetString("UnableToUnloadInterception"); } }
        /// <summary>
        /// UserNotFound("user1") returns "UserNotFound: user1", and UserNotFound() returns
        /// "UserNotFound".
        /// </summary>
        internal static string UserNotFound(params object[] args) { return Keys.GetString("UserNotFound", args); }
    }
}
