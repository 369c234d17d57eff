-- Schema of a project database (tables of SonataProjectEntities), run batch by batch (GO) by
-- VEProjectDatabaseSetup.CreateDatabaseSchema. It creates the latest schema, version 1.0.0.17.

CREATE TABLE [dbo].[Analyse] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [StartDate] datetime2 NOT NULL,
    [EndDate] datetime2 NULL,
    [Status] nvarchar(50) NULL,
    [ParserVersion] nvarchar(50) NULL DEFAULT (N'0.0.0.0'),
    [Name] nvarchar(150) NULL,
    [Size] bigint NULL,
    [IsDeletable] bit NOT NULL DEFAULT ((1)),
    [Data] image NULL,
    CONSTRAINT [PK_Analyse] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
CREATE TABLE [dbo].[CodeRuleSummary] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [AnalyseId] int NOT NULL,
    [Type] int NOT NULL,
    [Value] int NOT NULL,
    [LanguageId] int NOT NULL,
    [SourceCodeLocationId] int NULL,
    [Key] varchar(250) NULL,
    [ApplicationId] int NULL,
    CONSTRAINT [PK_Id_CodeRuleSummary] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
CREATE TABLE [dbo].[CommentHeader] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] varchar(50) NULL,
    [Data] image NULL,
    [VELanguage] int NOT NULL,
    CONSTRAINT [PK_CommentHeader] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
CREATE TABLE [dbo].[Log] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Analyse_Id] int NULL,
    [Severity] int NOT NULL,
    [CreationDate] datetime2 NOT NULL DEFAULT (getdate()),
    [Title] nvarchar(100) NULL,
    [Message] ntext NULL,
    CONSTRAINT [PK_Log] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_Log_Analyse] FOREIGN KEY ([Analyse_Id]) REFERENCES [dbo].[Analyse] ([Id])
);
GO
CREATE TABLE [dbo].[ProjectNamingRules] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [RuleName] nvarchar(50) NULL,
    [Catery] nvarchar(50) NULL,
    [ClassPrefix] nvarchar(50) NULL,
    [ObjectPrefix] nvarchar(50) NULL,
    [Category] nvarchar(50) NULL,
    [VELanguage] int NOT NULL,
    CONSTRAINT [PK_ProjectNamingRules] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
CREATE TABLE [dbo].[ProjectSubject] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(50) NULL,
    [Description] nvarchar(100) NULL,
    CONSTRAINT [PK_ProjectSubject] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
CREATE TABLE [dbo].[Repository] (
    [Id] nvarchar(150) NOT NULL,
    [Data] ntext NULL,
    CONSTRAINT [PK_Repository] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
CREATE TABLE [dbo].[SharedView] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(255) NULL,
    [AnalyseId] int NOT NULL,
    [Description] ntext NULL,
    [CreatedDate] datetime NOT NULL,
    [UpdatedDate] datetime NOT NULL,
    [Data] image NULL,
    [Owner] nvarchar(255) NULL,
    CONSTRAINT [PK_SharedView] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_SharedView_Analyse] FOREIGN KEY ([AnalyseId]) REFERENCES [dbo].[Analyse] ([Id])
);
GO
CREATE TABLE [dbo].[SourceCodeLocation] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [VELanguage] int NOT NULL,
    [HashCode] int NOT NULL,
    [IsActive] bit NOT NULL DEFAULT ((1)),
    [Version] nvarchar(50) NULL,
    [Name] ntext NULL,
    [SourceType] nvarchar(50) NULL,
    [Location] image NULL,
    [Description] ntext NULL,
    CONSTRAINT [PK_SourceCodeLocation] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
