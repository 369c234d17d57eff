using System;

namespace Talmerex.VisualGuard.WebConsole
{
    /// <summary>
    /// Names are permission paths and Ids are the GUID strings the screens check; each Name/Id pair
    /// must stay in step with the stored permission.
    /// </summary>
    public class PermissionContainer
    {
            #region Master Admin

            /// <summary>
            /// The role that a user must have to manage administration part.
            /// </summary>
            public const String MasterAdminRoleId = "5689cb14-fe04-4a93-a930-23f53e7184fa";

            #endregion

            #region Users CRUDS

            /// <summary>
            /// The permission ID that a user must have to delete another one.
            /// </summary>
            public const String CanDeleteUserName = "/Users/CanDeleteUser";

            /// <summary>
            /// The permission ID that a user must have to delete another one.
            /// </summary>
            public const String CanDeleteUserId = "b8972520-5156-49fa-97cf-86342163ea37";

            /// <summary>
            /// The permission ID that a user must have to read a user's information.
            /// </summary>
            public const String CanReadUserName = "/Users/CanReadUser";

            /// <summary>
            /// The permission ID that a user must have to read a user's information.
            /// </summary>
            public const String CanReadUserId = "fc15b1f5-d52f-4133-b883-75da6a716779";

            /// <summary>
            /// The permission ID that a user must have to approve new users account.
            /// </summary>
            public const String CanApprovePendingUsersName = "/Users/CanApprovePendingUsers";


            /// <summary>
            /// The permission ID that a user must have to approve new users account.
            /// </summary>
            public const String CanApprovePendingUsersId = "a30e6ee1-74dd-4487-a2e5-33cee1198777";

            /// <summary>
            /// The permission ID that a user must have to lock or unlock an user.
            /// </summary>
            public const String CanLockUnlockUserName = "/Users/CanLockUnlockUser";

            /// <summary>
            /// The permission ID that a user must have to lock or unlock an user.
            /// </summary>
            public const String CanLockUnlockUserId = "ed9d10a7-3572-4c6a-8b16-cdae7a3ae997";

            /// <summary>
            /// The permission ID that a user must have to duplicate an user.
            /// </summary>
            public const String CanDuplicateUserName = "/Users/CanDuplicateUser";

            /// <summary>
            /// The permission ID that a user must have to duplicate an user.
            /// </summary>
            public const String CanDuplicateUserId = "/Users/CanDuplicateUser";

            #endregion

            #region Groups CRUDS

            /// <summary>
            /// The permission ID that is necessary to create a Group.
            /// </summary>
            public const String CanCreateGroupName = "/Groups/CanCreateGroup";

            /// <summary>
            /// The permission ID that is necessary to create a Group.
            /// </summary>
            public const String CanCreateGroupId = "8ca87237-6755-42f7-8f51-6d52684c9cd5";

            /// <summary>
            /// The permission ID that is necessary to read a Group.
            /// </summary>
            public const String CanReadGroupName = "/Groups/CanReadGroup";

            /// <summary>
            /// The permission ID that is necessary to read a group.
            /// </summary>
            public const String CanReadGroupId = "ef2834a3-2f76-40e4-87f7-d70b13a2cc38";

            /// <summary>
            /// The permission ID that is necessary to update a group.
            /// </summary>
            public const String CanUpdateGroupName = "/Groups/CanUpdateGroup";

            /// <summary>
            /// The permission ID that is necessary to update a group.
            /// </summary>
            public const String CanUpdateGroupId = "7cbdba7e-7c71-48c2-9d55-986f113d1bb6";

            /// <summary>
            /// The permission ID that is necessary to delete a group.
            /// </summary>
            public const String CanDeleteGroupName = "/Groups/CanDeleteGroup";

            /// <summary>
            /// The permission ID that is necessary to delete a group.
            /// </summary>
            public const String CanDeleteGroupId = "d08daa73-2d41-42a2-ba22-2d5ba827caf8";


            /// <summary>
            /// The permission ID that is necessary to update some VisualGuard objects.
            /// </summary>
            public const String CanUpdateApplicationId = "a42a6287-020a-4db6-8c26-149c40d9be0c";




            #endregion

            #region PermissionCRUDS

            /// <summary>
            /// The permission ID that is necessary to update a permission.
            /// </summary>
            public const String CanUpdatePermissionName = "/Permissions/CanUpdatePermission";

            /// <summary>
            /// The permission ID that is necessary to update a permission.
            /// </summary>
            public const String CanUpdatePermissionId = "163480dd-5285-491f-8f94-c86efd48b5c4";

            #endregion

            #region Reporting

            /// <summary>
            /// The permission Id that is needed to read the event log.
            /// </summary>
            public const string CanReadEventLogName = "/AuditAndReporting/CanReadEventLog";

            /// <summary>
            /// The permission Id that is needed to read the event log.
            /// </summary>
            public const string CanReadEventLogId = "1d14f119-b520-43ee-ae0f-6368f2e823c0";

            #endregion

            #region Monitoring

            /// <summary>
            /// The permission Id that is needed to read the IIS / WPS processes group.
            /// </summary>
            public const string CanMonitorName = "/Monitoring/CanMonitor";

            /// <summary>
            /// The permission Id that is needed to read the IIS / WPS processes group.
            /// </summary>
            public const string CanMonitorId = "2f1f7e94-ee59-4216-a2cd-1e215a3b1922";

            #endregion
            

        #region Workflow

        /// <summary>
        /// Workflow permissions are checked by Id only; no path name is defined for them.
        /// </summary>
        public const String CanReadWorkFlowProcessId = "57ac087f-39b7-4e6e-b525-5aa38f5a0739";

        public const String CanCreateWorkFlowProcessId = "a9966361-a805-45e6-9481-578663e840a0";

        public const String CanUpdateWorkFlowProcessId = "af03ce9f-2423-4e43-9776-1f7a5210e883";

        public const String CanDeleteWorkFlowProcessId = "6eda08bc-04d2-490c-9c3b-7be19ff051d9";

        public const String CanReadWorkFlowDataPermissionId = "fc489467-b778-4399-b81c-4b331da7f8f2";

        public const String CanManageWorkFlowDataPermissionId = "700ee616-e38b-4230-bb73-9c72a13285d5";

        #endregion

        #region Repository 


        /// <summary>
        /// The permission Id which allows to manage the repositories.
        /// </summary>
        /// <remarks>The repository can be used to create new permissions, if the application actually uses it.
        /// If not, you must use this permission to define it new permissions.</remarks>
        public const String CanUpdateRepository = "/Repository/CanUpdateRepository";

        /// <summary>
        /// Paired with CanUpdateRepository, which holds the path name without the usual Name
        /// suffix.
        /// </summary>
        public const String CanUpdateRepositoryId = "6b9d7210-dfd5-4f56-a71e-128dc0edfff2";

        #endregion


        /// <summary>
        /// The permission ID that a user must have to create a user.
        /// </summary>
        public const string CanCreateUserName = "/Users/CanCreateUser";

        /// <summary>
        /// The permission ID that a user must have to create a user.
        /// </summary>
        public const string CanCreateUserId = "4a5b0138-a6d5-43b1-8341-098f292610cb";
    }
}
