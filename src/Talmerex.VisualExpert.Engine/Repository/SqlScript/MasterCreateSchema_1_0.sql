-- Schema of the master repository (tables of SonataMasterBaseEntities), run as one batch by
-- VEMasterDatabaseSetup.CreateDatabaseSchema. It creates the latest schema, version 1.0.0.14.

CREATE TABLE [dbo].[BackgroundJob] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [JobTypeEnum] int NOT NULL,
    [Enabled] bit NOT NULL CONSTRAINT [DF_BackgroundJob_Enabled] DEFAULT ((1)),
    [LastStatusEnum] int NOT NULL,
    [LastStartTime] datetime2 NULL,
    [LastSuccessTime] datetime2 NULL,
    [LastFailTime] datetime2 NULL,
    [LastMessage] nvarchar(max) NULL,
    [LockBy] nvarchar(200) NULL,
    [LockTime] datetime2 NULL,
    [NextRunTime] datetime2 NULL,
    [ProjectId] int NULL,
    [Data] varbinary(max) NULL,
    CONSTRAINT [PK_BackgroundJob] PRIMARY KEY CLUSTERED ([Id] ASC)
);

CREATE TABLE [dbo].[CodeReviewProfiles] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [IsCustom] bit NOT NULL,
    [Data] ntext NULL,
    [UpdatedDate] datetime2 NOT NULL,
    [Version] nvarchar(20) NULL,
    CONSTRAINT [PK_CodeReviewProfiles] PRIMARY KEY CLUSTERED ([Id] ASC)
);

CREATE TABLE [dbo].[CodeReviewQualityLevels] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Data] ntext NULL,
    [UpdatedDate] datetime2 NOT NULL,
    [Version] nvarchar(20) NULL,
    CONSTRAINT [PK_CodeReviewQualityLevels] PRIMARY KEY CLUSTERED ([Id] ASC)
);

CREATE TABLE [dbo].[CodeRuleConfigurations] (
    [Id] nvarchar(80) NOT NULL,
    [IsActive] bit NOT NULL,
    [RemediationCost] bigint NOT NULL,
    [TechDebt] bigint NOT NULL,
    [Parameters] image NULL,
    [CodeReviewQualityLevelId] int NULL,
    CONSTRAINT [PK_CodeRuleConfigurations] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_CodeRuleConfigurations_CodeReviewQualityLevels] FOREIGN KEY ([CodeReviewQualityLevelId]) REFERENCES [dbo].[CodeReviewQualityLevels] ([Id])
);

CREATE TABLE [dbo].[CodeRuleExplanations] (
    [VECodeRuleId] nvarchar(80) NOT NULL,
    [Data] ntext NULL,
    [UpdatedDate] datetime2 NOT NULL,
    [Version] nvarchar(20) NULL,
    CONSTRAINT [PK_CodeRuleExplanation] PRIMARY KEY CLUSTERED ([VECodeRuleId] ASC)
);

CREATE TABLE [dbo].[CodeRuleGroups] (
    [CodeRuleGroupId] nvarchar(100) NOT NULL,
    [Data] ntext NULL,
    [UpdatedDate] datetime2 NOT NULL,
    [Version] nvarchar(20) NULL,
    CONSTRAINT [PK_CodeRuleGroups] PRIMARY KEY CLUSTERED ([CodeRuleGroupId] ASC)
);

CREATE TABLE [dbo].[License] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Keydata] image NULL,
    [InstallationDate] datetime2 NOT NULL,
    [IsFix] bit NOT NULL,
    [EndDate] datetime2 NOT NULL,
    [LocalId] nvarchar(50) NULL,
    [Description] ntext NULL,
    [Key] nvarchar(200) NULL,
    CONSTRAINT [PK_License] PRIMARY KEY CLUSTERED ([Id] ASC)
);

CREATE TABLE [dbo].[MasterRepository] (
    [Id] nvarchar(50) NOT NULL,
    [Data] ntext NULL,
    CONSTRAINT [PK_MasterRepository] PRIMARY KEY CLUSTERED ([Id] ASC)
);

CREATE TABLE [dbo].[ReportStyle] (
    [StyleName] nvarchar(50) NOT NULL,
    [Data] image NULL,
    CONSTRAINT [PK_ReportStyles] PRIMARY KEY CLUSTERED ([StyleName] ASC)
);