CREATE TABLE [dbo].[SourceCodeLocationRef] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [SourceId] int NOT NULL,
    [TargetId] int NOT NULL,
    CONSTRAINT [PK_SourceCodeLocationRef] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_SourceCodeLocationRef_SourceId] FOREIGN KEY ([SourceId]) REFERENCES [dbo].[SourceCodeLocation] ([Id]),
    CONSTRAINT [FK_SourceCodeLocationRef_TargetId] FOREIGN KEY ([TargetId]) REFERENCES [dbo].[SourceCodeLocation] ([Id])
);
GO
CREATE TABLE [dbo].[SourceComparison] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Source_ProjectId] int NOT NULL,
    [SourceId] int NOT NULL,
    [Target_ProjectId] int NOT NULL,
    [TargetId] int NOT NULL,
    [Data] image NULL,
    CONSTRAINT [PK_SourceComparison] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_SourceComparison_SourceId] FOREIGN KEY ([SourceId]) REFERENCES [dbo].[SourceCodeLocation] ([Id]),
    CONSTRAINT [FK_SourceComparison_TargetId] FOREIGN KEY ([TargetId]) REFERENCES [dbo].[SourceCodeLocation] ([Id])
);
GO
CREATE TABLE [dbo].[VeAttributeType] (
    [Id] int NOT NULL,
    [Name] nvarchar(50) NULL,
    CONSTRAINT [PK_VeAttributeType] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
CREATE TABLE [dbo].[VeItemType] (
    [Id] int NOT NULL,
    [Name] nvarchar(150) NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_VeItemType] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
CREATE TABLE [dbo].[VeLinkType] (
    [Id] int NOT NULL,
    [Name] nvarchar(150) NULL,
    CONSTRAINT [PK_VeLinkType] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
CREATE TABLE [dbo].[VEExceptions] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(50) NULL,
    [Description] nvarchar(max) NULL,
    [ExceptionType] nvarchar(50) NULL,
    [ExceptionDetails] image NULL,
    CONSTRAINT [PK_VEExceptions] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
CREATE TABLE [dbo].[VESharedData] (
    [VESharedId] int NOT NULL,
    [SharedDataTypeEnum] int NOT NULL,
    [Data] varbinary(max) NULL,
    [Size] bigint NULL,
    CONSTRAINT [PK_VESharedData] PRIMARY KEY CLUSTERED ([VESharedId] ASC, [SharedDataTypeEnum] ASC)
);
GO
CREATE TABLE [dbo].[VEItemCustomData] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [AnalyseId] int NULL,
    [VEItemId] nvarchar(800) NULL,
    [VEItemParserId] nvarchar(400) NOT NULL,
    [StatusEnum] int NOT NULL,
    [DataTypeEnum] int NOT NULL,
    [Data] varbinary(max) NOT NULL,
    [Hash] nvarchar(64) NULL,
    [CreatedDate] datetime2 NOT NULL,
    [UpdatedDate] datetime2 NULL,
    CONSTRAINT [PK_VEItemCustomData] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_VEItemCustomData_Analyse] FOREIGN KEY ([AnalyseId]) REFERENCES [dbo].[Analyse] ([Id])
);
GO
CREATE TABLE [dbo].[VETask] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Title] nvarchar(250) NOT NULL,
    [Description] nvarchar(max) NULL,
    [StatusEnum] int NOT NULL,
    [TaskTypeEnum] int NOT NULL,
    [PriorityEnum] int NOT NULL,
    [ReporterUserId] int NOT NULL,
    [AssignedUserId] int NULL,
    [CreatedDate] datetime2(0) NOT NULL CONSTRAINT [DF_VETask_CreatedDate] DEFAULT (sysutcdatetime()),
    [UpdatedDate] datetime2(0) NULL,
    [ExpectedDate] datetime2(0) NULL,
    [CompletedDate] datetime2(0) NULL,
    [SynchroData] nvarchar(max) NULL,
    [Data] varbinary(max) NULL,
    [OrderNo] decimal(19, 3) NOT NULL,
    [DiscussionThreadId] int NULL,
    CONSTRAINT [PK_VETask] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
