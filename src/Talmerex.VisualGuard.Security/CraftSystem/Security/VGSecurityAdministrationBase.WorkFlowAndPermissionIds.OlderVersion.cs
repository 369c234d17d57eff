namespace Talmerex.VisualGuard.Security.CraftSystem.security {
    using System;

    internal partial class VGSecurityAdministrationBase {
        private Exception _CheckExportProcess()
        {
            //1) VGAdmin absolutly needed to user the process
            Exception ex = _CheckReadWorkFlowProcess();
            if (ex != null)
                return ex;
            //2) Permission required to export a process
            ex = CheckHasPermission(PermissionIdCanExportWorkFlowProcess, "CanExportProcess");
            if (ex != null)
                return new VGAdministrationException("You dont' have rights to export process.", VGAdministrationException.CodeError.NoAccess);

            return null;
        }

        /// <summary>
        /// Check that the current user has the right to duplicate a process.
        /// Raise an exception if not.
        /// </summary>
        public void CheckDuplicateProcess()
        {
            Exception ex = _CheckDuplicateProcess();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        ///  Check that the current user has the right to duplicate a process.
        /// </summary>
        /// <returns>Return null if check is successful. An exception otherwise.</returns>
        private Exception _CheckDuplicateProcess()
        {
            //1) Create needed to duplicate
            Exception ex = _CheckCreateWorkFlowProcess();
            if (ex != null)
                return ex;
            //2) Permission required to duplicate a process
            ex = CheckHasPermission(PermissionIdCanDuplicateWorkFlowProcess, "CanDuplicateProcess");
            if (ex != null)
                return new VGAdministrationException("You dont' have rights to duplicate process.", VGAdministrationException.CodeError.NoAccess);

            return null;
        }

        /// <summary>
        /// Check that the current user has the right to create a workflow process.
        /// Raise an exception if not.
        /// </summary>
        public void CheckCreateWorkFlowProcess()
        {
            Exception ex = _CheckCreateWorkFlowProcess();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Check that the current user has the right to create a workflow process.
        /// </summary>
        /// <returns>Return null if check is successful. An exception otherwise.</returns>
        private Exception _CheckCreateWorkFlowProcess()
        {
            //1) This license check state machine manipulations
            Exception ex = _CheckAllowWorkflow();
            if (ex != null)
                return ex;
            //2) This permission - with check state machine manipulations - backoffice administrator
            return CheckHasPermission(PermissionIdCanCreateWorkFlowProcess, "CanCreateWorkFlowProcess");
        }

        /// <summary>
        /// Check that the current user has the right to update a workflow process.
        /// Raise an exception if not.
        /// </summary>
        public void CheckUpdateWorkFlowProcess()
        {
            Exception ex = _CheckUpdateWorkFlowProcess();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Check that the current user has the right to update a workflow process.
        /// </summary>
        /// <returns>Return null if check is successful. An exception otherwise.</returns>
        private Exception _CheckUpdateWorkFlowProcess()
        {
            //1) This license check state machine manipulations
            Exception ex = _CheckAllowWorkflow();
            if (ex != null)
                return ex;
            //2) This permission - with check state machine manipulations - backoffice administrator
            return CheckHasPermission(PermissionIdCanUpdateWorkFlowProcess, "CanUpdateWorkFlowProcess");
        }

        /// <summary>
        /// Check that the current user has the right to delete a workflow process.
        /// Raise an exception if not.
        /// </summary>
        public void CheckDeleteWorkFlowProcess()
        {
            Exception ex = _CheckDeleteWorkFlowProcess();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Check that the current user has the right to delete a workflow process.
        /// </summary>
        /// <returns>Return null if check is successful. An exception otherwise.</returns>
        private Exception _CheckDeleteWorkFlowProcess()
        {
            //1) This license check state machine manipulations
            Exception ex = _CheckAllowWorkflow();
            if (ex != null)
                return ex;
            //2) This permission - with check state machine manipulations - backoffice administrator
            return CheckHasPermission(PermissionIdCanDeleteWorkFlowProcess, "CanDeleteWorkFlowProcess");
        }

        /// <summary>
        /// Check that the current user has the right to read workflow processes.
        /// Raise an exception if not.
        /// </summary>
        public void CheckReadWorkFlowProcess()
        {
            Exception ex = _CheckReadWorkFlowProcess();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Check that the current user has the right to read workflow processes.
        /// </summary>
        /// <returns>Return null if check is successful. An exception otherwise.</returns>
        private Exception _CheckReadWorkFlowProcess()
        {
            //1) This license check state machine manipulations
            Exception ex = _CheckAllowWorkflow();
            if (ex != null)
                return ex;
            //2) This permission - with check state machine manipulations - backoffice administrator
            return CheckHasPermission(PermissionIdCanReadWorkFlowProcess, "CanReadWorkFlowProcess");
        }

        /// <summary>
        /// Check that the current user has the right to execute workflow.
        /// Raise an exception if not.
        /// </summary>
        public void CheckExecuteWorkFlowProcess()
        {
            Exception ex = _CheckExecuteWorkFlowProcess();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Check that the current user has the right to execute workflow.
        /// </summary>
        /// <returns>Return null if check is successful. An exception otherwise.</returns>
        private Exception _CheckExecuteWorkFlowProcess()
        {
            //1) This license check state machine manipulations
            Exception ex = _CheckAllowWorkflow();
            if (ex != null)
                return ex;
            //2) This permission - with check state machine manipulations
            ex = _CheckReadWorkFlowProcess();
            if (ex != null)
                return ex;
            return null;
        }

        /// <summary>
        /// Check that the license is valid and allows workflow management.
        /// </summary>
        /// <returns>Return null if check is successful. An exception otherwise.</returns>
        private Exception _CheckAllowWorkflow()
        {
            //1) licence expired
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            //2) licence limitation
            if (!GetLicense().AllowNotification)
                return new VGAdministrationException("Your license does not allow to manage workflow", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }


        /// <summary>
        /// Check the read workflow data permission is validated. Return true if check is successful, false otherwise.
        /// </summary>
        /// <returns></returns>
        public bool CanReadWorkFlowData()
        {
            return _CheckReadWorkFlowData() == null;
        }

        /// <summary>
        /// Check the read workflow data permission is validated.
        /// </summary>
        public void CheckReadWorkFlowData()
        {
            Exception ex = _CheckReadWorkFlowData();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Check the read workflow data permission is validated. Return null if check is successful, exception otherwise.
        /// </summary>
        /// <returns></returns>
        private Exception _CheckReadWorkFlowData()
        {
            //1) licence expired
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            //2) permission
            return CheckHasPermission(PermissionIdCanReadWorkFlowData, "CanReadWorkFlowData");
        }


        /// <summary>
        /// Check the manage workflow data permission is validated. Return true if check is successful, false otherwise.
        /// </summary>
        /// <returns></returns>
        public bool CanManageWorkFlowData()
        {
            return _CheckManageWorkFlowData() == null;
        }

        /// <summary>
        /// Check the manage workflow data permission is validated.
        /// </summary>
        public void CheckManageWorkFlowData()
        {
            Exception ex = _CheckManageWorkFlowData();
            if (ex != null)
                throw ex;
        }
        /// <summary>
        /// Check the manage workflow data permission is validated. Return null if check is successful, exception otherwise.
        /// </summary>
        /// <returns></returns>
        private Exception _CheckManageWorkFlowData()
        {
            //1) licence expired
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            //2) permission
            return CheckHasPermission(PermissionIdCanManageWorkFlowData, "CanManageWorkFlowData");
        }

        internal static readonly Guid FolderPermissionIdAdfs = new Guid("cd4562e8-6627-4ddb-952d-ca739ce2c20a");

        internal static readonly Guid FolderPermissionIdApplications = new Guid("00b58d97-cad3-485f-9260-2edf8c872e11");

        internal static readonly Guid FolderPermissionIdAuditAndReporting = new Guid("05495bf8-8bc0-4731-9459-59ce4e24d3aa");

        internal static readonly Guid FolderPermissionIdDomains = new Guid("5a24a64e-9acd-4eed-979b-4c9d75b461b5");

        internal static readonly Guid FolderPermissionIdGroups = new Guid("1b846f43-6d65-451f-906f-5b5ba72825d0");

        internal static readonly Guid FolderPermissionIdPermissions = new Guid("8c7b3298-f0a3-44d4-bf3b-9c3aa33c26cf");

        internal static readonly Guid FolderPermissionIdPermissionSets = new Guid("8344af96-ae26-417d-a41f-85f49dd78d3b");

        internal static readonly Guid FolderPermissionIdRepository = new Guid("63ea0f41-637b-488a-af20-63877b34f11b");

        internal static readonly Guid FolderPermissionIdRoles = new Guid("768f2d4e-8287-4549-b2ce-2f0247899d5d");

        internal static readonly Guid FolderPermissionIdUsers = new Guid("d02071f9-d4eb-486d-b4fb-943b42f2cdb1");

        internal static readonly Guid FolderPermissionIdWebConsole = new Guid("396ae69f-ba7c-47fd-a781-72d29b090351");

        internal static readonly Guid FolderPermissionIdWebPortal = new Guid("fcd310f1-195a-4d22-b5b4-4d8f9a264823");

        internal static readonly Guid FolderPermissionIdUserInterfaceManagement = new Guid("833eec79-65ad-4795-91ae-9c141b14f0a9");

        internal static readonly Guid FolderPermissionIdUserProfile = new Guid("e5ba1221-83c5-4446-9637-d0c027be2df1");

        internal static readonly Guid FolderPermissionIdToken = new Guid("07EC8D3C-42F0-4942-95B3-B48077AD79DA");

        internal static readonly Guid FolderPermissionIdModule = new Guid("9F925A85-490C-409F-855F-9BA74C6518F0");

        internal static readonly Guid FolderPermissionIdMonitoring = new Guid("8307CBA9-256D-4587-9E8D-4E96F596BC19");

        internal static readonly Guid FolderPermissionIdWorkFlow = new Guid("b88d6fe0-6e5b-4f31-adb9-0fdb4ee80cf1");

        internal static readonly Guid FolderPermissionIdIdentityServer = new Guid("9785E07F-DFCA-454D-A560-CF8F167C39F7");

        internal static readonly Guid PermissionIdCanUpdateRepository = new Guid("6b9d7210-dfd5-4f56-a71e-128dc0edfff2");

        internal static readonly Guid PermissionIdCanDeleteRepository = new Guid("212ec648-1dcd-43bb-91c9-5bc5a87a2409");

        internal static readonly Guid PermissionIdCanUpdatePasswordPolicy = new Guid("12e43a3e-5cb3-432f-8058-eb673be4dcc8");

        internal static readonly Guid PermissionIdCanDeployRepository = new Guid("1b9864d0-fc90-4e7a-8237-e07337239b89");

        internal static readonly Guid PermissionIdCanReadEventLog = new Guid("1d14f119-b520-43ee-ae0f-6368f2e823c0");

        internal static readonly Guid PermissionIdCanCleanEventLog = new Guid("70B97D77-B9E0-4829-AB5C-AEAC28181B1A");

        internal static readonly Guid PermissionIdCanEditEventLogCategory = new Guid("a12d2476-e4d3-4c0f-bc54-e25264d420ef");

        internal static readonly Guid PermissionIdCanGenerateDocumentation = new Guid("dd8be77b-c7af-4f4c-bea9-8ddf2f76eda3");

        internal static readonly Guid PermissionIdCanCreateUser = new Guid("4a5b0138-a6d5-43b1-8341-098f292610cb");

        internal static readonly Guid PermissionIdCanReadUser = new Guid("fc15b1f5-d52f-4133-b883-75da6a716779");

        internal static readonly Guid PermissionIdCanReadAllUsers = new Guid("5e03001f-e48f-4f27-bb6e-5cfca8f9f5bb");

        internal static readonly Guid PermissionIdCanUpdateUser = new Guid("25ec7eec-ed28-447d-b105-915f8338d11d");

        internal static readonly Guid PermissionIdCanDeleteUser = new Guid("b8972520-5156-49fa-97cf-86342163ea37");

        internal static readonly Guid PermissionIdCanForcePassword = new Guid("4A107D0F-D853-4F8A-B57B-4CD537EA653C");

        internal static readonly Guid PermissionIdCanGetPasswordUser = new Guid("ba0a080f-80d3-42c4-9f1c-66a23537b56b");

        internal static readonly Guid PermissionIdCanDuplicateUser = new Guid("92034405-C3E2-42F4-8B0C-24E6E5D0198E");

        internal static readonly Guid PermissionIdCanApprovePendingUser = new Guid("a30e6ee1-74dd-4487-a2e5-33cee1198777");

        internal static readonly Guid PermissionIdCanLockUnlockUser = new Guid("ed9d10a7-3572-4c6a-8b16-cdae7a3ae997");

        internal static readonly Guid PermissionIdCanAssignRemoveUsersToGroups = new Guid("cc2e5561-abe6-4d10-b447-b072c67d1903");

        internal static readonly Guid PermissionIdCanCreateApplicationRole = new Guid("950cd47e-f21a-4549-9b04-9e4a7425bef4");

        internal static readonly Guid PermissionIdCanReadApplicationRole = new Guid("9bfa8cd3-a46b-453e-ad07-7ba325aee8b8");

        internal static readonly Guid PermissionIdCanUpdateApplicationRole = new Guid("16ca2c5c-94f4-4193-a735-6a3a559d4823");

        internal static readonly Guid PermissionIdCanDeleteApplicationRole = new Guid("fcd77b2f-ccbf-4bbf-af42-1f2949f5738f");

        internal static readonly Guid PermissionIdCanGrantRevokeApplicationRolesToGroups = new Guid("2f24a199-edf8-4450-846d-05ebe2e939d7");

        internal static readonly Guid PermissionIdCanGrantRevokeApplicationRolesToUsers = new Guid("8d197f22-8d85-44bc-8b76-c356f020cc43");

        internal static readonly Guid PermissionIdCanReadSharedRole = new Guid("cce1eee4-f6f0-438c-8d63-8ac9d505c0dd");

        internal static readonly Guid PermissionIdCanCreateSharedRole = new Guid("bd5319f3-4695-43ea-92dd-56c74c86ff4a");

        internal static readonly Guid PermissionIdCanDeleteSharedRole = new Guid("193b4e53-6ae1-4ff8-b4a8-3b06dc2d15df");

        internal static readonly Guid PermissionIdCanUpdateSharedRole = new Guid("7f9c0466-c0db-4cba-aa76-14ccc96bde24");

        internal static readonly Guid PermissionIdCanGrantRevokeSharedRolesToUsers = new Guid("637093ac-f604-41fa-b2c0-3aac297a71db");

        internal static readonly Guid PermissionIdCanGrantRevokeSharedRolesToGroups = new Guid("a6354939-9988-405f-bffc-7724f8f58564");

        internal static readonly Guid PermissionIdCanReadSystemRole = new Guid("86c1c900-05e4-4959-bd1a-10b779a8da24");

        internal static readonly Guid PermissionIdCanCreateSystemRole = new Guid("983cb0cc-1733-41a1-a403-bca7c10bbbfe");

        internal static readonly Guid PermissionIdCanDeleteSystemRole = new Guid("50420703-4e80-4cc6-8a98-17bfb5cc5a4d");

        internal static readonly Guid PermissionIdCanUpdateSystemRole = new Guid("d8e72627-0d0f-431a-8f26-0e09a70fd928");

        internal static readonly Guid PermissionIdCanGrantRevokeSystemRolesToUsers = new Guid("b2c73f8e-abfa-481f-a437-e2c8bdb7f55a");

        internal static readonly Guid PermissionIdCanGrantRevokeSystemRolesToGroups = new Guid("d8d31e1c-0a02-4c74-a726-38b2463ea603");

        internal static readonly Guid PermissionIdCanCreateGroup = new Guid("8ca87237-6755-42f7-8f51-6d52684c9cd5");

        internal static readonly Guid PermissionIdCanReadGroup = new Guid("ef2834a3-2f76-40e4-87f7-d70b13a2cc38");

        internal static readonly Guid PermissionIdCanReadAllGroups = new Guid("f75783c9-db3f-41b3-840c-0074215ac072");

        internal static readonly Guid PermissionIdCanUpdateGroup = new Guid("7cbdba7e-7c71-48c2-9d55-986f113d1bb6");

        internal static readonly Guid PermissionIdCanDeleteGroup = new Guid("d08daa73-2d41-42a2-ba22-2d5ba827caf8");

        internal static readonly Guid PermissionIdCanCreateApplication = new Guid("7785548f-eab8-4cff-94a2-94738562d9ef");

        internal static readonly Guid PermissionIdCanReadApplication = new Guid("ec756189-96c8-41ff-847c-94f844e91e65");

        internal static readonly Guid PermissionIdCanReadAllApplications = new Guid("0d8bbcca-5305-4fa9-bd6f-e3c23f856c1d");

        internal static readonly Guid PermissionIdCanUpdateApplication = new Guid("a42a6287-020a-4db6-8c26-149c40d9be0c");

        internal static readonly Guid PermissionIdCanDeleteApplication = new Guid("0b0cbc0b-4b0f-452b-b4ca-0ba05764086a");

        internal static readonly Guid PermissionIdCanDeployApplication = new Guid("56437a9f-5a5b-4456-9f7f-21ab4526ca2d");

        internal static readonly Guid PermissionIdCanReadApplicationAttribute = new Guid("b36dc3e0-0e27-4c63-8487-85d6b18c7e9a");

        internal static readonly Guid PermissionIdCanManageApplicationAttribute = new Guid("e1435816-b516-4467-838d-f3e3628c6145");

        internal static readonly Guid PermissionIdCanUpdateApplicationWebPortal = new Guid("0c9926fd-04d5-4674-97e9-d40892588c60");

        internal static readonly Guid PermissionIdCanCreatePermission = new Guid("e7d55157-d02e-420a-aaad-efcdfbd7877c");

        internal static readonly Guid PermissionIdCanReadPermission = new Guid("dafb5745-f59c-43f3-b4ac-e3ccb72a025e");

        internal static readonly Guid PermissionIdCanUpdatePermission = new Guid("163480dd-5285-491f-8f94-c86efd48b5c4");

        internal static readonly Guid PermissionIdCanDeletePermission = new Guid("398cb75a-3b0b-4285-a1aa-b5d1b3924770");

        internal static readonly Guid PermissionIdCanGrantRevokePermissionsToApplicationRoles = new Guid("f27a254e-3a47-4dff-a3ae-f1de6b7fa34c");

        internal static readonly Guid PermissionIdCanGrantRevokePermissionsToSharedRoles = new Guid("ed5c6a31-0f22-4901-a7e9-ec1bcec67c72");

        internal static readonly Guid PermissionIdCanCreatePermissionSet = new Guid("49e29bc4-f915-48de-ba79-1aa462eab06f");

        internal static readonly Guid PermissionIdCanReadPermissionSet = new Guid("4f47dfa3-3c8c-4ac0-bdcc-e5cdcf41b825");

        internal static readonly Guid PermissionIdCanUpdatePermissionSet = new Guid("e7c0ccd6-db54-4385-93b6-99c792d8e24f");

        internal static readonly Guid PermissionIdCanDeletePermissionSet = new Guid("a855f01d-50a9-400e-b2b6-50ab62fc6f59");

        internal static readonly Guid PermissionIdCanGrantRevokePermissionSetsToApplicationRoles = new Guid("f4780226-f28e-440f-9b7e-527b5e17a87c");

        internal static readonly Guid PermissionIdCanGrantRevokePermissionSetsToSharedRoles = new Guid("d5d723e6-c9ba-4c24-bfe3-06537a5da4e7");

        internal static readonly Guid PermissionIdCanCreateDomain = new Guid("25cf381f-3859-475c-b9b0-c354aa5ae09c");

        internal static readonly Guid PermissionIdCanReadDomain = new Guid("434825b6-4018-4b1f-87be-3aa108fed5ce");

        internal static readonly Guid PermissionIdCanUpdateDomain = new Guid("8f426414-40db-4370-9b87-3557760bfa7b");

        internal static readonly Guid PermissionIdCanDeleteDomain = new Guid("f3c93489-b513-4866-9b30-dc0f2da0f726");

        internal static readonly Guid PermissionIdCanCreateAdfsServer = new Guid("de2c5fde-dd59-42ec-a435-99926b50cc0d");

        internal static readonly Guid PermissionIdCanUpdateAdfsServer = new Guid("3031231e-8290-47ba-9daf-d8fb657a7516");

        internal static readonly Guid PermissionIdCanDeleteAdfsServer = new Guid("517c0469-3800-4c5a-ab23-a5d3ba178118");

        internal static readonly Guid PermissionIdCanCreateWebPortal = new Guid("10e17f3b-3a80-4488-9ccd-a5f5dbd4a7c7");

        internal static readonly Guid PermissionIdCanUpdateWebPortal = new Guid("ce827d72-875c-4d30-9714-0b0b9b84e9bd");

        internal static readonly Guid PermissionIdCanDeleteWebPortal = new Guid("3ee69113-8e60-41d5-a77c-15819570bb96");

        /// <summary>
        /// WorkFlow permission Id
        /// </summary>
        internal static readonly Guid PermissionIdCanCreateWorkFlowProcess = new Guid("a9966361-a805-45e6-9481-578663e840a0");
        internal static readonly Guid PermissionIdCanUpdateWorkFlowProcess = new Guid("af03ce9f-2423-4e43-9776-1f7a5210e883");
        internal static readonly Guid PermissionIdCanDeleteWorkFlowProcess = new Guid("6eda08bc-04d2-490c-9c3b-7be19ff051d9");
        internal static readonly Guid PermissionIdCanReadWorkFlowProcess = new Guid("57ac087f-39b7-4e6e-b525-5aa38f5a0739");
        internal static readonly Guid PermissionIdCanDuplicateWorkFlowProcess = new Guid("b0e278f9-c2e8-4801-9b2e-f569534b0a5f");
        internal static readonly Guid PermissionIdCanExportWorkFlowProcess = new Guid("935d649d-3363-4e2c-941e-c1e85040fdbc");
        internal static readonly Guid PermissionIdCanImportWorkFlowProcess = new Guid("8b076a71-7dea-40da-8030-f1b51f965c9e");
        internal static readonly Guid PermissionIdCanReadWorkFlowData = new Guid("fc489467-b778-4399-b81c-4b331da7f8f2");
        internal static readonly Guid PermissionIdCanManageWorkFlowData = new Guid("700ee616-e38b-4230-bb73-9c72a13285d5");

        internal static readonly Guid PermissionIdCanManageProfileAttribute = new Guid("2ab38abb-d0f2-4c08-b0e7-89198581fd88");

        //Read/Preview user attributes
        internal static readonly Guid PermissionIdCanReadProfileAttribute = new Guid("8b086cc8-0e51-4327-a6dc-10b325f27540");

        //Read only
        internal static readonly Guid PermissionIdCanReadProfileMapping = new Guid("90b5845c-c7d0-46f4-84d1-69a4e5b95c5e");

        internal static readonly Guid PermissionIdCanDeleteToken = new Guid("95A01C87-3378-417C-9289-41EE9FB7D680");

        internal static readonly Guid PermissionIdCanReadToken = new Guid("2DDB0EE8-7AAC-480C-A0D9-1E750300FFEF");

        internal static readonly Guid PermissionIdCanReadAllTokens = new Guid("F5B953DB-6239-4906-B35D-B7152FDB8EAC");

        internal static readonly Guid PermissionIdCanReadAllModules = new Guid("DEC4C391-2D66-49D6-A40C-B515D02DE796");

        internal static readonly Guid PermissionIdCanAddModule = new Guid("357DC3A8-3935-4772-9FB1-AB6BF8072A65");

        internal static readonly Guid PermissionIdCanUpdateModule = new Guid("68411D3D-41E0-4158-8149-52CDE6D5D3E3");

        internal static readonly Guid PermissionIdCanDeleteModule = new Guid("9C795670-E6BD-4182-9660-2A2278240B9D");

        internal static readonly Guid PermissionIdCanReadCompany = new Guid("5355fe7d-d86f-457e-9147-d0a99d5ee96a");

        internal static readonly Guid PermissionIdCanUpdateCompany = new Guid("7e71dc5c-6f70-43ae-94eb-f91618b78a02");

        internal static readonly Guid PermissionIdCanReadStyle = new Guid("79d31596-4ee2-4d51-b285-049462a83ee8");

        internal static readonly Guid PermissionIdCanUpdateStyle = new Guid("63644d67-e5f4-46f7-835e-b8c55535030f");

        internal static readonly Guid PermissionIdCanResetDefaultInterface = new Guid("aab3ff0e-5051-49a6-a065-7a0031c233b1");

        internal static readonly Guid PermissionIdCanUpdateDefaultLanguage = new Guid("9a621821-8710-48e5-a7e7-5f03260bee86");

        internal static readonly Guid PermissionIdCanManageRoleProfileAttribute = new Guid("E568169F-A96E-48C5-9C4B-2A3AA0760D15");

        internal static readonly Guid PermissionIdCanManageGroupProfileAttribute = new Guid("6A0FCBC7-53D3-4B43-8AB1-A516F667A6D0");

        internal static readonly Guid PermissionIdCanAccessMonitoringFeature = new Guid("2F1F7E94-EE59-4216-A2CD-1E215A3B1922");

        internal static readonly Guid PermissionIdCanManageIdentityServer = new Guid("0EF53D36-63A0-47C3-BB75-4795D21B9540");

        internal static readonly Guid PermissionIdCanReadAllIdentityServers = new Guid("E8364A40-BFC5-4CA9-8F8A-26461632328A");

        internal static readonly Guid PermissionIdCanManageIdentityAppClient = new Guid("2D3349AC-16E7-43BB-A66E-F5E941DA2634");

        internal static readonly Guid PermissionIdCanReadAllIdentityAppClients = new Guid("56DEAAC2-E02A-4FC1-B1A1-1B5F03E47E44");

        internal static readonly Guid PermissionIdCanReadIdentityAppClient = new Guid("70B30449-26BA-40F0-ACDA-D1F566E2F704");

        internal static readonly System.Guid FirstNameAttribute = new System.Guid("00000000-9012-41A5-A952-E0385E793851");

        internal static readonly System.Guid LastNameAttribute = new System.Guid("00000000-0DF6-4AD9-A0B1-622A11546F24");

        internal static readonly System.Guid WindowAccount_FirstNameAttribute = new System.Guid("00000000-7D4F-4A37-9891-03C078FA9FC9");

        internal static readonly System.Guid WindowAccount_LastNameAttribute = new System.Guid("00000000-6C7D-4C15-A4DA-9517CC8E5AC2");

        internal static readonly System.Guid WindowAccount_MiddleNameAttribute = new System.Guid("00000000-8AE3-4BA8-B173-16B553F2542E");

        internal static readonly System.Guid WindowAccount_NameAttribute = new System.Guid("00000000-251C-4C6C-B98E-DE25379BB25F");

        internal static readonly System.Guid WindowAccount_DisplayNameAttribute = new System.Guid("00000000-1D3E-4AA8-BC5E-CA915F6FB966");

        internal static readonly System.Guid WindowAccount_EmailAddressAttribute = new System.Guid("00000000-64FD-4B81-B0B2-C8F3ADA95EA6");

        internal static readonly System.Guid WindowAccount_CompanyAttribute = new System.Guid("00000000-42A2-469A-A25B-A04D75EE17D4");

        internal static readonly System.Guid WindowAccount_DepartmentAttribute = new System.Guid("00000000-24AC-40FA-B27C-AC34BD9886A9");

        internal static readonly System.Guid WindowAccount_ManagerAttribute = new System.Guid("00000000-CFC9-4ECE-9306-9E2A7A742092");

        internal static readonly System.Guid WindowAccount_MobileAttribute = new System.Guid("00000000-F70D-4280-89AF-497E2AF6D719");

        internal static readonly System.Guid WindowAccount_FaxAttribute = new System.Guid("00000000-C755-4EBC-BB9A-6B908E4F60D8");

        internal static readonly System.Guid WindowAccount_HomePhoneAttribute = new System.Guid("00000000-A3EF-40F9-B522-1FC1882DD919");

        internal static readonly System.Guid WindowAccount_CountryAttribute = new System.Guid("00000000-4CDB-416E-983F-41962FD527BC");

        internal static readonly System.Guid WindowAccount_CityAttribute = new System.Guid("00000000-2236-47D5-9A57-D8878B86A9E0");

        internal static readonly System.Guid WindowAccount_DescriptionAttribute = new System.Guid("00000000-AD76-486B-9837-E61B489C194A");

        internal static readonly System.Guid WindowAccount_PostalZipAttribute = new System.Guid("00000000-02FF-4D88-AD6B-191C9D9BF310");

        internal static readonly System.Guid WindowAccount_TitleAttribute = new System.Guid("00000000-5F12-494E-8C2B-C472F72DD8EA");

        internal static readonly Guid PermissionSetId_Auditor = new Guid("61f43dc0-d0cc-41cc-a527-d87958025f2a");

        internal static readonly Guid PermissionSetId_Deployer = new Guid("3447672d-269b-480e-bbae-afbe5fb05f56");

        internal static readonly Guid PermissionSetId_Developer_Deployer = new Guid("5dbb110f-5813-41fc-8fd7-1017a1245ca7");

        internal static readonly Guid PermissionSetId_Developer = new Guid("0cdab296-906d-463d-9aad-872fdcee12ce");

        internal static readonly Guid PermissionSetId_FullTrust = new Guid("f71480a4-92d9-4c11-ac58-1ca201e56618");

        internal static readonly Guid PermissionSetId_Generate_Documention = new Guid("10ecf220-ca88-4636-93c1-6156678904d3");

        internal static readonly Guid PermissionSetId_Restricted_Auditor = new Guid("279952aa-a2f6-403a-b930-062b2e02f6e7");

        internal static readonly Guid PermissionSetId_Restricted_Developer_Deployer = new Guid("9b670a09-6bf0-4841-833d-83a737c8c16c");

        internal static readonly Guid PermissionSetId_Restricted_Developer = new Guid("2c07f768-191e-40d7-ae23-b961347bb3c4");

        internal static readonly Guid PermissionSetId_Restricted_User_Administrator = new Guid("99035061-3aae-422e-b646-4bba1f814b11");

        internal static readonly Guid PermissionSetId_User_Administor = new Guid("ed8cd04b-0143-48ea-8787-04646d012fd2");

        private static readonly Guid _MasterAdministratorRole = new Guid("5689cb14-fe04-4a93-a930-23f53e7184fa");

        internal static readonly Guid Role_Auditor = new Guid("598510b2-0377-4399-a9a8-b637984435a8");

        internal static readonly Guid Role_Developer = new Guid("846cb961-9d26-40e1-9c51-4f9ce2f4e95e");

        internal static readonly Guid Role_Developer_Deployer = new Guid("c9de3a5c-969f-4073-b6fa-63ce32e76a9e");

        internal static readonly Guid Role_MasterAdministrator = new Guid("5689cb14-fe04-4a93-a930-23f53e7184fa");

        internal static readonly Guid Role_Res_Auditor = new Guid("77cec3ab-b41a-43b4-a32f-2969f08f57ca");

        internal static readonly Guid Role_Res_Developer = new Guid("170eea85-a8cc-4b85-935e-126a24d90483");

        internal static readonly Guid Role_Res_developer_Deployer = new Guid("bac43eeb-8096-4601-9bd4-ad48749fc25c");

        internal static readonly Guid Role_Res_User_Admin = new Guid("420de041-c853-4b00-98b4-801ce8ff8aaf");

        internal static readonly Guid Role_User_Admin = new Guid("f01789bf-ac20-441f-a82d-1d6bc8c5d757");

        private static TimeSpan permissionTime;

        /// <summary>
        ///  Web console administration instance.
        /// </summary>
        public sealed partial class VGWebConsoleAdministrationInstance {
            private VGSecurityAdministrationBase _vgAdmin;
            internal VGWebConsoleAdministrationInstance(VGSecurityAdministrationBase vgAdmin)
            {
                _vgAdmin = vgAdmin;
            }

            /// <summary>
            /// Check that the current user has the right to read the license.
            /// </summary>
            /// <returns></returns>
            public bool CanReadCompany()
            {
                return _CheckReadCompany() == null;
            }

            /// <summary>
            /// Check that the current user has the right to read the license.
            /// Raise an exception otherwise.
            /// </summary>
            public void CheckReadCompany()
            {
                Exception ex = _CheckReadCompany();
                if (ex != null)
                    throw ex;
            }

            /// <summary>
            /// Check that the current user has the right to read the license.
            /// </summary>
            /// <returns></returns>
            private Exception _CheckReadCompany()
            {
                return _vgAdmin.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanReadCompany, "CanReadCompany");
            }

            /// <summary>
            /// Check that the current user has the right to change the license.
            /// </summary>
            /// <returns></returns>
            public bool CanUpdateCompany()
            {
                return _CheckUpdateCompany() == null;
            }

            /// <summary>
            /// Check that the current user has the right to change the license.
            /// </summary>
            public void CheckUpdateCompany()
            {
                Exception ex = _CheckUpdateCompany();
                if (ex != null)
                    throw ex;
            }
            /// <summary>
            /// Check that the current user has the right to change the license.
            /// </summary>
            /// <returns></returns>
            private Exception _CheckUpdateCompany()
            {
                //1) licence expired
                Exception ex = _vgAdmin._CheckLicenseIsExpired();
                if (ex != null)
                    return ex;
                //2) permition
                return _vgAdmin.CheckHasPermission(PermissionIdCanUpdateCompany, "CanUpdateCompany");
            }

            /// <summary>
            /// Check that the current user has the right to reset the default interface.
            /// </summary>
            /// <returns></returns>
            public bool CanResetDefaultInterface()
            {
                return _CheckResetDefaultInterface() == null;
            }

            /// <summary>
            /// Check that the current user has the right to reset the default interface.
            /// </summary>
            public void CheckResetDefaultInterface()
            {
                Exception ex = _CheckResetDefaultInterface();
                if (ex != null)
                    throw ex;
            }
            /// <summary>
            /// Check that the current user has the right to reset the default interface.
            /// </summary>
            /// <returns></returns>
            private Exception _CheckResetDefaultInterface()
            {
                //1) licence expired
                Exception ex = _vgAdmin._CheckLicenseIsExpired();
                if (ex != null)
                    return ex;
                //2) permition
                return _vgAdmin.CheckHasPermission(PermissionIdCanResetDefaultInterface, "CanResetDefaultInterface");
            }

            /// <summary>
            /// Check that the current user has the right to read the style.
            /// </summary>
            /// <returns></returns>
            public bool CanReadStyle()
            {
                return _CheckReadStyle() == null;
            }
        }
    }
}