CREATE TABLE [dbo].[User] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [EmailId] nvarchar(50) NULL,
    [UserName] nvarchar(50) NULL,
    [Sid] nvarchar(200) NULL,
    [UserTypeEnum] int NOT NULL,
    [FirstName] nvarchar(100) NULL,
    [LastName] nvarchar(100) NULL,
    [Password] nvarchar(1000) NULL,
    [LastConnection] datetime2 NULL,
    [CreatedDate] datetime2 NOT NULL,
    [UpdatedDate] datetime2 NULL,
    [StatusEnum] int NOT NULL,
    [Data] image NULL,
    [SettingsData] varbinary(max) NULL,
    CONSTRAINT [PK_User] PRIMARY KEY CLUSTERED ([Id] ASC)
);

CREATE TABLE [dbo].[CurrentUsers] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [UpdatedDate] datetime NOT NULL,
    [Data] image NULL,
    [UserId] int NOT NULL,
    [LicenseId] int NOT NULL,
    [Machine] nvarchar(max) NULL DEFAULT (''),
    [SessionId] uniqueidentifier NOT NULL,
    [ApplicationTypeEnum] int NOT NULL,
    [CreatedDate] datetime2 NOT NULL,
    CONSTRAINT [PK_CurrentUsers] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_CurrentUsers_License] FOREIGN KEY ([LicenseId]) REFERENCES [dbo].[License] ([Id]),
    CONSTRAINT [FK_CurrentUsers_User] FOREIGN KEY ([UserId]) REFERENCES [dbo].[User] ([Id])
);

CREATE TABLE [dbo].[Projects] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [OwnerId] int NOT NULL,
    [Name] nvarchar(50) NULL,
    [ConnectionString] nvarchar(500) NULL,
    [Description] ntext NULL,
    [IsSampleProject] bit NOT NULL,
    [Data] image NULL,
    CONSTRAINT [PK_Projects] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_Projects_User] FOREIGN KEY ([OwnerId]) REFERENCES [dbo].[User] ([Id])
);

CREATE TABLE [dbo].[BackgroundEvents] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Title] nvarchar(200) NULL,
    [Message] ntext NULL,
    [Data] ntext NULL,
    [EventId] int NOT NULL,
    [ProjectId] int NULL,
    [Date] datetime2 NOT NULL,
    [ComputerName] nvarchar(200) NULL,
    [IsScheduler] bit NOT NULL,
    CONSTRAINT [PK_BackgroundEvents] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_BackgroundEvents_Projects] FOREIGN KEY ([ProjectId]) REFERENCES [dbo].[Projects] ([Id])
);

CREATE TABLE [dbo].[UserProjects] (
    [UserId] int NOT NULL,
    [ProjectId] int NOT NULL,
    [LastOpen] datetime NOT NULL,
    [Id] int IDENTITY(1,1) NOT NULL,
    [Rights] int NOT NULL DEFAULT ((62)),
    CONSTRAINT [PK_UserProjects] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_UserProjects_Projects] FOREIGN KEY ([ProjectId]) REFERENCES [dbo].[Projects] ([Id]),
    CONSTRAINT [FK_UserProjects_User] FOREIGN KEY ([UserId]) REFERENCES [dbo].[User] ([Id])
);

CREATE TABLE [dbo].[UserQueue] (
    [UserId] int NOT NULL,
    [CreatedDate] datetime2 NOT NULL,
    [Id] uniqueidentifier NOT NULL,
    [LastCheckDate] datetime2 NULL,
    [MachineName] nvarchar(max) NULL,
    CONSTRAINT [PK__UserQueu__3214EC07FDCBC05F] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_UserQueue_User] FOREIGN KEY ([UserId]) REFERENCES [dbo].[User] ([Id])
);

CREATE TABLE [dbo].[MacroParameters] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [UserId] int NOT NULL,
    [MacroId] nvarchar(250) NULL,
    [ParamType] nvarchar(150) NULL,
    [Data] varbinary(max) NULL,
    [CreatedDate] datetime2 NOT NULL,
    [UpdatedDate] datetime2 NULL,
    CONSTRAINT [PK_MacroParameters] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_MacroParameters_User] FOREIGN KEY ([UserId]) REFERENCES [dbo].[User] ([Id])
);

