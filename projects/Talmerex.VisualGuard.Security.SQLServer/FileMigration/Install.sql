-- Install.sql: creates the repository schema in the database named by the connection (visualguarddb is replaced by its
-- Initial Catalog before the script runs). Written from the queries of this assembly: one table per kind of object,
-- the serialized object in [Data] beside the columns the queries filter and sort on; the stored procedures the entity
-- managers call (return code 0 success, 1 id already exists, 3 row changed or deleted since it was read; @TimeStamp
-- returns the new LastModification); the four access roles; the schema version row.

CREATE TABLE [dbo].[vg_Repository](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Version] [nvarchar](50) NULL,
	[Name] [nvarchar](256) NULL,
	[Data] [image] NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_Applications](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Name] [nvarchar](256) NOT NULL,
	[Data] [image] NOT NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_Roles](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Name] [nvarchar](256) NOT NULL,
	[AppId] [nvarchar](256) NULL,
	[Data] [image] NOT NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_Permissions](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Name] [nvarchar](256) NOT NULL,
	[AppId] [nvarchar](256) NULL,
	[Data] [image] NOT NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_PermissionSets](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Name] [nvarchar](256) NOT NULL,
	[AppId] [nvarchar](256) NULL,
	[Data] [image] NOT NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_Folders](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Name] [nvarchar](256) NOT NULL,
	[ParentId] [nvarchar](256) NULL,
	[Data] [image] NOT NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_Credentials](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Data] [image] NOT NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_Users](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Name] [nvarchar](256) NOT NULL,
	[Email] [nvarchar](256) NULL,
	[Data] [image] NOT NULL,
	[LastModification] [datetime2] NOT NULL,
	[IsApproved] [bit] NULL,
	[IsLocked] [bit] NULL,
	[ModuleName] [nvarchar](256) NULL,
	[CreationDate] [datetime2] NULL
)
GO

CREATE TABLE [dbo].[vg_Users_Roles](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[UserId] [nvarchar](256) NOT NULL,
	[RoleId] [nvarchar](256) NOT NULL,
	[ApplicationId] [nvarchar](256) NULL
)
GO

CREATE TABLE [dbo].[vg_Group](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Name] [nvarchar](256) NOT NULL,
	[LastModification] [datetime2] NOT NULL,
	[Description] [ntext] NULL,
	[Data] [image] NULL,
	[ParentGroupId] [nvarchar](256) NULL,
	[Priority] [int] NULL,
	[Data1] [ntext] NULL,
	[Data2] [ntext] NULL,
	[Data3] [ntext] NULL,
	[HierarchyCode] [nvarchar](4000) NULL,
	[IsMultiUserProfileSupported] [bit] NULL
)
GO

CREATE TABLE [dbo].[vg_Group_Users](
	[GroupId] [nvarchar](256) NOT NULL,
	[UserId] [nvarchar](256) NOT NULL,
	PRIMARY KEY ([GroupId], [UserId])
)
GO

CREATE TABLE [dbo].[vg_Group_Roles](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[GroupId] [nvarchar](256) NOT NULL,
	[RoleId] [nvarchar](256) NOT NULL,
	[ApplicationId] [nvarchar](256) NULL,
	[IsAssignedToDescendantGroups] [bit] NULL
)
GO

CREATE TABLE [dbo].[vg_Log](
	[Id] [uniqueidentifier] NOT NULL DEFAULT (NEWID()) PRIMARY KEY,
	[EventId] [int] NOT NULL,
	[ApplicationId] [nvarchar](256) NULL,
	[UserId] [nvarchar](256) NULL,
	[UserName] [nvarchar](256) NULL,
	[MachineName] [nvarchar](256) NULL,
	[Title] [nvarchar](256) NULL,
	[Message] [nvarchar](2000) NULL,
	[Severity] [int] NULL,
	[Data] [image] NULL,
	[DBTimeStamp] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_Tokens](
	[Token] [nvarchar](256) NOT NULL PRIMARY KEY,
	[UserId] [nvarchar](256) NULL,
	[AppId] [nvarchar](256) NULL,
	[CreatedDate] [datetime2] NOT NULL,
	[UpdatedDate] [datetime2] NOT NULL,
	[SecureData] [image] NULL,
	[InfoData] [image] NULL
)
GO

