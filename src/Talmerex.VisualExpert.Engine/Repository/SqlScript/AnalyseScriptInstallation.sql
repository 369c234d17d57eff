-- Tables of one analysis (token <ANALYSEID>), run as one batch in one transaction by
-- VEDynamicDatatableHelper.GenerateDynamicTables. Items are keyed by their hierarchyid; links and
-- attributes refer to items by that key. VE_RecordVeAttribute records one attribute of an item of
-- the latest analysis, so the batch re-creates it for this analysis.
CREATE TABLE [dbo].[SourceCode_<ANALYSEID>] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Data] varbinary(max) NULL,
    [SourceCodeLocation_Id] int NULL,
    [Metadata] nvarchar(max) NULL,
    [CreateDate] datetime NULL,
    [Analyse_Id] int NULL,
    [Description] nvarchar(max) NULL,
    [StorageTypeId] int NULL,
    CONSTRAINT [PK_SourceCode_<ANALYSEID>] PRIMARY KEY CLUSTERED ([Id] ASC)
);
CREATE TABLE [dbo].[SourceCodeExtracted_<ANALYSEID>] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [SourceCodeParsed] nvarchar(max) NULL,
    [SourceCode_Id] int NULL,
    [Metadata] nvarchar(max) NULL,
    [ExtractorID] nvarchar(400) NULL,
    [ParserType] int NULL,
    CONSTRAINT [PK_SourceCodeExtracted_<ANALYSEID>] PRIMARY KEY CLUSTERED ([Id] ASC)
);
CREATE TABLE [dbo].[VeItem_<ANALYSEID>] (
    [Id] hierarchyid NOT NULL,
    [Name] nvarchar(150) NULL,
    [Description] nvarchar(150) NULL,
    [SourceCodeExtracted_Id] int NULL,
    [LineNumber] int NULL,
    [StartIndex] int NULL,
    [EndIndex] int NULL,
    [VeItemType_Id] int NOT NULL,
    [CharPositionInLine] int NULL,
    [DatabaseId] int NULL,
    [ParserId] nvarchar(400) NULL,
    [Level] int NULL,
    [DisplayIcon] int NULL,
    [Fullname] nvarchar(255) NULL,
    [SourceCodeId] int NULL,
    [ApplicationId] int NULL,
    [Hash] nvarchar(64) NULL,
    CONSTRAINT [PK_VeItem_<ANALYSEID>] PRIMARY KEY CLUSTERED ([Id] ASC)
);
CREATE TABLE [dbo].[VeLink_<ANALYSEID>] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Source_Id] hierarchyid NOT NULL,
    [Destination_Id] hierarchyid NOT NULL,
    [VeLinkType_Id] int NOT NULL,
    [LineNumber] int NULL,
    [StartIndex] int NULL,
    [EndIndex] int NULL,
    [CharPositionInLine] int NULL,
    [IsPartial] bit NULL,
    [Name] nvarchar(150) NULL,
    [SourceCodeExtracted_Id] int NULL,
    [LinkLocationType] int NULL,
    CONSTRAINT [PK_VeLink_<ANALYSEID>] PRIMARY KEY CLUSTERED ([Id] ASC)
);
CREATE TABLE [dbo].[VeAttribute_<ANALYSEID>] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [VeItem_Id] hierarchyid NOT NULL,
    [VeAttributType] int NOT NULL,
    [Value] nvarchar(max) NULL,
    CONSTRAINT [PK_VeAttribute_<ANALYSEID>] PRIMARY KEY CLUSTERED ([Id] ASC)
);
CREATE TABLE [dbo].[VEDefectLink_<ANALYSEID>] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [DefectId] int NOT NULL,
    [LinkId] int NOT NULL,
    CONSTRAINT [PK_VEDefectLink_<ANALYSEID>] PRIMARY KEY CLUSTERED ([Id] ASC)
);
CREATE NONCLUSTERED INDEX [IX_VeItem_<ANALYSEID>_Type] ON [dbo].[VeItem_<ANALYSEID>] ([VeItemType_Id] ASC);
CREATE NONCLUSTERED INDEX [IX_VeItem_<ANALYSEID>_ParserId] ON [dbo].[VeItem_<ANALYSEID>] ([ParserId] ASC);
CREATE NONCLUSTERED INDEX [IX_VeLink_<ANALYSEID>_Source] ON [dbo].[VeLink_<ANALYSEID>] ([Source_Id] ASC);
CREATE NONCLUSTERED INDEX [IX_VeLink_<ANALYSEID>_Destination] ON [dbo].[VeLink_<ANALYSEID>] ([Destination_Id] ASC);
CREATE NONCLUSTERED INDEX [IX_VeAttribute_<ANALYSEID>_Item] ON [dbo].[VeAttribute_<ANALYSEID>] ([VeItem_Id] ASC, [VeAttributType] ASC);
CREATE NONCLUSTERED INDEX [IX_VEDefectLink_<ANALYSEID>_DefectId] ON [dbo].[VEDefectLink_<ANALYSEID>] ([DefectId] ASC);
EXEC (N'CREATE OR ALTER PROCEDURE [dbo].[VE_RecordVeAttribute]
    @AttributeType int,
    @Value nvarchar(max),
    @ItemId nvarchar(4000)
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO [dbo].[VeAttribute_<ANALYSEID>] ([VeItem_Id], [VeAttributType], [Value])
    VALUES (CAST(@ItemId AS hierarchyid), @AttributeType, @Value);
END');
