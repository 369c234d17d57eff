/*
 * Assigns explicit numeric ids to predefined log messages, grouped in blocks by thousands. Logon
 * results start at 10001, account changes at 20000, repository and permission changes at 40000 and
 * offline save failures at 50001, then each area gets its own block from 60000 (ADFS servers) up
 * to 77005 (MFA warnings). Because each id is fixed by value, reordering declarations changes
 * nothing, but editing a number changes the id that message carries.
 */
namespace Talmerex.VisualGuard.Security.Logging
{
    public enum VGPredefinedMessageId
    {
        /// <summary>
        /// Undefined is 0, so an unset or default value reads as no predefined message.
        /// </summary>
        Undefined = 0,

        // ACCOUNT LOGON EVENTS
        // ACCOUNT LOGON EVENTS FAILURE

        InvalidLogonAttempt = 10001,
        /// <summary>
        /// 10003 is not assigned; the success id 10004 follows directly.
        /// </summary>
        InvalidChangePasswordAttempt = 10002,

        // ACCOUNT LOGON EVENTS SUCCESS
        SuccessfullLogonAttempt = 10004,

        // ACCOUNT MANAGEMENT EVENTS (10000 - 69999)

        // ACCOUNT MANAGEMENT EVENTS SUCCESS (20000 - 39999)
        PasswordModification = 20000,
        /// <summary>
        /// 20001 is skipped here and 20013 further down, so not every number inside a block is a
        /// member.
        /// </summary>
        AccountLockedOut = 20002,
        AccountModified = 20003,
        AccountModifiedByAuthentification = 20004,
        RoleMemberAdded = 20005,
        RoleMemberRemoved = 20006,
        AccountCreated = 20007,
        AccountDeleted = 20008,
        AccountUnlocked = 20009,
        NotEnoughPrivileges = 20010,
        MembershipPermissionRevoked = 20011,
        MembershipPermissionGranted = 20012,
        MembershipUserGetPassword = 20014,

        // REPOSITORY MANAGEMENT EVENTS (40000 - 49999)
        RepositoryCreation = 40000,
        RepositoryDeletion = 40001,
        RepositorySettingsModification = 40002,
        LicenseModification = 40003,
        MembershipSettingsModification = 40005,
        PasswordPolicyModification = 40006,
        ApplicationCreation = 40007,
        ApplicationDeletion = 40008,
        ApplicationSettingsModification = 40009,
        RoleCreation = 40010,
        RoleDeletion = 40011,
        RoleModification = 40012,
        PermissionCreation = 40013,
        PermissionDeletion = 40014,
        PermissionModification = 40015,
        PermissionSetCreation = 40016,
        PermissionSetDeletion = 40017,
        PermissionSetModification = 40018,
        /// <summary>
        /// Grant and revoke use 40032 and 40033 but are declared before ClearLog at 40019, so
        /// source order is not numeric order within this block.
        /// </summary>
        PermissionSetGrant = 40032,
        PermissionSetRevoke = 40033,
        ClearLog = 40019,
        ClearLogForApplication = 40020,
        DeploymentAction = 40021,
        RepositoryMigration = 40022,
        ApplicationNameModified = 40023,
        RoleNameModified = 40024,
        PermissionGranted = 40028,
        SubPermissionSetGranted = 40030,
        SubPermissionSetRevoked = 40031,
        MinimumRuntimeVersionRequiredModified = 40040,

        /// <summary>
        /// Group and permission-folder events occupy 40050 to 40062, leaving 40041 to 40049
        /// unassigned.
        /// </summary>
        GroupCreation = 40050,
        GroupModified = 40051,
        GroupDeletion = 40052,
        UserAddedInGroup = 40053,
        UserRemovedInGroup = 40054,
        RoleAddedInGroup = 40055,
        RoleRemovedInGroup = 40056,
        PermissionFolderCreated = 40057,
        PermissionFolderModified = 40058,
        PermissionFolderDeletion = 40059,
        PermissionGrantedToRole = 40060,
        PermissionRevokedFromRole = 40061,
        GroupRoleRelationDetailsUpdated = 40062,

        /// <summary>
        /// 50001 and 50002 are the only members in the 50000 range.
        /// </summary>
        UnableToSaveOfflineUser = 50001,

        UnableToSaveOfflineApplication = 50002,

        // ADFS SERVER (60000-60999)
        AdfsServerCreated = 60000,
        AdfsServerModified = 60001,
        AdfsServerDeletion = 60002,

