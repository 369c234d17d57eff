using System;
using System.Reflection;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.Runtime;
using System.ComponentModel.Design;
using Talmerex.VisualGuard.Security.Repository.Configuration;

namespace Talmerex.VisualGuard.Security.Repository.RepositoryData.Information
{
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CA1720 // Identifier contains type name
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

    /// <summary>
    /// Instance function to create a storage for a particular repository.
    /// </summary>
    public delegate void CreateStorageDelegate(StorageCreationArgs arg);

    /// <summary>
    /// Instance function to migrate a storage for a particular repository
    /// </summary>
    public delegate void StorageMigrationDelegate(StorageMigrationArgs arg);
    
    /// <summary>
    /// No explicit values are given, so members number from zero in declaration order; Ready is 0
    /// and Error is 7. Inserting a member shifts every later value.
    /// </summary>
    public enum RepositoryState
    {
        /// <summary>
        /// Ready, being zero, is also what a default RepositoryState field holds.
        /// </summary>
        Ready ,
        InProgress ,
        NeedStorageCreation ,
        NeedStorageStruture ,
        NeedStorageMigration ,
        NeedRepositoryData ,
        NeedMasterAdmin,
        /// <summary>
        /// Error is kept last, so new states added above it change its numeric value.
        /// </summary>
        Error
    }

    /// <summary>
    /// Interface for the storage creation information.
    /// </summary>    
    public interface VGICreateStorageInfo
    {
        /// <summary>
        /// Returns whether a layer can create the underlying storage.
        /// </summary>
        /// <returns>true if the underlying storage can be created; otherwise, false.</returns>
        bool GetCanCreateStore();    
        
    }

    /// <summary>
    /// Decides whether a storage schema can step from one version to the next.
    /// </summary>
    public interface VGISchemaMigration
    {
        /// <summary>
        /// Called with a pair of versions, so a multi-version upgrade is checked one step at a time
        /// by the caller.
        /// </summary>
        bool CanMigrateStorage(Version currentVersion, Version nextVersion);
    }
    
}