CREATE TABLE [dbo].[vg_WebPortal](
	[Id] [nvarchar](256) NOT NULL,
	[Name] [nvarchar](256) NOT NULL,
	[Value] [ntext] NULL,
	PRIMARY KEY ([Id], [Name])
)
GO

CREATE TABLE [dbo].[vg_WebUserInterface](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[CompanyName] [text] NULL,
	[CompanyUrl] [text] NULL,
	[CSSDATA] [text] NULL,
	[LogoImg] [image] NULL,
	[LogoExtension] [nvarchar](50) NULL,
	[IsActive] [bit] NULL,
	[Type] [smallint] NULL,
	[LastModification] [datetime2] NOT NULL,
	[Data] [image] NULL
)
GO

CREATE TABLE [dbo].[vg_Domains](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[DomainName] [nvarchar](256) NOT NULL,
	[DomainUserName] [nvarchar](256) NULL,
	[DomainPassword] [nvarchar](1024) NULL,
	[LastModification] [datetime2] NOT NULL,
	[Data] [image] NULL
)
GO

CREATE TABLE [dbo].[vg_AdfsServer](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Name] [nvarchar](256) NULL,
	[Description] [ntext] NULL,
	[Url] [text] NULL,
	[LastModification] [datetime2] NOT NULL,
	[RelyingPartyURL] [text] NULL,
	[CertificatePrivate] [image] NULL,
	[CertificateSigning] [image] NULL,
	[CertificateEncryption] [image] NULL,
	[CertificatePassword] [image] NULL,
	[Data] [image] NULL
)
GO

CREATE TABLE [dbo].[vg_AuthenticationRequests](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[LogId] [uniqueidentifier] NULL,
	[CreationDate] [datetime2] NOT NULL,
	[Status] [int] NULL,
	[LastModification] [datetime2] NOT NULL,
	[Data] [image] NULL
)
GO

CREATE TABLE [dbo].[vg_AuthenticationOptions](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Name] [nvarchar](256) NULL,
	[Description] [ntext] NULL,
	[LastModification] [datetime2] NOT NULL,
	[Data] [image] NULL
)
GO

CREATE TABLE [dbo].[vg_IdentityServer](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Name] [nvarchar](256) NULL,
	[Description] [ntext] NULL,
	[LastModification] [datetime2] NOT NULL,
	[Data] [image] NULL
)
GO

CREATE TABLE [dbo].[vg_IdentityAppClient](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[AppId] [nvarchar](256) NULL,
	[Name] [nvarchar](256) NULL,
	[PlatformType] [nvarchar](100) NULL,
	[Description] [ntext] NULL,
	[LastModification] [datetime2] NOT NULL,
	[Data] [image] NULL
)
GO

CREATE TABLE [dbo].[vg_DistributedTransient](
	[Id] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
	[DataId] [nvarchar](256) NOT NULL UNIQUE,
	[DataKey] [nvarchar](450) NULL,
	[Type] [nvarchar](256) NULL,
	[Data] [image] NULL,
	[CreationTime] [datetime2] NULL,
	[Expiration] [datetime2] NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_UserProfileAttribute](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[PropertyName] [nvarchar](256) NOT NULL,
	[DisplayName] [nvarchar](256) NULL,
	[DataType] [smallint] NULL,
	[MaxLength] [int] NULL,
	[DefaultValue] [ntext] NULL,
	[IsVisible] [bit] NULL,
	[IsReadOnly] [bit] NULL,
	[IsRequired] [bit] NULL,
	[AllowSearch] [bit] NULL,
	[ViewOrder] [int] NULL,
	[GroupName] [nvarchar](256) NULL,
	[ValidationExpression] [nvarchar](1024) NULL,
	[Description] [ntext] NULL,
	[Data] [image] NULL,
	[AttributeType] [nvarchar](256) NULL,
	[VGAttributeInformationType] [nvarchar](256) NULL,
	[LastModification] [datetime2] NOT NULL,
	[IsMultiProfileSupported] [bit] NULL
)
GO