        //WEB PORTAL
        WebPortalCreated = 61000,
        WebPortalModified = 61001,
        WebPortalDeletion = 61002,

        //UI
        WebUserInterfaceCreated = 62000,
        WebUserInterfaceModified = 62001,
        WebUserInterfaceDeletion = 62002,

        // App ProfileAttribute Type
        ProfileAttributeCreation = 63001,
        ProfileAttributeDeletion = 63002,
        ProfileAttributeModification = 63003,

        // Module ProfileAttribute Mapping
        ProfileAttributeMappingCreation = 63004,
        ProfileAttributeMappingDeletion = 63005,

        // MODULE EVENTS
        ModuleCreation = 64001,
        ModuleUpgradation = 64002,
        ModuleDeleted = 64003,
        ModuleUpdated = 64004,

        // VGTOKENS 
        VGTokenDeleted = 65001,

        // MAINTENANCE
        RepositoryMaintenance = 66001,
        PartialMaintenance = 66002,
        UserMaintenance = 66003,

        //KEY REENCRYPTION
        ReplaceStorageKey = 67001,
        ReplaceCommunicationKey = 67002,
        BackupEncryptionKey = 67003,
        ActivatedEncryptionKey = 67004,

        /// <summary>
        /// Role and group profile-attribute events repeat the x001 to x003 pattern of creation,
        /// deletion and modification in the 68000 and 69000 blocks.
        /// </summary>
        RoleProfileAttributeCreation = 68001,
        RoleProfileAttributeDeletion = 68002,
        RoleProfileAttributeModification = 68003,

        GroupProfileAttributeCreation = 69001,
        GroupProfileAttributeDeletion = 69002,
        GroupProfileAttributeModification = 69003,

        AuthorizationUpdateByGroupSelection = 70001,
        AuthorizationUpdateByRoleSelection = 70002,

        /// <summary>
        /// 71001 to 71005 hold application-level updates: the web portal first, then attribute
        /// creation, update, deletion and profile values.
        /// </summary>
        ApplicationWebPortalUpdation = 71001,

        ApplicationAttributeCreation = 71002,
        ApplicationAttributeUpdation = 71003,
        ApplicationAttributeDeletion = 71004,
        ApplicationAttributeProfileValueUpdation = 71005,

        /// <summary>
        /// Workflow process events run from 72001 to 72006 and variable events from 72007 to 72009
        /// in one numeric run.
        /// </summary>
        WorkFlowProcessCreation = 72001,
        WorkFlowProcessUpdation = 72002,
        WorkFlowProcessDeletion = 72003,
        WorkFlowProcessCompleted = 72004,
        WorkFlowProcessFailure = 72005,
        WorkFlowProcessExport = 72006,

        WorkFlowVariableCreation = 72007,
        WorkFlowVariableUpdation = 72008,
        WorkFlowVariableDeletion = 72009,
        
        WorkflowServerSuccessfullLogonAttempt = 72010, //Successful WebRuntime Identity Server logon attempt
        
        DomainCreation = 73001,
        DomainModification = 73002,
        DomainDeletion = 73003,

        VGIdentityServerCreation = 74001,
        /// <summary>
        /// No explicit value is given, so this takes 74002, then Deletion takes 74003 and
        /// SuccessfullLogonAttempt 74004; inserting a member above them would shift each later id.
        /// </summary>
        VGIdentityServerUpdation,
        VGIdentityServerDeletion,
        VGIdentityServerSuccessfullLogonAttempt,
        
        VGIdentityAppClientCreation = 75001,
        /// <summary>
        /// Implicit values give 75002 and 75003.
        /// </summary>
        VGIdentityAppClientUpdation,
        VGIdentityAppClientDeletion,
        
        VGAuthenticationOptionCreation = 76001,
        /// <summary>
        /// Implicit values give 76002 and 76003; the next block restarts explicitly at 77001.
        /// </summary>
        VGAuthenticationOptionUpdation,
        VGAuthenticationOptionDeletion,
        
        //MFA policy
        MFAPolicyModification = 77001,
        
        //MFA enrollment
        MFAEnrollment = 77002,
        /// <summary>
        /// 77002 and 77003 follow MFAPolicyModification, and the warnings continue at 77004 and
        /// 77005.
        /// </summary>
        MFAResetEnrollment = 77003,
        
        //MFA Warning
        MFAGlobalPolicyWarning = 77004,
        MFAApplicationPolicyWarning = 77005,
        
    }
}
