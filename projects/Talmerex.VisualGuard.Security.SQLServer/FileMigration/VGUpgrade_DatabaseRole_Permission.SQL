-- VGUpgrade_DatabaseRole_Permission.SQL: (re)applies the rights of the four access roles on the repository objects.
-- vg_FullAccess and vg_DeveloperAccess read and write every table and run every procedure; vg_UserAdminAccess reads
-- everything and writes users, groups, their profile values, tokens and the event log; vg_BasicAccess reads everything
-- and writes only what a running application writes (event log, tokens, transient data, authentication requests).

GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Repository] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Applications] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Roles] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Permissions] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_PermissionSets] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Folders] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Credentials] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Users] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Users_Roles] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Group] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Group_Users] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Group_Roles] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Log] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Tokens] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_WebPortal] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_WebUserInterface] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Domains] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_AdfsServer] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_AuthenticationRequests] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_AuthenticationOptions] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_IdentityServer] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_IdentityAppClient] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_DistributedTransient] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_UserProfileAttribute] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_UserProfileValues] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_RoleProfileAttribute] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_RoleProfileValues] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_GroupProfileAttribute] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_GroupProfileValues] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Modules] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_ModuleSources] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Module_ModuleSources] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Module_Profile] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_WorkFlowProcess] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_WorkFlowProcessInstance] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_CreateRole] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_UpdateRole] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_CreatePermission] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_UpdatePermission] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_CreatePermissionSet] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_UpdatePermissionSet] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_CreateApplication] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_UpdateApplication] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_CreateFolder] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_UpdateFolder] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_CreateCredential] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_UpdateCredential] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_GetCredential] TO [vg_FullAccess]
GO
GRANT EXECUTE ON [dbo].[vg_DeleteCredential] TO [vg_FullAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Repository] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Applications] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Roles] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Permissions] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_PermissionSets] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Folders] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Credentials] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Users] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Users_Roles] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Group] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Group_Users] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Group_Roles] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Log] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Tokens] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_WebPortal] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_WebUserInterface] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Domains] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_AdfsServer] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_AuthenticationRequests] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_AuthenticationOptions] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_IdentityServer] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_IdentityAppClient] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_DistributedTransient] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_UserProfileAttribute] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_UserProfileValues] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_RoleProfileAttribute] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_RoleProfileValues] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_GroupProfileAttribute] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_GroupProfileValues] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Modules] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_ModuleSources] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Module_ModuleSources] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Module_Profile] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_WorkFlowProcess] TO [vg_DeveloperAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_WorkFlowProcessInstance] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_CreateRole] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_UpdateRole] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_CreatePermission] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_UpdatePermission] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_CreatePermissionSet] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_UpdatePermissionSet] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_CreateApplication] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_UpdateApplication] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_CreateFolder] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_UpdateFolder] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_CreateCredential] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_UpdateCredential] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_GetCredential] TO [vg_DeveloperAccess]
GO
GRANT EXECUTE ON [dbo].[vg_DeleteCredential] TO [vg_DeveloperAccess]
GO
GRANT SELECT ON [dbo].[vg_Repository] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Applications] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Roles] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Permissions] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_PermissionSets] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Folders] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Credentials] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Users] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Users_Roles] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Group] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Group_Users] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Group_Roles] TO [vg_BasicAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Log] TO [vg_BasicAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Tokens] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_WebPortal] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_WebUserInterface] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Domains] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_AdfsServer] TO [vg_BasicAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_AuthenticationRequests] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_AuthenticationOptions] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_IdentityServer] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_IdentityAppClient] TO [vg_BasicAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_DistributedTransient] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_UserProfileAttribute] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_UserProfileValues] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_RoleProfileAttribute] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_RoleProfileValues] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_GroupProfileAttribute] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_GroupProfileValues] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Modules] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_ModuleSources] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Module_ModuleSources] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Module_Profile] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_WorkFlowProcess] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_WorkFlowProcessInstance] TO [vg_BasicAccess]
GO
GRANT EXECUTE ON [dbo].[vg_GetCredential] TO [vg_BasicAccess]
GO
GRANT SELECT ON [dbo].[vg_Repository] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_Applications] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_Roles] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_Permissions] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_PermissionSets] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_Folders] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_Credentials] TO [vg_UserAdminAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Users] TO [vg_UserAdminAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Users_Roles] TO [vg_UserAdminAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Group] TO [vg_UserAdminAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Group_Users] TO [vg_UserAdminAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Group_Roles] TO [vg_UserAdminAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Log] TO [vg_UserAdminAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_Tokens] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_WebPortal] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_WebUserInterface] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_Domains] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_AdfsServer] TO [vg_UserAdminAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_AuthenticationRequests] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_AuthenticationOptions] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_IdentityServer] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_IdentityAppClient] TO [vg_UserAdminAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_DistributedTransient] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_UserProfileAttribute] TO [vg_UserAdminAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_UserProfileValues] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_RoleProfileAttribute] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_RoleProfileValues] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_GroupProfileAttribute] TO [vg_UserAdminAccess]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[vg_GroupProfileValues] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_Modules] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_ModuleSources] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_Module_ModuleSources] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_Module_Profile] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_WorkFlowProcess] TO [vg_UserAdminAccess]
GO
GRANT SELECT ON [dbo].[vg_WorkFlowProcessInstance] TO [vg_UserAdminAccess]
GO
GRANT EXECUTE ON [dbo].[vg_GetCredential] TO [vg_UserAdminAccess]
GO