CREATE TABLE [dbo].[vg_UserProfileValues](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[UserId] [nvarchar](256) NOT NULL,
	[GroupId] [nvarchar](256) NULL,
	[AttributeId] [nvarchar](256) NOT NULL,
	[AttributeValue] [ntext] NULL,
	[AttributeValueImage] [image] NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_RoleProfileAttribute](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[PropertyName] [nvarchar](256) NOT NULL,
	[DisplayName] [nvarchar](256) NULL,
	[DataType] [smallint] NULL,
	[IsVisible] [bit] NULL,
	[IsReadOnly] [bit] NULL,
	[IsRequired] [bit] NULL,
	[AllowSearch] [bit] NULL,
	[ViewOrder] [int] NULL,
	[GroupName] [nvarchar](256) NULL,
	[Description] [ntext] NULL,
	[AttributeDefinitionDescription] [ntext] NULL,
	[Data] [image] NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_RoleProfileValues](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[RoleId] [nvarchar](256) NOT NULL,
	[AttributeId] [nvarchar](256) NOT NULL,
	[AttributeValue] [ntext] NULL,
	[AttributeValueImage] [image] NULL,
	[Data] [image] NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_GroupProfileAttribute](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[PropertyName] [nvarchar](256) NOT NULL,
	[DisplayName] [nvarchar](256) NULL,
	[DataType] [smallint] NULL,
	[IsVisible] [bit] NULL,
	[IsReadOnly] [bit] NULL,
	[IsRequired] [bit] NULL,
	[AllowSearch] [bit] NULL,
	[ViewOrder] [int] NULL,
	[GroupName] [nvarchar](256) NULL,
	[Description] [ntext] NULL,
	[AttributeDefinitionDescription] [ntext] NULL,
	[Data] [image] NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_GroupProfileValues](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[GroupId] [nvarchar](256) NOT NULL,
	[AttributeId] [nvarchar](256) NOT NULL,
	[AttributeValue] [ntext] NULL,
	[AttributeValueImage] [image] NULL,
	[Data] [image] NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_Modules](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[LastModification] [datetime2] NOT NULL,
	[Data] [image] NULL,
	[ModuleName] [nvarchar](256) NULL,
	[IsInternalModule] [bit] NULL,
	[Type] [nvarchar](256) NULL,
	[ModuleTarget] [nvarchar](256) NULL,
	[ModuleTargetFileName] [nvarchar](1024) NULL,
	[ModuleInfo] [image] NULL,
	[ModuleConfigurationInfo] [image] NULL,
	[ModuleData] [image] NULL,
	[ModuleProfileAttributes] [image] NULL,
	[Version] [nvarchar](50) NULL
)
GO

CREATE TABLE [dbo].[vg_ModuleSources](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Data] [image] NULL,
	[LastModification] [datetime2] NOT NULL,
	[FileName] [nvarchar](1024) NULL,
	[ContainsVGModule] [bit] NULL
)
GO

CREATE TABLE [dbo].[vg_Module_ModuleSources](
	[ModuleId] [nvarchar](256) NOT NULL,
	[ModuleSourceId] [nvarchar](256) NOT NULL,
	PRIMARY KEY ([ModuleId], [ModuleSourceId])
)
GO

