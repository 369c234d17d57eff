-- Uninstall.sql: removes what Install.sql created from the database named by the connection (visualguarddb).
 
DROP PROCEDURE [dbo].[vg_CreateRole]
GO
DROP PROCEDURE [dbo].[vg_UpdateRole]
GO
DROP PROCEDURE [dbo].[vg_CreatePermission]
GO
DROP PROCEDURE [dbo].[vg_UpdatePermission]
GO
DROP PROCEDURE [dbo].[vg_CreatePermissionSet]
GO
DROP PROCEDURE [dbo].[vg_UpdatePermissionSet]
GO
DROP PROCEDURE [dbo].[vg_CreateApplication]
GO
DROP PROCEDURE [dbo].[vg_UpdateApplication]
GO
DROP PROCEDURE [dbo].[vg_CreateFolder]
GO
DROP PROCEDURE [dbo].[vg_UpdateFolder]
GO
DROP PROCEDURE [dbo].[vg_CreateCredential]
GO
DROP PROCEDURE [dbo].[vg_UpdateCredential]
GO
DROP PROCEDURE [dbo].[vg_GetCredential]
GO
DROP PROCEDURE [dbo].[vg_DeleteCredential]
GO
DROP TABLE [dbo].[vg_Repository]
GO
DROP TABLE [dbo].[vg_Applications]
GO
DROP TABLE [dbo].[vg_Roles]
GO
DROP TABLE [dbo].[vg_Permissions]
GO
DROP TABLE [dbo].[vg_PermissionSets]
GO
DROP TABLE [dbo].[vg_Folders]
GO
DROP TABLE [dbo].[vg_Credentials]
GO
DROP TABLE [dbo].[vg_Users]
GO
DROP TABLE [dbo].[vg_Users_Roles]
GO
DROP TABLE [dbo].[vg_Group]
GO
DROP TABLE [dbo].[vg_Group_Users]
GO
DROP TABLE [dbo].[vg_Group_Roles]
GO
DROP TABLE [dbo].[vg_Log]
GO
DROP TABLE [dbo].[vg_Tokens]
GO
DROP TABLE [dbo].[vg_WebPortal]
GO
DROP TABLE [dbo].[vg_WebUserInterface]
GO
DROP TABLE [dbo].[vg_Domains]
GO
DROP TABLE [dbo].[vg_AdfsServer]
GO
DROP TABLE [dbo].[vg_AuthenticationRequests]
GO
DROP TABLE [dbo].[vg_AuthenticationOptions]
GO
DROP TABLE [dbo].[vg_IdentityServer]
GO
DROP TABLE [dbo].[vg_IdentityAppClient]
GO
DROP TABLE [dbo].[vg_DistributedTransient]
GO
DROP TABLE [dbo].[vg_UserProfileAttribute]
GO
DROP TABLE [dbo].[vg_UserProfileValues]
GO
DROP TABLE [dbo].[vg_RoleProfileAttribute]
GO
DROP TABLE [dbo].[vg_RoleProfileValues]
GO
DROP TABLE [dbo].[vg_GroupProfileAttribute]
GO
DROP TABLE [dbo].[vg_GroupProfileValues]
GO
DROP TABLE [dbo].[vg_Modules]
GO
DROP TABLE [dbo].[vg_ModuleSources]
GO
DROP TABLE [dbo].[vg_Module_ModuleSources]
GO
DROP TABLE [dbo].[vg_Module_Profile]
GO
DROP TABLE [dbo].[vg_WorkFlowProcess]
GO
DROP TABLE [dbo].[vg_WorkFlowProcessInstance]
GO
DROP ROLE [vg_FullAccess]
GO
DROP ROLE [vg_DeveloperAccess]
GO
DROP ROLE [vg_BasicAccess]
GO
DROP ROLE [vg_UserAdminAccess]
GO