CREATE TABLE [dbo].[VEDefect] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [DefectKey] nvarchar(255) NOT NULL,
    [CodeRuleId] nvarchar(100) NOT NULL,
    [ContainerParserId] nvarchar(400) NULL,
    [ContainerName] nvarchar(150) NULL,
    [ContainerHash] varchar(32) NULL,
    [SeverityEnum] int NOT NULL,
    [TypeEnum] int NOT NULL,
    [StatusEnum] int NOT NULL,
    [Occurrences] int NOT NULL CONSTRAINT [DF_VEDefect_Occurrences] DEFAULT ((1)),
    [TaskId] int NULL,
    [DetectedAnalysisId] int NOT NULL,
    [LastDetectedAnalysisId] int NOT NULL,
    [ResolvedAnalysisId] int NULL,
    [DiscussionThreadId] int NULL,
    [LastDetectedDate] datetime2(2) NOT NULL CONSTRAINT [DF_VEDefect_LastDetectedDate] DEFAULT (sysutcdatetime()),
    [CreatedDate] datetime2(0) NOT NULL CONSTRAINT [DF_VEDefect_CreatedDate] DEFAULT (sysutcdatetime()),
    [UpdatedDate] datetime2(0) NULL,
    [OnHoldEndDate] datetime2(0) NULL,
    [ResolvedDate] datetime2(0) NULL,
    [RiskAcceptedDate] datetime2(0) NULL,
    CONSTRAINT [PK_VEDefect] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_VEDefect_TaskId] FOREIGN KEY ([TaskId]) REFERENCES [dbo].[VETask] ([Id])
);
GO
CREATE TABLE [dbo].[VEDefectLog] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [DefectId] int NOT NULL,
    [AnalysisId] int NULL,
    [OperationEnum] int NOT NULL,
    [OldTableIdOrEnum] int NULL,
    [NewTableIdOrEnum] int NULL,
    [OldValue] nvarchar(max) NULL,
    [NewValue] nvarchar(max) NULL,
    [Data] varbinary(max) NULL,
    [LogDate] datetime2(0) NOT NULL,
    [LogBy] int NOT NULL,
    CONSTRAINT [PK_VEDefectLog] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_VEDefectLog_DefectId] FOREIGN KEY ([DefectId]) REFERENCES [dbo].[VEDefect] ([Id])
);
GO
CREATE TABLE [dbo].[VEDefectTag] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [DefectId] int NOT NULL,
    [TagId] int NOT NULL,
    [AssignedBy] int NOT NULL,
    [AssignedDate] datetime2(0) NOT NULL CONSTRAINT [DF_VEDefectTag_CreatedDate] DEFAULT (sysutcdatetime()),
    CONSTRAINT [PK_VEDefectTag] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_VEDefectTag_DefectId] FOREIGN KEY ([DefectId]) REFERENCES [dbo].[VEDefect] ([Id])
);
GO
CREATE TABLE [dbo].[VETaskLog] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [TaskId] int NOT NULL,
    [OperationEnum] int NOT NULL,
    [OldTableIdOrEnum] int NULL,
    [NewTableIdOrEnum] int NULL,
    [OldValue] nvarchar(max) NULL,
    [NewValue] nvarchar(max) NULL,
    [Data] varbinary(max) NULL,
    [LogDate] datetime2(0) NOT NULL,
    [LogBy] int NOT NULL,
    CONSTRAINT [PK_VETaskLog] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_VETaskLog_TaskId] FOREIGN KEY ([TaskId]) REFERENCES [dbo].[VETask] ([Id])
);
GO
CREATE TABLE [dbo].[VETaskTag] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [TaskId] int NOT NULL,
    [TagId] int NOT NULL,
    [AssignedBy] int NOT NULL,
    [AssignedDate] datetime2(0) NOT NULL CONSTRAINT [DF_VETaskTag_CreatedDate] DEFAULT (sysutcdatetime()),
    CONSTRAINT [PK_VETaskTag] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_VETaskTag_TaskId] FOREIGN KEY ([TaskId]) REFERENCES [dbo].[VETask] ([Id])
);
GO
CREATE TABLE [dbo].[VEAnalyseCustomData] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [AnalysisId] int NULL,
    [TypeEnum] int NOT NULL,
    [Data] varbinary(max) NULL,
    [CreatedDate] datetime2(0) NOT NULL CONSTRAINT [DF_VEAnalyseCustomData_LastPreparedDate] DEFAULT (sysutcdatetime()),
    [UpdatedDate] datetime2(0) NULL,
    CONSTRAINT [PK_VEAnalyseCustomData] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