CREATE TABLE [dbo].[vg_Module_Profile](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[ModuleId] [nvarchar](256) NOT NULL,
	[ModuleProfileAttributeId] [nvarchar](256) NULL,
	[VGProfileAttributeId] [nvarchar](256) NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_WorkFlowProcess](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[Name] [nvarchar](256) NOT NULL,
	[Description] [ntext] NULL,
	[IsActive] [bit] NULL,
	[IsConcurrency] [bit] NULL,
	[TriggerType] [int] NULL,
	[TraceLevel] [int] NULL,
	[Data] [image] NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE TABLE [dbo].[vg_WorkFlowProcessInstance](
	[Id] [nvarchar](256) NOT NULL PRIMARY KEY,
	[CurrentNodeName] [nvarchar](256) NULL,
	[VGWorkFlowProcessId] [nvarchar](256) NOT NULL,
	[StartDate] [datetime2] NULL,
	[NextMoveOn] [datetime2] NULL,
	[Status] [int] NULL,
	[Log] [nvarchar](max) NULL,
	[Data] [image] NULL,
	[LastModification] [datetime2] NOT NULL
)
GO

CREATE NONCLUSTERED INDEX [IX_vg_Users_Name] ON [dbo].[vg_Users] ([Name])
GO

CREATE NONCLUSTERED INDEX [IX_vg_Users_Roles_UserId] ON [dbo].[vg_Users_Roles] ([UserId])
GO

CREATE NONCLUSTERED INDEX [IX_vg_Users_Roles_RoleId] ON [dbo].[vg_Users_Roles] ([RoleId], [ApplicationId])
GO

CREATE NONCLUSTERED INDEX [IX_vg_Group_Users_UserId] ON [dbo].[vg_Group_Users] ([UserId])
GO

CREATE NONCLUSTERED INDEX [IX_vg_Group_Roles_GroupId] ON [dbo].[vg_Group_Roles] ([GroupId])
GO

CREATE NONCLUSTERED INDEX [IX_vg_Group_ParentGroupId] ON [dbo].[vg_Group] ([ParentGroupId])
GO

CREATE NONCLUSTERED INDEX [IX_vg_Roles_AppId] ON [dbo].[vg_Roles] ([AppId])
GO

CREATE NONCLUSTERED INDEX [IX_vg_Permissions_AppId] ON [dbo].[vg_Permissions] ([AppId])
GO

CREATE NONCLUSTERED INDEX [IX_vg_UserProfileValues_UserId] ON [dbo].[vg_UserProfileValues] ([UserId])
GO

CREATE NONCLUSTERED INDEX [IX_VGLog_EvtID_AppID_TStamp] ON [dbo].[vg_Log] ([DBTimeStamp] ASC, [ApplicationId] ASC, [EventId] ASC)
GO

CREATE NONCLUSTERED INDEX [IX_vg_DistributedTransient_Key] ON [dbo].[vg_DistributedTransient] ([DataKey], [Type])
GO

CREATE PROCEDURE [dbo].[vg_CreateRole]
	@Id [nvarchar](256),
	@Name [nvarchar](256),
	@Data [image],
	@AppId [nvarchar](256) = NULL,
	@TimeStamp [datetime2] OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	IF EXISTS (SELECT [Id] FROM [dbo].[vg_Roles] WHERE [Id] = @Id)
	BEGIN
		RETURN 1
	END
	SET @TimeStamp = SYSUTCDATETIME()
	INSERT INTO [dbo].[vg_Roles] ([Id], [Name], [AppId], [Data], [LastModification]) VALUES (@Id, @Name, @AppId, @Data, @TimeStamp)
	RETURN 0
END
GO

CREATE PROCEDURE [dbo].[vg_UpdateRole]
	@Id [nvarchar](256),
	@Name [nvarchar](256),
	@Data [image],
	@LastModification [datetime2],
	@TimeStamp [datetime2] OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	IF NOT EXISTS (SELECT [Id] FROM [dbo].[vg_Roles] WHERE [Id] = @Id AND [LastModification] = @LastModification)
	BEGIN
		RETURN 3
	END
	SET @TimeStamp = SYSUTCDATETIME()
	UPDATE [dbo].[vg_Roles] SET [Name] = @Name, [Data] = @Data, [LastModification] = @TimeStamp WHERE [Id] = @Id
	RETURN 0
END
GO

CREATE PROCEDURE [dbo].[vg_CreatePermission]
	@Id [nvarchar](256),
	@Name [nvarchar](256),
	@Data [image],
	@AppId [nvarchar](256) = NULL,
	@TimeStamp [datetime2] OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	IF EXISTS (SELECT [Id] FROM [dbo].[vg_Permissions] WHERE [Id] = @Id)
	BEGIN
		RETURN 1
	END
	SET @TimeStamp = SYSUTCDATETIME()
	INSERT INTO [dbo].[vg_Permissions] ([Id], [Name], [AppId], [Data], [LastModification]) VALUES (@Id, @Name, @AppId, @Data, @TimeStamp)
	RETURN 0
END
GO

CREATE PROCEDURE [dbo].[vg_UpdatePermission]
	@Id [nvarchar](256),
	@Name [nvarchar](256),
	@Data [image],
	@LastModification [datetime2],
	@TimeStamp [datetime2] OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	IF NOT EXISTS (SELECT [Id] FROM [dbo].[vg_Permissions] WHERE [Id] = @Id AND [LastModification] = @LastModification)
	BEGIN
		RETURN 3
	END
	SET @TimeStamp = SYSUTCDATETIME()
	UPDATE [dbo].[vg_Permissions] SET [Name] = @Name, [Data] = @Data, [LastModification] = @TimeStamp WHERE [Id] = @Id
	RETURN 0
END
GO

CREATE PROCEDURE [dbo].[vg_CreatePermissionSet]
	@Id [nvarchar](256),
	@Name [nvarchar](256),
	@Data [image],
	@AppId [nvarchar](256) = NULL,
	@TimeStamp [datetime2] OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	IF EXISTS (SELECT [Id] FROM [dbo].[vg_PermissionSets] WHERE [Id] = @Id)
	BEGIN
		RETURN 1
	END
	SET @TimeStamp = SYSUTCDATETIME()
	INSERT INTO [dbo].[vg_PermissionSets] ([Id], [Name], [AppId], [Data], [LastModification]) VALUES (@Id, @Name, @AppId, @Data, @TimeStamp)
	RETURN 0
END
GO

CREATE PROCEDURE [dbo].[vg_UpdatePermissionSet]
	@Id [nvarchar](256),
	@Name [nvarchar](256),
	@Data [image],
	@LastModification [datetime2],
	@TimeStamp [datetime2] OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	IF NOT EXISTS (SELECT [Id] FROM [dbo].[vg_PermissionSets] WHERE [Id] = @Id AND [LastModification] = @LastModification)
	BEGIN
		RETURN 3
	END
	SET @TimeStamp = SYSUTCDATETIME()
	UPDATE [dbo].[vg_PermissionSets] SET [Name] = @Name, [Data] = @Data, [LastModification] = @TimeStamp WHERE [Id] = @Id
	RETURN 0
END
GO

CREATE PROCEDURE [dbo].[vg_CreateApplication]
	@Id [nvarchar](256),
	@Name [nvarchar](256),
	@Data [image],
	@TimeStamp [datetime2] OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	IF EXISTS (SELECT [Id] FROM [dbo].[vg_Applications] WHERE [Id] = @Id)
	BEGIN
		RETURN 1
	END
	SET @TimeStamp = SYSUTCDATETIME()
	INSERT INTO [dbo].[vg_Applications] ([Id], [Name], [Data], [LastModification]) VALUES (@Id, @Name, @Data, @TimeStamp)
	RETURN 0
END
GO

CREATE PROCEDURE [dbo].[vg_UpdateApplication]
	@Id [nvarchar](256),
	@Name [nvarchar](256),
	@Data [image],
	@LastModification [datetime2],
	@TimeStamp [datetime2] OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	IF NOT EXISTS (SELECT [Id] FROM [dbo].[vg_Applications] WHERE [Id] = @Id AND [LastModification] = @LastModification)
	BEGIN
		RETURN 3
	END
	SET @TimeStamp = SYSUTCDATETIME()
	UPDATE [dbo].[vg_Applications] SET [Name] = @Name, [Data] = @Data, [LastModification] = @TimeStamp WHERE [Id] = @Id
	RETURN 0
END
GO

CREATE PROCEDURE [dbo].[vg_CreateFolder]
	@Id [nvarchar](256),
	@Name [nvarchar](256),
	@ParentId [nvarchar](256) = NULL,
	@Data [image],
	@TimeStamp [datetime2] OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	IF EXISTS (SELECT [Id] FROM [dbo].[vg_Folders] WHERE [Id] = @Id)
	BEGIN
		RETURN 1
	END
	SET @TimeStamp = SYSUTCDATETIME()
	INSERT INTO [dbo].[vg_Folders] ([Id], [Name], [ParentId], [Data], [LastModification]) VALUES (@Id, @Name, @ParentId, @Data, @TimeStamp)
	RETURN 0
END
GO

CREATE PROCEDURE [dbo].[vg_UpdateFolder]
	@Id [nvarchar](256),
	@Name [nvarchar](256),
	@ParentId [nvarchar](256) = NULL,
	@Data [image],
	@LastModification [datetime2],
	@TimeStamp [datetime2] OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	IF NOT EXISTS (SELECT [Id] FROM [dbo].[vg_Folders] WHERE [Id] = @Id AND [LastModification] = @LastModification)
	BEGIN
		RETURN 3
	END
	SET @TimeStamp = SYSUTCDATETIME()
	UPDATE [dbo].[vg_Folders] SET [Name] = @Name, [ParentId] = @ParentId, [Data] = @Data, [LastModification] = @TimeStamp WHERE [Id] = @Id
	RETURN 0
END
GO

CREATE PROCEDURE [dbo].[vg_CreateCredential]
	@Id [nvarchar](256),
	@Data [image],
	@TimeStamp [datetime2] OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	IF EXISTS (SELECT [Id] FROM [dbo].[vg_Credentials] WHERE [Id] = @Id)
	BEGIN
		RETURN 1
	END
	SET @TimeStamp = SYSUTCDATETIME()
	INSERT INTO [dbo].[vg_Credentials] ([Id], [Data], [LastModification]) VALUES (@Id, @Data, @TimeStamp)
	RETURN 0
END
GO

CREATE PROCEDURE [dbo].[vg_UpdateCredential]
	@Id [nvarchar](256),
	@Data [image],
	@LastModification [datetime2],
	@NewId [nvarchar](256) = NULL,
	@TimeStamp [datetime2] OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	IF NOT EXISTS (SELECT [Id] FROM [dbo].[vg_Credentials] WHERE [Id] = @Id AND [LastModification] = @LastModification)
	BEGIN
		RETURN 3
	END
	IF @NewId IS NOT NULL AND @NewId <> @Id AND EXISTS (SELECT [Id] FROM [dbo].[vg_Credentials] WHERE [Id] = @NewId)
	BEGIN
		RETURN 1
	END
	SET @TimeStamp = SYSUTCDATETIME()
	UPDATE [dbo].[vg_Credentials] SET [Id] = ISNULL(@NewId, @Id), [Data] = @Data, [LastModification] = @TimeStamp WHERE [Id] = @Id
	RETURN 0
END
GO

CREATE PROCEDURE [dbo].[vg_GetCredential]
	@Id [nvarchar](256)
AS
BEGIN
	SET NOCOUNT ON
	SELECT [LastModification], [Data] FROM [dbo].[vg_Credentials] WHERE [Id] = @Id
END
GO

-- No SET NOCOUNT: the caller reads the number of rows deleted (0 or 1). A NULL @TimeStamp deletes whatever the version.
CREATE PROCEDURE [dbo].[vg_DeleteCredential]
	@Id [nvarchar](256),
	@TimeStamp [datetime2] = NULL
AS
BEGIN
	IF @TimeStamp IS NULL
	BEGIN
		DELETE FROM [dbo].[vg_Credentials] WHERE [Id] = @Id
	END
	ELSE
	BEGIN
		DELETE FROM [dbo].[vg_Credentials] WHERE [Id] = @Id AND [LastModification] = @TimeStamp
	END
END
GO

CREATE ROLE [vg_FullAccess]
GO

CREATE ROLE [vg_DeveloperAccess]
GO

CREATE ROLE [vg_BasicAccess]
GO

CREATE ROLE [vg_UserAdminAccess]
GO

INSERT INTO [dbo].[vg_Repository] ([Id], [Version], [Name], [Data], [LastModification]) VALUES ('schemaVersion', '2024.9.2607.28', 'visualguarddb', NULL, SYSUTCDATETIME())
GO
