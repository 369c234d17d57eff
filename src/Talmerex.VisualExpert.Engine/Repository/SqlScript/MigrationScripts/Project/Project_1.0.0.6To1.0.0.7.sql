-- The install script creates the latest schema; this step records the version.
UPDATE [dbo].[Repository] SET [Data] = N'1.0.0.7' WHERE [Id] = N'SchemaVersion';