CREATE TABLE [dbo].[VEShared] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(255) NOT NULL,
    [Description] nvarchar(max) NULL,
    [AnalyseId] int NULL,
    [ProjectId] int NULL,
    [CreatedDate] datetime2 NOT NULL,
    [UpdatedDate] datetime2 NULL,
    [OwnerId] int NOT NULL,
    [SharedTypeEnum] int NOT NULL,
    [UniqueId] uniqueidentifier NOT NULL,
    [UrlSlug] nvarchar(200) NULL,
    [VEDiscussionThreadId] int NULL,
    [SharedScopeEnum] int NOT NULL,
    [SharedScopeRoleEnum] int NOT NULL,
    [LocationHash] nvarchar(800) NULL,
    [InternalData] varbinary(max) NULL,
    [ViewCount] int NOT NULL,
    [SharedStatusEnum] int NOT NULL,
    [ProjectName] nvarchar(50) NULL,
    [AnalyseName] nvarchar(150) NULL,
    CONSTRAINT [PK_VEShared] PRIMARY KEY CLUSTERED ([Id] ASC)
);

CREATE TABLE [dbo].[VESharedVEItemMap] (
    [VESharedId] int NOT NULL,
    [VEItemId] varchar(800) NOT NULL,
    [VEItemParserId] nvarchar(400) NOT NULL,
    [AnalysisId] int NOT NULL,
    [Name] nvarchar(150) NOT NULL,
    [DisplayIconTypeEnum] int NOT NULL,
    CONSTRAINT [PK_VESharedVEItemMap] PRIMARY KEY CLUSTERED ([VESharedId] ASC, [VEItemId] ASC),
    CONSTRAINT [FK_VESharedVEItemMap_VEShared] FOREIGN KEY ([VESharedId]) REFERENCES [dbo].[VEShared] ([Id])
);

CREATE TABLE [dbo].[VESharedVEUserMap] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [VESharedId] int NOT NULL,
    [UserId] int NOT NULL,
    [SharedRoleEnum] int NOT NULL,
    [ISFavorite] bit NOT NULL,
    [SharedByUserId] int NOT NULL,
    [CreatedAt] datetime2 NOT NULL CONSTRAINT [DF_VESharedVEUserMap_CreatedAt] DEFAULT (getdate()),
    [UpdatedAt] datetime2 NULL,
    [LastOpened] datetime2 NULL,
    CONSTRAINT [PK_VESharedVEUserMap] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_VESharedVEUserMap_VEShared] FOREIGN KEY ([VESharedId]) REFERENCES [dbo].[VEShared] ([Id])
);

CREATE TABLE [dbo].[VENotificationEvent] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [EventTypeEnum] int NOT NULL,
    [SeverityEnum] int NOT NULL,
    [IconEnum] int NOT NULL,
    [Data] varbinary(max) NULL,
    [StatusEnum] int NOT NULL,
    [ProjectId] int NULL,
    [AnalysisId] int NULL,
    [TriggerBy] int NULL,
    [UniqueId] nvarchar(max) NULL,
    [CreatedDate] datetime2 NOT NULL,
    [UpdatedDate] datetime2 NULL,
    CONSTRAINT [PK_VENotificationEvent] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_VENotificationEvent_User] FOREIGN KEY ([TriggerBy]) REFERENCES [dbo].[User] ([Id])
);

CREATE TABLE [dbo].[VENotification] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [VENotificationEventId] int NOT NULL,
    [UserId] int NOT NULL,
    [ChannelEnum] int NOT NULL,
    [LanguageEnum] int NOT NULL,
    [Title] nvarchar(1000) NOT NULL,
    [Message] nvarchar(4000) NULL,
    [StatusEnum] int NOT NULL,
    [Data] varbinary(max) NULL,
    [NextActionDate] datetime2 NULL,
    [SuccessDate] datetime2 NULL,
    [CreatedDate] datetime2 NOT NULL,
    [UpdatedDate] datetime2 NULL,
    CONSTRAINT [PK_VENotification] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_VENotification_VENotificationEvent] FOREIGN KEY ([VENotificationEventId]) REFERENCES [dbo].[VENotificationEvent] ([Id]),
    CONSTRAINT [FK_VENotification_User] FOREIGN KEY ([UserId]) REFERENCES [dbo].[User] ([Id])
);

