/*
 * Exposes each web console string as a static read-only property that looks up its key in the
 * embedded VGWebConsoleResource resources. Each getter passes its own name as the key, together
 * with the shared Culture, to GetString on one lazily created ResourceManager. A lookup therefore
 * happens on every read, and nothing is cached in this class. When Culture is null,
 * ResourceManager uses the calling thread's UI culture and falls back through parent cultures to
 * the neutral resources.
 */
namespace Talmerex.VisualGuard.WebConsole.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strings of the web console (VGWebConsoleResource.resx beside this file). No designer or
    /// .resx was shipped: this holds the keys the console (049, 050) and its engine (026) use, in
    /// the form a resource designer writes.
    /// </summary>
    public class VGWebConsoleResource
    {
        /// <summary>
        /// Created on the first read of ResourceManager and then reused by every property.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// If no embedded resources exist under the base name, the first GetString throws
        /// MissingManifestResourceException, not at creation.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                // ReferenceEquals bypasses any equality overload; only the first read finds the
                // field null and creates the manager.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must equal the manifest name of the embedded resources,
                    // namespace included, with the .resources suffix left off.
                    resourceMan = new ResourceManager("Talmerex.VisualGuard.WebConsole.Resources.VGWebConsoleResource", typeof(VGWebConsoleResource).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Null by default, which means CurrentUICulture of each calling thread. Being static, a
        /// value set here changes the language of every property for all callers.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// The key equals the property name and must match the .resx entry with the same case,
        /// since IgnoreCase keeps its default of false.
        /// </summary>
        public static string AccountLockedOut
        {
            get { return ResourceManager.GetString("AccountLockedOut", Culture); }
        }

        /// <summary>
        /// Returns null when no culture in the fallback chain holds this key.
        /// </summary>
        public static string AddApplication
        {
            get { return ResourceManager.GetString("AddApplication", Culture); }
        }

        /// <summary>
        /// Looked up on every read, so a change to Culture shows on the next get.
        /// </summary>
        public static string AddDatabaseUser
        {
            get { return ResourceManager.GetString("AddDatabaseUser", Culture); }
        }

        /// <summary>
        /// Resolved with the shared Culture, falling back to the neutral resources when the chosen
        /// culture has no entry.
        /// </summary>
        public static string AddRole
        {
            get { return ResourceManager.GetString("AddRole", Culture); }
        }

        /// <summary>
        /// GetString throws InvalidOperationException if the resource under this key is not a
        /// string.
        /// </summary>
        public static string AddWindowsUserGroup
        {
            get { return ResourceManager.GetString("AddWindowsUserGroup", Culture); }
        }

        /// <summary>
        /// Renaming the property alone leaves the key text unchanged; renaming the key text breaks
        /// the lookup, which then returns null.
        /// </summary>
        public static string AdvancedSettings
        {
            get { return ResourceManager.GetString("AdvancedSettings", Culture); }
        }

        /// <summary>
        /// A distinct key from Application below; each is looked up on its own.
        /// </summary>
        public static string AllApplications
        {
            get { return ResourceManager.GetString("AllApplications", Culture); }
        }

        /// <summary>
        /// Culture is read when the getter runs, not when the class loads.
        /// </summary>
        public static string Application
        {
            get { return ResourceManager.GetString("Application", Culture); }
        }

        /// <summary>
        /// The key text matches the property name letter for letter.
        /// </summary>
        public static string ApplicationNotFound
        {
            get { return ResourceManager.GetString("ApplicationNotFound", Culture); }
        }

        public static string ApplicationUpdated
        {
            get { return ResourceManager.GetString("ApplicationUpdated", Culture); }
        }

        /// <summary>
        /// A separate entry from Approved, ApproveUsers and ApproveSelectedUsersConfirm; none falls
        /// back to another.
        /// </summary>
        public static string Approve
        {
            get { return ResourceManager.GetString("Approve", Culture); }
        }

        /// <summary>
        /// Any formatting of the text is left to the caller; the getter returns the stored string
        /// unchanged.
        /// </summary>
        public static string ApproveSelectedUsersConfirm
        {
            get { return ResourceManager.GetString("ApproveSelectedUsersConfirm", Culture); }
        }

        public static string ApproveUsers
        {
            get { return ResourceManager.GetString("ApproveUsers", Culture); }
        }

        /// <summary>
        /// Looked up with the same Culture as its sibling Approve.
        /// </summary>
        public static string Approved
        {
            get { return ResourceManager.GetString("Approved", Culture); }
        }

        /// <summary>
        /// Shares no entry with AssignPermissionToRole or AssignToGroup; each key is looked up
        /// separately.
        /// </summary>
        public static string Assign
        {
            get { return ResourceManager.GetString("Assign", Culture); }
        }

        public static string AssignPermissionToRole
        {
            get { return ResourceManager.GetString("AssignPermissionToRole", Culture); }
        }

        public static string AssignToGroup
        {
            get { return ResourceManager.GetString("AssignToGroup", Culture); }
        }

        /// <summary>
        /// Returns null if the key is absent from every culture in the chain.
        /// </summary>
        public static string AttachmentVariableName
        {
            get { return ResourceManager.GetString("AttachmentVariableName", Culture); }
        }

        /// <summary>
        /// AttendanceHours and AttendanceHoursChart are separate keys.
        /// </summary>
        public static string AttendanceHours
        {
            get { return ResourceManager.GetString("AttendanceHours", Culture); }
        }

        public static string AttendanceHoursChart
        {
            get { return ResourceManager.GetString("AttendanceHoursChart", Culture); }
        }

        public static string AwaitingAction
        {
            get { return ResourceManager.GetString("AwaitingAction", Culture); }
        }

        /// <summary>
        /// CanGrantToGroup and CanGrantToUser are two entries, resolved independently.
        /// </summary>
        public static string CanGrantToGroup
        {
            get { return ResourceManager.GetString("CanGrantToGroup", Culture); }
        }

        public static string CanGrantToUser
        {
            get { return ResourceManager.GetString("CanGrantToUser", Culture); }
        }

        /// <summary>
        /// Returns text, not a dialog result; the caller decides what the button does.
        /// </summary>
        public static string Cancel
        {
            get { return ResourceManager.GetString("Cancel", Culture); }
        }

        /// <summary>
        /// CancelLicenseRequestMessage and CancelLicenseRequestTitle are separate keys, each with
        /// its own culture fallback.
        /// </summary>
        public static string CancelLicenseRequestMessage
        {
            get { return ResourceManager.GetString("CancelLicenseRequestMessage", Culture); }
        }

        public static string CancelLicenseRequestTitle
        {
            get { return ResourceManager.GetString("CancelLicenseRequestTitle", Culture); }
        }

        public static string ClickToAddAppRole
        {
            get { return ResourceManager.GetString("ClickToAddAppRole", Culture); }
        }

        /// <summary>
        /// The lookup is case-sensitive, so an entry named "close" would not be found.
        /// </summary>
        public static string Close
        {
            get { return ResourceManager.GetString("Close", Culture); }
        }

        public static string ComingFrom
        {
            get { return ResourceManager.GetString("ComingFrom", Culture); }
        }

        /// <summary>
        /// CompanyLogoFileNotFound, CompanyLogoSpecification and CompanyLogoUpdateSuccess are three
        /// independent entries.
        /// </summary>
        public static string CompanyLogoFileNotFound
        {
            get { return ResourceManager.GetString("CompanyLogoFileNotFound", Culture); }
        }

        public static string CompanyLogoSpecification
        {
            get { return ResourceManager.GetString("CompanyLogoSpecification", Culture); }
        }

        public static string CompanyLogoUpdateSuccess
        {
            get { return ResourceManager.GetString("CompanyLogoUpdateSuccess", Culture); }
        }

        public static string Content
        {
            get { return ResourceManager.GetString("Content", Culture); }
        }

        /// <summary>
        /// ContentTypeToPass and Content are separate keys, so a change to one does not affect the
        /// other.
        /// </summary>
        public static string ContentTypeToPass
        {
            get { return ResourceManager.GetString("ContentTypeToPass", Culture); }
        }

        public static string CouldNotCreateGroup
        {
            get { return ResourceManager.GetString("CouldNotCreateGroup", Culture); }
        }

        public static string CreateCustomWorkflow
        {
            get { return ResourceManager.GetString("CreateCustomWorkflow", Culture); }
        }

        public static string CreateNewSecureChannel
        {
            get { return ResourceManager.GetString("CreateNewSecureChannel", Culture); }
        }

        /// <summary>
        /// The key is matched letter for letter and case-sensitively, so the .resx entry must carry
        /// this exact spelling, triple c included.
        /// </summary>
        public static string CreateNotificationUserAcccess
        {
            get { return ResourceManager.GetString("CreateNotificationUserAcccess", Culture); }
        }

        /// <summary>
        /// Looked up on each read with the current Culture.
        /// </summary>
        public static string CreatePasswordlessAccount
        {
            get { return ResourceManager.GetString("CreatePasswordlessAccount", Culture); }
        }

        public static string CreatePermission
        {
            get { return ResourceManager.GetString("CreatePermission", Culture); }
        }

        public static string CreatePermissionSet
        {
            get { return ResourceManager.GetString("CreatePermissionSet", Culture); }
        }

        public static string CreateRole
        {
            get { return ResourceManager.GetString("CreateRole", Culture); }
        }

        public static string CreateWorkflow
        {
            get { return ResourceManager.GetString("CreateWorkflow", Culture); }
        }

        /// <summary>
        /// CreateYourFirstApp, CreateYourFirstPermission and CreateYourFirstRole are three separate
        /// keys.
        /// </summary>
        public static string CreateYourFirstApp
        {
            get { return ResourceManager.GetString("CreateYourFirstApp", Culture); }
        }

        public static string CreateYourFirstPermission
        {
            get { return ResourceManager.GetString("CreateYourFirstPermission", Culture); }
        }

        public static string CreateYourFirstRole
        {
            get { return ResourceManager.GetString("CreateYourFirstRole", Culture); }
        }

        /// <summary>
        /// Returns a label string; no date is formatted here, whatever Culture is.
        /// </summary>
        public static string CreationDate
        {
            get { return ResourceManager.GetString("CreationDate", Culture); }
        }

        public static string CurrentGroups
        {
            get { return ResourceManager.GetString("CurrentGroups", Culture); }
        }

        public static string CurrentPermissionSets
        {
            get { return ResourceManager.GetString("CurrentPermissionSets", Culture); }
        }

        public static string CurrentPermissions
        {
            get { return ResourceManager.GetString("CurrentPermissions", Culture); }
        }

        public static string CurrentRoles
        {
            get { return ResourceManager.GetString("CurrentRoles", Culture); }
        }

        /// <summary>
        /// Returns null when the key is absent everywhere in the fallback chain.
        /// </summary>
        public static string CustomProcessError
        {
            get { return ResourceManager.GetString("CustomProcessError", Culture); }
        }

        /// <summary>
        /// The text follows Culture or, when Culture is null, the thread's UI culture.
        /// </summary>
        public static string Daily
        {
            get { return ResourceManager.GetString("Daily", Culture); }
        }

        public static string Dashboard
        {
            get { return ResourceManager.GetString("Dashboard", Culture); }
        }

        /// <summary>
        /// Data1, Data2 and Data3 are three distinct keys, each with its own fallback.
        /// </summary>
        public static string Data1
        {
            get { return ResourceManager.GetString("Data1", Culture); }
        }

        public static string Data2
        {
            get { return ResourceManager.GetString("Data2", Culture); }
        }

        public static string Data3
        {
            get { return ResourceManager.GetString("Data3", Culture); }
        }

        /// <summary>
        /// A label text only; date values are not formatted by this class.
        /// </summary>
        public static string Date
        {
            get { return ResourceManager.GetString("Date", Culture); }
        }

        /// <summary>
        /// DeclareYourFirstApp is its own entry, apart from CreateYourFirstApp.
        /// </summary>
        public static string DeclareYourFirstApp
        {
            get { return ResourceManager.GetString("DeclareYourFirstApp", Culture); }
        }

        public static string DefaultValue
        {
            get { return ResourceManager.GetString("DefaultValue", Culture); }
        }

        public static string Description
        {
            get { return ResourceManager.GetString("Description", Culture); }
        }

        public static string DisplayName
        {
            get { return ResourceManager.GetString("DisplayName", Culture); }
        }

        /// <summary>
        /// Duplicate and the Duplicate… keys below are all separate entries.
        /// </summary>
        public static string Duplicate
        {
            get { return ResourceManager.GetString("Duplicate", Culture); }
        }

        /// <summary>
        /// DuplicateAppRoleFound and DuplicateSharedRoleFound are two keys, resolved independently.
        /// </summary>
        public static string DuplicateAppRoleFound
        {
            get { return ResourceManager.GetString("DuplicateAppRoleFound", Culture); }
        }

        /// <summary>
        /// The key is the shortened name exactly as written; the .resx entry must match it.
        /// </summary>
        public static string DuplicatePermSet
        {
            get { return ResourceManager.GetString("DuplicatePermSet", Culture); }
        }

        public static string DuplicateSelectedUser
        {
            get { return ResourceManager.GetString("DuplicateSelectedUser", Culture); }
        }

        public static string DuplicateSharedRoleFound
        {
            get { return ResourceManager.GetString("DuplicateSharedRoleFound", Culture); }
        }

        public static string DuplicateUser
        {
            get { return ResourceManager.GetString("DuplicateUser", Culture); }
        }

        public static string DuplicateVariable
        {
            get { return ResourceManager.GetString("DuplicateVariable", Culture); }
        }

        /// <summary>
        /// Case-sensitive key, identical to the property name.
        /// </summary>
        public static string EditGroup
        {
            get { return ResourceManager.GetString("EditGroup", Culture); }
        }

        public static string EditPermissionSets
        {
            get { return ResourceManager.GetString("EditPermissionSets", Culture); }
        }

        /// <summary>
        /// EditPermissions and EditPermissionSets differ only by suffix, yet each is a separate
        /// lookup.
        /// </summary>
        public static string EditPermissions
        {
            get { return ResourceManager.GetString("EditPermissions", Culture); }
        }

        /// <summary>
        /// EditRole and EditRoles are two distinct entries.
        /// </summary>
        public static string EditRole
        {
            get { return ResourceManager.GetString("EditRole", Culture); }
        }

        public static string EditRoles
        {
            get { return ResourceManager.GetString("EditRoles", Culture); }
        }

        public static string EmailAddress
        {
            get { return ResourceManager.GetString("EmailAddress", Culture); }
        }

        /// <summary>
        /// Returns null if no resource in the chain holds this key.
        /// </summary>
        public static string EmailNodeNotFound
        {
            get { return ResourceManager.GetString("EmailNodeNotFound", Culture); }
        }

        /// <summary>
        /// EmptyGroupName and EmptyRoleName are separate keys.
        /// </summary>
        public static string EmptyGroupName
        {
            get { return ResourceManager.GetString("EmptyGroupName", Culture); }
        }

        public static string EmptyRoleName
        {
            get { return ResourceManager.GetString("EmptyRoleName", Culture); }
        }

        /// <summary>
        /// The key includes the upper-case SMTP exactly; case matters in the lookup.
        /// </summary>
        public static string EmptySMTPPasswordForUsername
        {
            get { return ResourceManager.GetString("EmptySMTPPasswordForUsername", Culture); }
        }

        public static string EndTour
        {
            get { return ResourceManager.GetString("EndTour", Culture); }
        }

        /// <summary>
        /// Looked up with the shared Culture on every access.
        /// </summary>
        public static string EntityId
        {
            get { return ResourceManager.GetString("EntityId", Culture); }
        }

        public static string ErrorAssigningGroupsToRole
        {
            get { return ResourceManager.GetString("ErrorAssigningGroupsToRole", Culture); }
        }

        public static string ErrorAssigningUsersToGroups
        {
            get { return ResourceManager.GetString("ErrorAssigningUsersToGroups", Culture); }
        }

        public static string ErrorAssigningUsersToRole
        {
            get { return ResourceManager.GetString("ErrorAssigningUsersToRole", Culture); }
        }

        /// <summary>
        /// ErrorDeleteRole and ErrorDeleteRole2 are distinct entries; the suffix is part of the
        /// key.
        /// </summary>
        public static string ErrorDeleteRole
        {
            get { return ResourceManager.GetString("ErrorDeleteRole", Culture); }
        }

        public static string ErrorDeleteRole2
        {
            get { return ResourceManager.GetString("ErrorDeleteRole2", Culture); }
        }

        /// <summary>
        /// ErrorDeletingRole is a third key, apart from ErrorDeleteRole and ErrorDeleteRole2.
        /// </summary>
        public static string ErrorDeletingRole
        {
            get { return ResourceManager.GetString("ErrorDeletingRole", Culture); }
        }

        public static string ErrorGrantingRoleToGroup
        {
            get { return ResourceManager.GetString("ErrorGrantingRoleToGroup", Culture); }
        }

        /// <summary>
        /// ErrorInGrantedPermissionSetsToRole and ErrorInGrantedPermissionToRole are separate keys.
        /// </summary>
        public static string ErrorInGrantedPermissionSetsToRole
        {
            get { return ResourceManager.GetString("ErrorInGrantedPermissionSetsToRole", Culture); }
        }

        public static string ErrorInGrantedPermissionToRole
        {
            get { return ResourceManager.GetString("ErrorInGrantedPermissionToRole", Culture); }
        }

        public static string ErrorInRolesGrantRevoke
        {
            get { return ResourceManager.GetString("ErrorInRolesGrantRevoke", Culture); }
        }

        public static string ErrorRemovePermissionSet
        {
            get { return ResourceManager.GetString("ErrorRemovePermissionSet", Culture); }
        }

        public static string ErrorRemovingUsersFromGroup
        {
            get { return ResourceManager.GetString("ErrorRemovingUsersFromGroup", Culture); }
        }

        public static string ErrorRevokingFromGroup
        {
            get { return ResourceManager.GetString("ErrorRevokingFromGroup", Culture); }
        }

        /// <summary>
        /// The key is "EventID" with an upper-case ID; "EventId" would not be found.
        /// </summary>
        public static string EventID
        {
            get { return ResourceManager.GetString("EventID", Culture); }
        }

        /// <summary>
        /// EventViewer and GoToEventViewer are independent entries.
        /// </summary>
        public static string EventViewer
        {
            get { return ResourceManager.GetString("EventViewer", Culture); }
        }

        /// <summary>
        /// Returns a label only; no minutes value is produced or checked here.
        /// </summary>
        public static string ExpiryMinutes
        {
            get { return ResourceManager.GetString("ExpiryMinutes", Culture); }
        }

        public static string Export
        {
            get { return ResourceManager.GetString("Export", Culture); }
        }

        public static string FailedToSendRequest
        {
            get { return ResourceManager.GetString("FailedToSendRequest", Culture); }
        }

        /// <summary>
        /// Returns localized text, not a bool; comparing it with "False" only holds for cultures
        /// whose entry reads that way.
        /// </summary>
        public static string False
        {
            get { return ResourceManager.GetString("False", Culture); }
        }

        /// <summary>
        /// Any placeholder in the text is filled by the caller; GetString returns the stored string
        /// as is.
        /// </summary>
        public static string FieldRequiredMessage
        {
            get { return ResourceManager.GetString("FieldRequiredMessage", Culture); }
        }

        /// <summary>
        /// Returns text only; it does not finish anything itself.
        /// </summary>
        public static string Finish
        {
            get { return ResourceManager.GetString("Finish", Culture); }
        }

        public static string FirstName
        {
            get { return ResourceManager.GetString("FirstName", Culture); }
        }

        /// <summary>
        /// FixedNavigationRequirement and FixedRibbonRequirement are two separate keys.
        /// </summary>
        public static string FixedNavigationRequirement
        {
            get { return ResourceManager.GetString("FixedNavigationRequirement", Culture); }
        }

        public static string FixedRibbonRequirement
        {
            get { return ResourceManager.GetString("FixedRibbonRequirement", Culture); }
        }

        public static string From
        {
            get { return ResourceManager.GetString("From", Culture); }
        }

        /// <summary>
        /// The key keeps the exact casing "Uri"; the lookup is case-sensitive.
        /// </summary>
        public static string GenerateActivationUri
        {
            get { return ResourceManager.GetString("GenerateActivationUri", Culture); }
        }

        public static string GenerateDocumentation
        {
            get { return ResourceManager.GetString("GenerateDocumentation", Culture); }
        }

        public static string GeneratePermissionMatrix
        {
            get { return ResourceManager.GetString("GeneratePermissionMatrix", Culture); }
        }

        /// <summary>
        /// The upper-case VG is part of the key.
        /// </summary>
        public static string GenerateVGConfig
        {
            get { return ResourceManager.GetString("GenerateVGConfig", Culture); }
        }

        /// <summary>
        /// Returns null when the key is missing from every culture searched.
        /// </summary>
        public static string GetPermissionSetRolesError
        {
            get { return ResourceManager.GetString("GetPermissionSetRolesError", Culture); }
        }

        public static string GetPermissionToGrantRevokeError
        {
            get { return ResourceManager.GetString("GetPermissionToGrantRevokeError", Culture); }
        }

        public static string GettingStarted
        {
            get { return ResourceManager.GetString("GettingStarted", Culture); }
        }

        /// <summary>
        /// GlobalVariableUpdated and GlobalVariables are separate entries.
        /// </summary>
        public static string GlobalVariableUpdated
        {
            get { return ResourceManager.GetString("GlobalVariableUpdated", Culture); }
        }

        public static string GlobalVariables
        {
            get { return ResourceManager.GetString("GlobalVariables", Culture); }
        }

        /// <summary>
        /// GoToEventViewer and GoToMonitoring are each looked up on their own.
        /// </summary>
        public static string GoToEventViewer
        {
            get { return ResourceManager.GetString("GoToEventViewer", Culture); }
        }

        public static string GoToMonitoring
        {
            get { return ResourceManager.GetString("GoToMonitoring", Culture); }
        }

        /// <summary>
        /// Grant and GrantRole are distinct keys.
        /// </summary>
        public static string Grant
        {
            get { return ResourceManager.GetString("Grant", Culture); }
        }

        /// <summary>
        /// GrantRevokePermissionSetError and GrantRevokePermissionSetSuccess are two entries with
        /// separate fallback.
        /// </summary>
        public static string GrantRevokePermissionSetError
        {
            get { return ResourceManager.GetString("GrantRevokePermissionSetError", Culture); }
        }

        public static string GrantRevokePermissionSetSuccess
        {
            get { return ResourceManager.GetString("GrantRevokePermissionSetSuccess", Culture); }
        }

        public static string GrantRevokeRoleSuccess
        {
            get { return ResourceManager.GetString("GrantRevokeRoleSuccess", Culture); }
        }

        /// <summary>
        /// The whole compound name is the key; no part of it is looked up alone.
        /// </summary>
        public static string GrantRevokeRoleToPermissionSetError
        {
            get { return ResourceManager.GetString("GrantRevokeRoleToPermissionSetError", Culture); }
        }

        public static string GrantRole
        {
            get { return ResourceManager.GetString("GrantRole", Culture); }
        }

        /// <summary>
        /// Looked up anew on each read using Culture.
        /// </summary>
        public static string GrantedPermissionSetsToRole
        {
            get { return ResourceManager.GetString("GrantedPermissionSetsToRole", Culture); }
        }

        public static string GrantedPermissionToRole
        {
            get { return ResourceManager.GetString("GrantedPermissionToRole", Culture); }
        }

        public static string GrantedTo
        {
            get { return ResourceManager.GetString("GrantedTo", Culture); }
        }

        /// <summary>
        /// GroupCreated, GroupExists and GroupNotExists are separate keys.
        /// </summary>
        public static string GroupCreated
        {
            get { return ResourceManager.GetString("GroupCreated", Culture); }
        }

        public static string GroupExists
        {
            get { return ResourceManager.GetString("GroupExists", Culture); }
        }

        /// <summary>
        /// GroupNotDeleteChildGroupExists and its "2" variant are two distinct entries.
        /// </summary>
        public static string GroupNotDeleteChildGroupExists
        {
            get { return ResourceManager.GetString("GroupNotDeleteChildGroupExists", Culture); }
        }

        public static string GroupNotDeleteChildGroupExists2
        {
            get { return ResourceManager.GetString("GroupNotDeleteChildGroupExists2", Culture); }
        }

        public static string GroupNotExists
        {
            get { return ResourceManager.GetString("GroupNotExists", Culture); }
        }

        /// <summary>
        /// GroupNotUpdated and GroupUpdated are resolved independently; neither falls back to the
        /// other.
        /// </summary>
        public static string GroupNotUpdated
        {
            get { return ResourceManager.GetString("GroupNotUpdated", Culture); }
        }

        public static string GroupUpdated
        {
            get { return ResourceManager.GetString("GroupUpdated", Culture); }
        }

        /// <summary>
        /// Groups and GroupsAssignedToRole are separate keys.
        /// </summary>
        public static string Groups
        {
            get { return ResourceManager.GetString("Groups", Culture); }
        }

        public static string GroupsAssignedToRole
        {
            get { return ResourceManager.GetString("GroupsAssignedToRole", Culture); }
        }

        /// <summary>
        /// Case-sensitive key, identical to the property name.
        /// </summary>
        public static string GroupsDeleted
        {
            get { return ResourceManager.GetString("GroupsDeleted", Culture); }
        }

        /// <summary>
        /// HistoricalData and HistoricalDataChart are two entries.
        /// </summary>
        public static string HistoricalData
        {
            get { return ResourceManager.GetString("HistoricalData", Culture); }
        }

        public static string HistoricalDataChart
        {
            get { return ResourceManager.GetString("HistoricalDataChart", Culture); }
        }

        /// <summary>
        /// Returns a string only; any limit value it mentions is not enforced here.
        /// </summary>
        public static string HourlyGraphLimit
        {
            get { return ResourceManager.GetString("HourlyGraphLimit", Culture); }
        }

        /// <summary>
        /// The HowTo… keys are each separate entries with their own fallback.
        /// </summary>
        public static string HowToAuditUser
        {
            get { return ResourceManager.GetString("HowToAuditUser", Culture); }
        }

        public static string HowToCreateVGUser
        {
            get { return ResourceManager.GetString("HowToCreateVGUser", Culture); }
        }

        public static string HowToGrantRoleToUser
        {
            get { return ResourceManager.GetString("HowToGrantRoleToUser", Culture); }
        }

        public static string HowToUseVG
        {
            get { return ResourceManager.GetString("HowToUseVG", Culture); }
        }

        /// <summary>
        /// The key is "Id" in mixed case; "ID" would not match.
        /// </summary>
        public static string Id
        {
            get { return ResourceManager.GetString("Id", Culture); }
        }

        /// <summary>
        /// IdleTimeoutAccessError and IdleTimeoutNotZero are separate keys.
        /// </summary>
        public static string IdleTimeoutAccessError
        {
            get { return ResourceManager.GetString("IdleTimeoutAccessError", Culture); }
        }

        public static string IdleTimeoutNotZero
        {
            get { return ResourceManager.GetString("IdleTimeoutNotZero", Culture); }
        }

        /// <summary>
        /// Looked up with the shared Culture on every read.
        /// </summary>
        public static string InFolder
        {
            get { return ResourceManager.GetString("InFolder", Culture); }
        }

        /// <summary>
        /// The key has an upper-case V, "InValidAccount", unlike the Invalid… keys below; each must
        /// match its .resx entry exactly.
        /// </summary>
        public static string InValidAccount
        {
            get { return ResourceManager.GetString("InValidAccount", Culture); }
        }

        public static string IntegrateVGApp
        {
            get { return ResourceManager.GetString("IntegrateVGApp", Culture); }
        }

        /// <summary>
        /// The Invalid… keys are all independent lookups.
        /// </summary>
        public static string InvalidExpression
        {
            get { return ResourceManager.GetString("InvalidExpression", Culture); }
        }

        public static string InvalidLogoExtension
        {
            get { return ResourceManager.GetString("InvalidLogoExtension", Culture); }
        }

        public static string InvalidLogonAttempt
        {
            get { return ResourceManager.GetString("InvalidLogonAttempt", Culture); }
        }

        /// <summary>
        /// The key spells OTP in capitals, and the lookup is case-sensitive.
        /// </summary>
        public static string InvalidOTP
        {
            get { return ResourceManager.GetString("InvalidOTP", Culture); }
        }

        public static string InvalidParseVariableType
        {
            get { return ResourceManager.GetString("InvalidParseVariableType", Culture); }
        }

        public static string InvalidProcessType
        {
            get { return ResourceManager.GetString("InvalidProcessType", Culture); }
        }

        public static string InvalidTrigger
        {
            get { return ResourceManager.GetString("InvalidTrigger", Culture); }
        }

        public static string InvalidUser
        {
            get { return ResourceManager.GetString("InvalidUser", Culture); }
        }

        public static string InvalidVariable
        {
            get { return ResourceManager.GetString("InvalidVariable", Culture); }
        }

        /// <summary>
        /// Returns null if the key is absent everywhere.
        /// </summary>
        public static string InvalidVersion
        {
            get { return ResourceManager.GetString("InvalidVersion", Culture); }
        }

        /// <summary>
        /// The Is… properties return label text, not flags.
        /// </summary>
        public static string IsActive
        {
            get { return ResourceManager.GetString("IsActive", Culture); }
        }

        public static string IsApproved
        {
            get { return ResourceManager.GetString("IsApproved", Culture); }
        }

        public static string IsContextual
        {
            get { return ResourceManager.GetString("IsContextual", Culture); }
        }

        public static string IsLockedOut
        {
            get { return ResourceManager.GetString("IsLockedOut", Culture); }
        }

        public static string IsMultiUserSupported
        {
            get { return ResourceManager.GetString("IsMultiUserSupported", Culture); }
        }

        /// <summary>
        /// The key is matched as written, "Propageted", so the .resx entry must use the same
        /// letters.
        /// </summary>
        public static string IsRolePropageted
        {
            get { return ResourceManager.GetString("IsRolePropageted", Culture); }
        }

        /// <summary>
        /// The digit 7 is part of the key text.
        /// </summary>
        public static string Last7Days
        {
            get { return ResourceManager.GetString("Last7Days", Culture); }
        }

        public static string LastModification
        {
            get { return ResourceManager.GetString("LastModification", Culture); }
        }

        public static string LastName
        {
            get { return ResourceManager.GetString("LastName", Culture); }
        }

        /// <summary>
        /// License and LicenseInformation are separate keys.
        /// </summary>
        public static string License
        {
            get { return ResourceManager.GetString("License", Culture); }
        }

        public static string LicenseInformation
        {
            get { return ResourceManager.GetString("LicenseInformation", Culture); }
        }

        /// <summary>
        /// Looked up with Culture on each access.
        /// </summary>
        public static string LinkExpirationActivation
        {
            get { return ResourceManager.GetString("LinkExpirationActivation", Culture); }
        }

        /// <summary>
        /// The key is "LisOfGroups" exactly, and it must match the .resx entry letter for letter.
        /// </summary>
        public static string LisOfGroups
        {
            get { return ResourceManager.GetString("LisOfGroups", Culture); }
        }

        /// <summary>
        /// ListOfRoles has an upper-case O, while ListofPermissionSets below has a lower-case one;
        /// each key must match its entry's case.
        /// </summary>
        public static string ListOfRoles
        {
            get { return ResourceManager.GetString("ListOfRoles", Culture); }
        }

        /// <summary>
        /// The key uses a lower-case "of", unlike ListOfRoles; the lookup is case-sensitive.
        /// </summary>
        public static string ListofPermissionSets
        {
            get { return ResourceManager.GetString("ListofPermissionSets", Culture); }
        }

        /// <summary>
        /// Lock, Locked, LockUsers and LockSelectedUsersConfirm are four separate entries.
        /// </summary>
        public static string Lock
        {
            get { return ResourceManager.GetString("Lock", Culture); }
        }

        public static string LockSelectedUsersConfirm
        {
            get { return ResourceManager.GetString("LockSelectedUsersConfirm", Culture); }
        }

        public static string LockUsers
        {
            get { return ResourceManager.GetString("LockUsers", Culture); }
        }

        public static string Locked
        {
            get { return ResourceManager.GetString("Locked", Culture); }
        }

        /// <summary>
        /// LoginName, LoginText and LoginTextUpdatedSuccess are resolved independently.
        /// </summary>
        public static string LoginName
        {
            get { return ResourceManager.GetString("LoginName", Culture); }
        }

        public static string LoginText
        {
            get { return ResourceManager.GetString("LoginText", Culture); }
        }

        public static string LoginTextUpdatedSuccess
        {
            get { return ResourceManager.GetString("LoginTextUpdatedSuccess", Culture); }
        }

        /// <summary>
        /// Returns text only; no file size is checked here.
        /// </summary>
        public static string LogoFileSize
        {
            get { return ResourceManager.GetString("LogoFileSize", Culture); }
        }

        /// <summary>
        /// The MFA… keys keep the upper-case prefix, which must match the .resx entries.
        /// </summary>
        public static string MFALinkExpired
        {
            get { return ResourceManager.GetString("MFALinkExpired", Culture); }
        }

        public static string MFAOtherModes
        {
            get { return ResourceManager.GetString("MFAOtherModes", Culture); }
        }

        public static string MFATimeOut
        {
            get { return ResourceManager.GetString("MFATimeOut", Culture); }
        }

        public static string MFAUserNotFound
        {
            get { return ResourceManager.GetString("MFAUserNotFound", Culture); }
        }

        /// <summary>
        /// Returns null when the key is absent from the fallback chain.
        /// </summary>
        public static string MachineName
        {
            get { return ResourceManager.GetString("MachineName", Culture); }
        }

        public static string ManageProcess
        {
            get { return ResourceManager.GetString("ManageProcess", Culture); }
        }

        public static string ManageRoles
        {
            get { return ResourceManager.GetString("ManageRoles", Culture); }
        }

        /// <summary>
        /// Mandatory and Optional are separate keys.
        /// </summary>
        public static string Mandatory
        {
            get { return ResourceManager.GetString("Mandatory", Culture); }
        }

        /// <summary>
        /// MediaType and MediaTypeContent are two entries.
        /// </summary>
        public static string MediaType
        {
            get { return ResourceManager.GetString("MediaType", Culture); }
        }

        public static string MediaTypeContent
        {
            get { return ResourceManager.GetString("MediaTypeContent", Culture); }
        }

        /// <summary>
        /// Looked up anew on each read.
        /// </summary>
        public static string Message
        {
            get { return ResourceManager.GetString("Message", Culture); }
        }

        public static string Mode
        {
            get { return ResourceManager.GetString("Mode", Culture); }
        }

        public static string Monitoring
        {
            get { return ResourceManager.GetString("Monitoring", Culture); }
        }

        public static string MustChangePassword
        {
            get { return ResourceManager.GetString("MustChangePassword", Culture); }
        }

        /// <summary>
        /// A string property named Name, looked up under the key "Name".
        /// </summary>
        public static string Name
        {
            get { return ResourceManager.GetString("Name", Culture); }
        }

        /// <summary>
        /// The key is "NeWorkflowDescription" exactly; NewWorkflow below is a different entry.
        /// </summary>
        public static string NeWorkflowDescription
        {
            get { return ResourceManager.GetString("NeWorkflowDescription", Culture); }
        }

        /// <summary>
        /// The key has "Smtp" in mixed case, unlike SMTPValidatedSuccess; each must match its
        /// entry's case.
        /// </summary>
        public static string NeedSmtpConfigured
        {
            get { return ResourceManager.GetString("NeedSmtpConfigured", Culture); }
        }

        public static string NewNode
        {
            get { return ResourceManager.GetString("NewNode", Culture); }
        }

        public static string NewVisualGuardUser
        {
            get { return ResourceManager.GetString("NewVisualGuardUser", Culture); }
        }

        public static string NewWorkflow
        {
            get { return ResourceManager.GetString("NewWorkflow", Culture); }
        }

        /// <summary>
        /// Resolved with the shared Culture.
        /// </summary>
        public static string NextFailedLogonLockAccount
        {
            get { return ResourceManager.GetString("NextFailedLogonLockAccount", Culture); }
        }

        /// <summary>
        /// Returns localized text, not a bool or a dialog result.
        /// </summary>
        public static string No
        {
            get { return ResourceManager.GetString("No", Culture); }
        }

        public static string NoEmailFound
        {
            get { return ResourceManager.GetString("NoEmailFound", Culture); }
        }

        /// <summary>
        /// The No… keys are all separate entries; none stands in for another.
        /// </summary>
        public static string NoEventLogs
        {
            get { return ResourceManager.GetString("NoEventLogs", Culture); }
        }

        public static string NoGroups
        {
            get { return ResourceManager.GetString("NoGroups", Culture); }
        }

        public static string NoGroupsSelected
        {
            get { return ResourceManager.GetString("NoGroupsSelected", Culture); }
        }

        public static string NoNotificationProcess
        {
            get { return ResourceManager.GetString("NoNotificationProcess", Culture); }
        }

        public static string NoPermissionAttributes
        {
            get { return ResourceManager.GetString("NoPermissionAttributes", Culture); }
        }

        public static string NoPermissionSets
        {
            get { return ResourceManager.GetString("NoPermissionSets", Culture); }
        }

        public static string NoPermissions
        {
            get { return ResourceManager.GetString("NoPermissions", Culture); }
        }

        public static string NoRoles
        {
            get { return ResourceManager.GetString("NoRoles", Culture); }
        }

        /// <summary>
        /// NoSelectedPermissions, NoSelectedRoles and NoSelectedUsers are three keys.
        /// </summary>
        public static string NoSelectedPermissions
        {
            get { return ResourceManager.GetString("NoSelectedPermissions", Culture); }
        }

        public static string NoSelectedRoles
        {
            get { return ResourceManager.GetString("NoSelectedRoles", Culture); }
        }

        public static string NoSelectedUsers
        {
            get { return ResourceManager.GetString("NoSelectedUsers", Culture); }
        }

        public static string NoUsers
        {
            get { return ResourceManager.GetString("NoUsers", Culture); }
        }

        /// <summary>
        /// Returns null if the key is missing in every culture.
        /// </summary>
        public static string NotAuthorized
        {
            get { return ResourceManager.GetString("NotAuthorized", Culture); }
        }

        /// <summary>
        /// The key is the shortened name as written; the .resx entry must use the same text.
        /// </summary>
        public static string NotFindParamToLoadPerms
        {
            get { return ResourceManager.GetString("NotFindParamToLoadPerms", Culture); }
        }

        /// <summary>
        /// NotFoundAppId, NotFoundPermId, NotParseAppId and NotParsePermId are four independent
        /// lookups.
        /// </summary>
        public static string NotFoundAppId
        {
            get { return ResourceManager.GetString("NotFoundAppId", Culture); }
        }

        public static string NotFoundPermId
        {
            get { return ResourceManager.GetString("NotFoundPermId", Culture); }
        }

        public static string NotParseAppId
        {
            get { return ResourceManager.GetString("NotParseAppId", Culture); }
        }

        public static string NotParsePermId
        {
            get { return ResourceManager.GetString("NotParsePermId", Culture); }
        }

        /// <summary>
        /// Notification and NotificationChart are separate keys.
        /// </summary>
        public static string Notification
        {
            get { return ResourceManager.GetString("Notification", Culture); }
        }

        public static string NotificationChart
        {
            get { return ResourceManager.GetString("NotificationChart", Culture); }
        }

        public static string NotificationSettingsUpdatedSuccess
        {
            get { return ResourceManager.GetString("NotificationSettingsUpdatedSuccess", Culture); }
        }

        /// <summary>
        /// The key is "NumberOfOccurence" exactly, and it is matched letter for letter.
        /// </summary>
        public static string NumberOfOccurence
        {
            get { return ResourceManager.GetString("NumberOfOccurence", Culture); }
        }

        /// <summary>
        /// The key is upper-case "OK"; "Ok" would not be found.
        /// </summary>
        public static string OK
        {
            get { return ResourceManager.GetString("OK", Culture); }
        }

        public static string Optional
        {
            get { return ResourceManager.GetString("Optional", Culture); }
        }

        public static string Parameter
        {
            get { return ResourceManager.GetString("Parameter", Culture); }
        }

        /// <summary>
        /// ParentGroup and ParentName are two entries.
        /// </summary>
        public static string ParentGroup
        {
            get { return ResourceManager.GetString("ParentGroup", Culture); }
        }

        public static string ParentName
        {
            get { return ResourceManager.GetString("ParentName", Culture); }
        }

        public static string Passwordless
        {
            get { return ResourceManager.GetString("Passwordless", Culture); }
        }

        public static string Pending
        {
            get { return ResourceManager.GetString("Pending", Culture); }
        }

        /// <summary>
        /// The key is "PermComingFromStuct" as written, and it must match the .resx entry exactly.
        /// </summary>
        public static string PermComingFromStuct
        {
            get { return ResourceManager.GetString("PermComingFromStuct", Culture); }
        }

        public static string PermissionList
        {
            get { return ResourceManager.GetString("PermissionList", Culture); }
        }

        public static string PermissionMatrixDescription
        {
            get { return ResourceManager.GetString("PermissionMatrixDescription", Culture); }
        }

        /// <summary>
        /// The PermissionSet… keys are each looked up on their own with Culture.
        /// </summary>
        public static string PermissionSetAction
        {
            get { return ResourceManager.GetString("PermissionSetAction", Culture); }
        }

        public static string PermissionSetCreatedSuccess
        {
            get { return ResourceManager.GetString("PermissionSetCreatedSuccess", Culture); }
        }

        public static string PermissionSetNotFound
        {
            get { return ResourceManager.GetString("PermissionSetNotFound", Culture); }
        }

        public static string PermissionSetRemoved
        {
            get { return ResourceManager.GetString("PermissionSetRemoved", Culture); }
        }

        public static string PermissionSetUpdated
        {
            get { return ResourceManager.GetString("PermissionSetUpdated", Culture); }
        }

        /// <summary>
        /// Permissions and PermissionList are separate keys.
        /// </summary>
        public static string Permissions
        {
            get { return ResourceManager.GetString("Permissions", Culture); }
        }

        public static string PersonalInformation
        {
            get { return ResourceManager.GetString("PersonalInformation", Culture); }
        }

        /// <summary>
        /// The Process… success and error keys are independent entries.
        /// </summary>
        public static string ProcessCopiedSuccess
        {
            get { return ResourceManager.GetString("ProcessCopiedSuccess", Culture); }
        }

        public static string ProcessExists
        {
            get { return ResourceManager.GetString("ProcessExists", Culture); }
        }

        public static string ProcessImportedSuccess
        {
            get { return ResourceManager.GetString("ProcessImportedSuccess", Culture); }
        }

        public static string ProcessNotFound
        {
            get { return ResourceManager.GetString("ProcessNotFound", Culture); }
        }

        public static string ProcessUpdatedSuccess
        {
            get { return ResourceManager.GetString("ProcessUpdatedSuccess", Culture); }
        }

        /// <summary>
        /// Propagated and the Propagation… messages are separate keys with separate fallback.
        /// </summary>
        public static string Propagated
        {
            get { return ResourceManager.GetString("Propagated", Culture); }
        }

        public static string PropagationErrorMessage
        {
            get { return ResourceManager.GetString("PropagationErrorMessage", Culture); }
        }

        public static string PropagationMessage
        {
            get { return ResourceManager.GetString("PropagationMessage", Culture); }
        }

        public static string PropagationStoppedMessage
        {
            get { return ResourceManager.GetString("PropagationStoppedMessage", Culture); }
        }

        public static string PropagationSuccessMessage
        {
            get { return ResourceManager.GetString("PropagationSuccessMessage", Culture); }
        }

        public static string ReceiverDisplayName
        {
            get { return ResourceManager.GetString("ReceiverDisplayName", Culture); }
        }

        /// <summary>
        /// Looked up on every read.
        /// </summary>
        public static string RecentEvents
        {
            get { return ResourceManager.GetString("RecentEvents", Culture); }
        }

        /// <summary>
        /// Remove, RemoveAll and RemoveFromGroup are three distinct entries.
        /// </summary>
        public static string Remove
        {
            get { return ResourceManager.GetString("Remove", Culture); }
        }

        public static string RemoveAll
        {
            get { return ResourceManager.GetString("RemoveAll", Culture); }
        }

        public static string RemoveFromGroup
        {
            get { return ResourceManager.GetString("RemoveFromGroup", Culture); }
        }

        /// <summary>
        /// RemovePermissionSetsConfirm and its Title variant are two keys.
        /// </summary>
        public static string RemovePermissionSetsConfirm
        {
            get { return ResourceManager.GetString("RemovePermissionSetsConfirm", Culture); }
        }

        public static string RemovePermissionSetsConfirmTitle
        {
            get { return ResourceManager.GetString("RemovePermissionSetsConfirmTitle", Culture); }
        }

        public static string RemoveSelectedUsers
        {
            get { return ResourceManager.GetString("RemoveSelectedUsers", Culture); }
        }

        public static string RemoveUsers
        {
            get { return ResourceManager.GetString("RemoveUsers", Culture); }
        }

        /// <summary>
        /// RequestType and RequestTypeTitle are separate entries.
        /// </summary>
        public static string RequestType
        {
            get { return ResourceManager.GetString("RequestType", Culture); }
        }

        public static string RequestTypeTitle
        {
            get { return ResourceManager.GetString("RequestTypeTitle", Culture); }
        }

        /// <summary>
        /// Revoke and RevokeRole are distinct keys.
        /// </summary>
        public static string Revoke
        {
            get { return ResourceManager.GetString("Revoke", Culture); }
        }

        public static string RevokeRole
        {
            get { return ResourceManager.GetString("RevokeRole", Culture); }
        }

        /// <summary>
        /// RoleAlreadyGrantedToGroups and RoleAlreadyGrantedToUsers are two entries.
        /// </summary>
        public static string RoleAlreadyGrantedToGroups
        {
            get { return ResourceManager.GetString("RoleAlreadyGrantedToGroups", Culture); }
        }

        public static string RoleAlreadyGrantedToUsers
        {
            get { return ResourceManager.GetString("RoleAlreadyGrantedToUsers", Culture); }
        }

        public static string RoleCreated
        {
            get { return ResourceManager.GetString("RoleCreated", Culture); }
        }

        public static string RoleDeleted
        {
            get { return ResourceManager.GetString("RoleDeleted", Culture); }
        }

        /// <summary>
        /// The Role… keys are each resolved independently with the shared Culture.
        /// </summary>
        public static string RoleGrantedToGroups
        {
            get { return ResourceManager.GetString("RoleGrantedToGroups", Culture); }
        }

        public static string RoleNotFound
        {
            get { return ResourceManager.GetString("RoleNotFound", Culture); }
        }

        public static string RoleProfileUpdated
        {
            get { return ResourceManager.GetString("RoleProfileUpdated", Culture); }
        }

        public static string RoleRevokedFromGroup
        {
            get { return ResourceManager.GetString("RoleRevokedFromGroup", Culture); }
        }

        public static string RoleUpdateError
        {
            get { return ResourceManager.GetString("RoleUpdateError", Culture); }
        }

        public static string RoleUpdated
        {
            get { return ResourceManager.GetString("RoleUpdated", Culture); }
        }

        public static string RolesGrantedRevoked
        {
            get { return ResourceManager.GetString("RolesGrantedRevoked", Culture); }
        }

        /// <summary>
        /// The key starts with upper-case SMTP, which must match the .resx entry's case.
        /// </summary>
        public static string SMTPValidatedSuccess
        {
            get { return ResourceManager.GetString("SMTPValidatedSuccess", Culture); }
        }

        /// <summary>
        /// Returns null when no culture holds the key.
        /// </summary>
        public static string Search
        {
            get { return ResourceManager.GetString("Search", Culture); }
        }

        public static string SelectApplicationType
        {
            get { return ResourceManager.GetString("SelectApplicationType", Culture); }
        }

        /// <summary>
        /// SelectDaysToScheduleTrigger and SelectTimeToScheduleTrigger are separate keys.
        /// </summary>
        public static string SelectDaysToScheduleTrigger
        {
            get { return ResourceManager.GetString("SelectDaysToScheduleTrigger", Culture); }
        }

        public static string SelectGroupToAssignUsers
        {
            get { return ResourceManager.GetString("SelectGroupToAssignUsers", Culture); }
        }

        public static string SelectGroupToGrantRoleMessage
        {
            get { return ResourceManager.GetString("SelectGroupToGrantRoleMessage", Culture); }
        }

        public static string SelectGroupToRemoveUsers
        {
            get { return ResourceManager.GetString("SelectGroupToRemoveUsers", Culture); }
        }

        public static string SelectGroupToRevokeRoleMessage
        {
            get { return ResourceManager.GetString("SelectGroupToRevokeRoleMessage", Culture); }
        }

        public static string SelectGroups
        {
            get { return ResourceManager.GetString("SelectGroups", Culture); }
        }

        /// <summary>
        /// The key is matched as written, "Permsision", so the .resx entry must use the same
        /// letters; the …Set variant below is a different key.
        /// </summary>
        public static string SelectOnePermissionSetToGrantPermsision
        {
            get { return ResourceManager.GetString("SelectOnePermissionSetToGrantPermsision", Culture); }
        }

        public static string SelectOnePermissionSetToGrantPermsisionSet
        {
            get { return ResourceManager.GetString("SelectOnePermissionSetToGrantPermsisionSet", Culture); }
        }

        public static string SelectOnePermissionSetToGrantRole
        {
            get { return ResourceManager.GetString("SelectOnePermissionSetToGrantRole", Culture); }
        }

        public static string SelectOnePermissionSetToRemove
        {
            get { return ResourceManager.GetString("SelectOnePermissionSetToRemove", Culture); }
        }

        /// <summary>
        /// The SelectOne… keys are all independent lookups.
        /// </summary>
        public static string SelectOneRowToGeneratePermissionMatrix
        {
            get { return ResourceManager.GetString("SelectOneRowToGeneratePermissionMatrix", Culture); }
        }

        public static string SelectOneUserToApprove
        {
            get { return ResourceManager.GetString("SelectOneUserToApprove", Culture); }
        }

        public static string SelectOneUserToAssignGroup
        {
            get { return ResourceManager.GetString("SelectOneUserToAssignGroup", Culture); }
        }

        public static string SelectOneUserToGrantRole
        {
            get { return ResourceManager.GetString("SelectOneUserToGrantRole", Culture); }
        }

        public static string SelectOneUserToLock
        {
            get { return ResourceManager.GetString("SelectOneUserToLock", Culture); }
        }

        public static string SelectOneUserToRemove
        {
            get { return ResourceManager.GetString("SelectOneUserToRemove", Culture); }
        }

        public static string SelectOneUserToRemoveGroup
        {
            get { return ResourceManager.GetString("SelectOneUserToRemoveGroup", Culture); }
        }

        public static string SelectOneUserToRevokeRole
        {
            get { return ResourceManager.GetString("SelectOneUserToRevokeRole", Culture); }
        }

        public static string SelectOneUserToUnApprove
        {
            get { return ResourceManager.GetString("SelectOneUserToUnApprove", Culture); }
        }

        public static string SelectOneUserToUnLock
        {
            get { return ResourceManager.GetString("SelectOneUserToUnLock", Culture); }
        }

        /// <summary>
        /// The SelectOnlyOne… keys are separate from the SelectOne… keys above.
        /// </summary>
        public static string SelectOnlyOnePermissionSetToGrantPermsision
        {
            get { return ResourceManager.GetString("SelectOnlyOnePermissionSetToGrantPermsision", Culture); }
        }

        public static string SelectOnlyOnePermissionSetToGrantPermsisionSet
        {
            get { return ResourceManager.GetString("SelectOnlyOnePermissionSetToGrantPermsisionSet", Culture); }
        }

        public static string SelectOnlyOnePermissionSetToGrantRole
        {
            get { return ResourceManager.GetString("SelectOnlyOnePermissionSetToGrantRole", Culture); }
        }

        public static string SelectOnlyOneUserToDuplicate
        {
            get { return ResourceManager.GetString("SelectOnlyOneUserToDuplicate", Culture); }
        }

        public static string SelectRoleToGrantToUsers
        {
            get { return ResourceManager.GetString("SelectRoleToGrantToUsers", Culture); }
        }

        public static string SelectRoleToRevokeFromUsers
        {
            get { return ResourceManager.GetString("SelectRoleToRevokeFromUsers", Culture); }
        }

        public static string SelectTimeToScheduleTrigger
        {
            get { return ResourceManager.GetString("SelectTimeToScheduleTrigger", Culture); }
        }

        /// <summary>
        /// Looked up anew on each access.
        /// </summary>
        public static string SendEmail
        {
            get { return ResourceManager.GetString("SendEmail", Culture); }
        }

        /// <summary>
        /// The whole name is the key, matched case-sensitively.
        /// </summary>
        public static string SendTOTPMicrosoftAuthenticator
        {
            get { return ResourceManager.GetString("SendTOTPMicrosoftAuthenticator", Culture); }
        }

        /// <summary>
        /// SenderDisplayName and ReceiverDisplayName are separate entries.
        /// </summary>
        public static string SenderDisplayName
        {
            get { return ResourceManager.GetString("SenderDisplayName", Culture); }
        }

        public static string SequenceNotFound
        {
            get { return ResourceManager.GetString("SequenceNotFound", Culture); }
        }

        /// <summary>
        /// SetAnonymousRoleError, SetDefaultRoleError and SetSystemAnonymousRoleError are three
        /// keys.
        /// </summary>
        public static string SetAnonymousRoleError
        {
            get { return ResourceManager.GetString("SetAnonymousRoleError", Culture); }
        }

        public static string SetDefaultRoleError
        {
            get { return ResourceManager.GetString("SetDefaultRoleError", Culture); }
        }

        public static string SetSystemAnonymousRoleError
        {
            get { return ResourceManager.GetString("SetSystemAnonymousRoleError", Culture); }
        }

        public static string Settings
        {
            get { return ResourceManager.GetString("Settings", Culture); }
        }

        public static string SharedRoles
        {
            get { return ResourceManager.GetString("SharedRoles", Culture); }
        }

        /// <summary>
        /// Any count is inserted by the caller; this getter returns the stored text only.
        /// </summary>
        public static string ShowSelectedCount
        {
            get { return ResourceManager.GetString("ShowSelectedCount", Culture); }
        }

        public static string SomePermissionSetsNotRemoveError
        {
            get { return ResourceManager.GetString("SomePermissionSetsNotRemoveError", Culture); }
        }

        public static string Subject
        {
            get { return ResourceManager.GetString("Subject", Culture); }
        }

        public static string TestAuthentication
        {
            get { return ResourceManager.GetString("TestAuthentication", Culture); }
        }

        /// <summary>
        /// Returns null when the key is missing from every culture.
        /// </summary>
        public static string ThemeUpdatedSuccess
        {
            get { return ResourceManager.GetString("ThemeUpdatedSuccess", Culture); }
        }

        public static string Title
        {
            get { return ResourceManager.GetString("Title", Culture); }
        }

        public static string To
        {
            get { return ResourceManager.GetString("To", Culture); }
        }

        /// <summary>
        /// Returns localized text, not a bool.
        /// </summary>
        public static string True
        {
            get { return ResourceManager.GetString("True", Culture); }
        }

        public static string Type
        {
            get { return ResourceManager.GetString("Type", Culture); }
        }

        /// <summary>
        /// The UnApprove… keys use an upper-case A, which must match their .resx entries.
        /// </summary>
        public static string UnApprove
        {
            get { return ResourceManager.GetString("UnApprove", Culture); }
        }

        public static string UnApproveSelectedUsersConfirm
        {
            get { return ResourceManager.GetString("UnApproveSelectedUsersConfirm", Culture); }
        }

        public static string UnApproveUsers
        {
            get { return ResourceManager.GetString("UnApproveUsers", Culture); }
        }

        public static string UnApprovedAccount
        {
            get { return ResourceManager.GetString("UnApprovedAccount", Culture); }
        }

        /// <summary>
        /// UnAuthorizedUser and UnAvailableAccount keep their mixed case in the key.
        /// </summary>
        public static string UnAuthorizedUser
        {
            get { return ResourceManager.GetString("UnAuthorizedUser", Culture); }
        }

        public static string UnAvailableAccount
        {
            get { return ResourceManager.GetString("UnAvailableAccount", Culture); }
        }

        /// <summary>
        /// The UnLock… keys use an upper-case L, as written here.
        /// </summary>
        public static string UnLock
        {
            get { return ResourceManager.GetString("UnLock", Culture); }
        }

        public static string UnLockSelectedUsersConfirm
        {
            get { return ResourceManager.GetString("UnLockSelectedUsersConfirm", Culture); }
        }

        public static string UnLockUsers
        {
            get { return ResourceManager.GetString("UnLockUsers", Culture); }
        }

        public static string UnLocked
        {
            get { return ResourceManager.GetString("UnLocked", Culture); }
        }

        /// <summary>
        /// Uri and the UriParameter… keys are separate entries.
        /// </summary>
        public static string Uri
        {
            get { return ResourceManager.GetString("Uri", Culture); }
        }

        public static string UriParameter
        {
            get { return ResourceManager.GetString("UriParameter", Culture); }
        }

        public static string UriParameterActivation
        {
            get { return ResourceManager.GetString("UriParameterActivation", Culture); }
        }

        public static string UriParameterToPass
        {
            get { return ResourceManager.GetString("UriParameterToPass", Culture); }
        }

        public static string UseVGCurrentApp
        {
            get { return ResourceManager.GetString("UseVGCurrentApp", Culture); }
        }

        /// <summary>
        /// Looked up with the shared Culture.
        /// </summary>
        public static string UserAccountNotAuthorized
        {
            get { return ResourceManager.GetString("UserAccountNotAuthorized", Culture); }
        }

        public static string UserAction
        {
            get { return ResourceManager.GetString("UserAction", Culture); }
        }

        public static string UserApproval
        {
            get { return ResourceManager.GetString("UserApproval", Culture); }
        }

        public static string UserGrantedToRoles
        {
            get { return ResourceManager.GetString("UserGrantedToRoles", Culture); }
        }

        public static string UserId
        {
            get { return ResourceManager.GetString("UserId", Culture); }
        }

        public static string UserLocking
        {
            get { return ResourceManager.GetString("UserLocking", Culture); }
        }

        /// <summary>
        /// UserName and LoginName are distinct keys.
        /// </summary>
        public static string UserName
        {
            get { return ResourceManager.GetString("UserName", Culture); }
        }

        public static string UserNotFoundInCustomIdentityModule
        {
            get { return ResourceManager.GetString("UserNotFoundInCustomIdentityModule", Culture); }
        }

        /// <summary>
        /// Returns text only; no length limit is enforced here.
        /// </summary>
        public static string UserProfileTextboxMaxLength
        {
            get { return ResourceManager.GetString("UserProfileTextboxMaxLength", Culture); }
        }

        public static string UsersGrantedToGroups
        {
            get { return ResourceManager.GetString("UsersGrantedToGroups", Culture); }
        }

        public static string UsersRemovedFromGroup
        {
            get { return ResourceManager.GetString("UsersRemovedFromGroup", Culture); }
        }

        public static string UsersRemovedFromRole
        {
            get { return ResourceManager.GetString("UsersRemovedFromRole", Culture); }
        }

        /// <summary>
        /// The key starts with upper-case VG and is matched exactly.
        /// </summary>
        public static string VGConfigureCompleteMessage
        {
            get { return ResourceManager.GetString("VGConfigureCompleteMessage", Culture); }
        }

        public static string ValidateOpenedFirst
        {
            get { return ResourceManager.GetString("ValidateOpenedFirst", Culture); }
        }

        public static string Value
        {
            get { return ResourceManager.GetString("Value", Culture); }
        }

        /// <summary>
        /// VariableName and VariableNameTitle are two entries.
        /// </summary>
        public static string VariableName
        {
            get { return ResourceManager.GetString("VariableName", Culture); }
        }

        public static string VariableNameTitle
        {
            get { return ResourceManager.GetString("VariableNameTitle", Culture); }
        }

        public static string ViewPermissions
        {
            get { return ResourceManager.GetString("ViewPermissions", Culture); }
        }

        public static string WebConsoleUserInterfaceIdNotFound
        {
            get { return ResourceManager.GetString("WebConsoleUserInterfaceIdNotFound", Culture); }
        }

        public static string WherePermComingFrom
        {
            get { return ResourceManager.GetString("WherePermComingFrom", Culture); }
        }

        /// <summary>
        /// The digit 1 is part of the key text.
        /// </summary>
        public static string WherePermText1
        {
            get { return ResourceManager.GetString("WherePermText1", Culture); }
        }

        /// <summary>
        /// The Workflow… keys are each resolved independently.
        /// </summary>
        public static string WorkflowAlwaysOnAzureMessage
        {
            get { return ResourceManager.GetString("WorkflowAlwaysOnAzureMessage", Culture); }
        }

        public static string WorkflowDeleted
        {
            get { return ResourceManager.GetString("WorkflowDeleted", Culture); }
        }

        public static string WorkflowExists
        {
            get { return ResourceManager.GetString("WorkflowExists", Culture); }
        }

        public static string WorkflowFreeSharedAppServicePlan
        {
            get { return ResourceManager.GetString("WorkflowFreeSharedAppServicePlan", Culture); }
        }

        public static string WorkflowNotFound
        {
            get { return ResourceManager.GetString("WorkflowNotFound", Culture); }
        }

        public static string WorkflowUpdated
        {
            get { return ResourceManager.GetString("WorkflowUpdated", Culture); }
        }

        /// <summary>
        /// Returns localized text, not a dialog result.
        /// </summary>
        public static string Yes
        {
            get { return ResourceManager.GetString("Yes", Culture); }
        }

        /// <summary>
        /// YourAccountIsLocked and AccountLockedOut are separate keys; neither falls back to the
        /// other.
        /// </summary>
        public static string YourAccountIsLocked
        {
            get { return ResourceManager.GetString("YourAccountIsLocked", Culture); }
        }
    }
}