-- CustomData is read and written with raw SQL only (API/VEAPICurrentProjectInstance.cs).
CREATE TABLE [dbo].[CustomData] (
    [Id] nvarchar(400) NOT NULL,
    [Name] nvarchar(255) NULL,
    [Description] nvarchar(max) NULL,
    [UserId] int NOT NULL,
    [AnalyseId] int NOT NULL,
    [CustomTypeEnum] int NOT NULL,
    [Data] varbinary(max) NULL,
    [CreatedDate] datetime2 NOT NULL,
    [UpdatedDate] datetime2 NULL,
    CONSTRAINT [PK_CustomData] PRIMARY KEY CLUSTERED ([Id] ASC)
);
GO
CREATE NONCLUSTERED INDEX [CodeRuleSummary_AnalyseId] ON [dbo].[CodeRuleSummary] ([AnalyseId] ASC);
CREATE NONCLUSTERED INDEX [CodeRuleSummary_Key] ON [dbo].[CodeRuleSummary] ([Key] ASC);
CREATE NONCLUSTERED INDEX [CodeRuleSummary_LanguageId] ON [dbo].[CodeRuleSummary] ([LanguageId] ASC);
CREATE NONCLUSTERED INDEX [CodeRuleSummary_Type] ON [dbo].[CodeRuleSummary] ([Type] ASC);
CREATE NONCLUSTERED INDEX [IX_VEDefect_CodeRuleId] ON [dbo].[VEDefect] ([CodeRuleId] ASC);
CREATE NONCLUSTERED INDEX [IX_VEDefect_ContainerParserId] ON [dbo].[VEDefect] ([ContainerParserId] ASC);
CREATE NONCLUSTERED INDEX [IX_VEDefect_ParentHash] ON [dbo].[VEDefect] ([ContainerHash] ASC);
CREATE NONCLUSTERED INDEX [IX_VEDefect_Severity] ON [dbo].[VEDefect] ([SeverityEnum] ASC);
CREATE NONCLUSTERED INDEX [IX_VEDefect_Type] ON [dbo].[VEDefect] ([TypeEnum] ASC);
CREATE NONCLUSTERED INDEX [IX_VEDefect_Status] ON [dbo].[VEDefect] ([StatusEnum] ASC);
CREATE NONCLUSTERED INDEX [IX_VEDefectLog_DefectId_Operation] ON [dbo].[VEDefectLog] ([DefectId] ASC, [OperationEnum] ASC);
CREATE NONCLUSTERED INDEX [IX_VEDefectTag_DefectId] ON [dbo].[VEDefectTag] ([DefectId] ASC);
CREATE NONCLUSTERED INDEX [IX_VEDefectTag_TagId] ON [dbo].[VEDefectTag] ([TagId] ASC);
CREATE UNIQUE NONCLUSTERED INDEX [UQ_VEDefectTag] ON [dbo].[VEDefectTag] ([DefectId] ASC, [TagId] ASC);
CREATE NONCLUSTERED INDEX [IX_VETask_AssignedUserId] ON [dbo].[VETask] ([AssignedUserId] ASC);
CREATE NONCLUSTERED INDEX [IX_VETask_OrderNo] ON [dbo].[VETask] ([OrderNo] ASC);
CREATE NONCLUSTERED INDEX [IX_VETask_Priority] ON [dbo].[VETask] ([PriorityEnum] ASC);
CREATE NONCLUSTERED INDEX [IX_VETask_ReporterUserId] ON [dbo].[VETask] ([ReporterUserId] ASC);
CREATE NONCLUSTERED INDEX [IX_VETask_Status] ON [dbo].[VETask] ([StatusEnum] ASC);
CREATE NONCLUSTERED INDEX [IX_VETask_TaskType] ON [dbo].[VETask] ([TaskTypeEnum] ASC);
CREATE NONCLUSTERED INDEX [IX_VETaskLog_TaskId_Operation] ON [dbo].[VETaskLog] ([TaskId] ASC, [OperationEnum] ASC);
CREATE NONCLUSTERED INDEX [IX_VETaskTag_TagId] ON [dbo].[VETaskTag] ([TagId] ASC);
CREATE NONCLUSTERED INDEX [IX_VETaskTag_TaskId] ON [dbo].[VETaskTag] ([TaskId] ASC);
CREATE UNIQUE NONCLUSTERED INDEX [UQ_VETaskTag] ON [dbo].[VETaskTag] ([TaskId] ASC, [TagId] ASC);
CREATE NONCLUSTERED INDEX [IX_VEAnalyseCustomData_AnalysisId] ON [dbo].[VEAnalyseCustomData] ([AnalysisId] ASC);
CREATE TABLE [dbo].[Issue] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [DefectId] int NOT NULL,
    [ItemEndLine] int NOT NULL,
    [ItemEndIndex] int NOT NULL,
    [Length] int NOT NULL,
    CONSTRAINT [PK_Issue] PRIMARY KEY CLUSTERED ([Id] ASC),
    CONSTRAINT [FK_Issue_DefectId] FOREIGN KEY ([DefectId]) REFERENCES [dbo].[VEDefect] ([Id])
);
CREATE TABLE [dbo].[EnumeratorMode] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [OwnerParserId] nvarchar(400) NULL,
    CONSTRAINT [PK_EnumeratorMode] PRIMARY KEY CLUSTERED ([Id] ASC)
);
CREATE TABLE [dbo].[VEComment] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [ParentCommentId] int NULL,
    [BaseId] int NOT NULL,
    [BaseType] int NOT NULL,
    [UserId] int NOT NULL,
    [Title] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [CreatedDate] datetime2(0) NOT NULL CONSTRAINT [DF_VEComment_CreatedDate] DEFAULT (sysutcdatetime()),
    [UpdatedDate] datetime2(0) NULL,
    [FirstName] nvarchar(max) NULL,
    [LastName] nvarchar(max) NULL,
    CONSTRAINT [PK_VEComment] PRIMARY KEY CLUSTERED ([Id] ASC)
);
CREATE NONCLUSTERED INDEX [IX_Issue_DefectId] ON [dbo].[Issue] ([DefectId] ASC);
CREATE NONCLUSTERED INDEX [IX_VEComment_Base] ON [dbo].[VEComment] ([BaseType] ASC, [BaseId] ASC);
GO
INSERT INTO [dbo].[Repository] ([Id], [Data]) VALUES (N'SchemaVersion', N'1.0.0.17');