CREATE TABLE [dbo].[VETag] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [Description] nvarchar(255) NULL,
    [ColorCode] char(7) NULL,
    [Category] nvarchar(100) NULL,
    [TagScopeFlag] int NOT NULL,
    [IsSystemDefined] bit NOT NULL,
    [IsActive] bit NOT NULL CONSTRAINT [DF_VETags_IsActive] DEFAULT ((1)),
    [CreatedBy] int NOT NULL,
    [UpdatedBy] int NULL,
    [CreatedDate] datetime2(0) NOT NULL CONSTRAINT [DF_VETag_CreatedDate] DEFAULT (sysutcdatetime()),
    [UpdatedDate] datetime2(0) NULL,
    CONSTRAINT [PK_VETag] PRIMARY KEY CLUSTERED ([Id] ASC)
);

CREATE TABLE [dbo].[VEDiscussionThread] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Title] nvarchar(250) NULL,
    [Description] nvarchar(max) NULL,
    [TypeEnum] int NOT NULL,
    [StatusEnum] int NOT NULL,
    [Data] varbinary(max) NULL,
    [ProjectId] int NULL,
    [ReplyCount] int NOT NULL,
    [CreatedDate] datetime2(0) NOT NULL CONSTRAINT [DF_VEDiscussionThread_CreatedDate] DEFAULT (sysutcdatetime()),
    [UpdatedDate] datetime2(0) NULL,
    CONSTRAINT [PK_VEDiscussionThread] PRIMARY KEY CLUSTERED ([Id] ASC)
);

CREATE TABLE [dbo].[VEDiscussionMessage] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [DiscussionThreadId] int NOT NULL,
    [Message] nvarchar(max) NOT NULL,
    [UserId] int NOT NULL,
    [ParentDiscussionMessageId] int NULL,
    [Data] varbinary(max) NULL,
    [CreatedDate] datetime2(0) NOT NULL CONSTRAINT [DF_VEDiscussionMessage_CreatedDate] DEFAULT (sysutcdatetime()),
    [UpdatedDate] datetime2(0) NULL,
    CONSTRAINT [PK_VEDiscussionMessage] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_VEDiscussionMessage_DiscussionThreadId] FOREIGN KEY ([DiscussionThreadId]) REFERENCES [dbo].[VEDiscussionThread] ([Id])
);

CREATE NONCLUSTERED INDEX [IX_BackgroundEvents_EventId] ON [dbo].[BackgroundEvents] ([EventId] ASC);
CREATE UNIQUE NONCLUSTERED INDEX [UQ_BackgroundJob_JobTypeEnum] ON [dbo].[BackgroundJob] ([JobTypeEnum] ASC);
CREATE UNIQUE NONCLUSTERED INDEX [IX_VEShared_UrlSlug] ON [dbo].[VEShared] ([UrlSlug] ASC) WHERE ([UrlSlug] IS NOT NULL);
CREATE UNIQUE NONCLUSTERED INDEX [UQ_VEShared_UniqueId] ON [dbo].[VEShared] ([UniqueId] ASC);
CREATE NONCLUSTERED INDEX [IX_VESharedVEItemMap_Name] ON [dbo].[VESharedVEItemMap] ([Name] ASC);
CREATE UNIQUE NONCLUSTERED INDEX [UQ_VETag_Name] ON [dbo].[VETag] ([Name] ASC);
CREATE NONCLUSTERED INDEX [IX_VEDiscussionMessage_CreatedDate] ON [dbo].[VEDiscussionMessage] ([CreatedDate] ASC);
CREATE NONCLUSTERED INDEX [IX_VEDiscussionMessage_DiscussionThreadId] ON [dbo].[VEDiscussionMessage] ([DiscussionThreadId] ASC);
CREATE NONCLUSTERED INDEX [IX_VEDiscussionThread_Status] ON [dbo].[VEDiscussionThread] ([StatusEnum] ASC);

INSERT INTO [dbo].[MasterRepository] ([Id], [Data]) VALUES (N'SchemaVersion', N'1.0.0.14');
