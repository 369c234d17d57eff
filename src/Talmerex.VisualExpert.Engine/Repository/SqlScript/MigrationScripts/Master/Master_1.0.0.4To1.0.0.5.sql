-- The install script creates the latest schema; this step records the version.
UPDATE [dbo].[MasterRepository] SET [Data] = N'1.0.0.5' WHERE [Id] = N'SchemaVersion';
