/*
 * Declares the contracts and enumerations shared across the security library: application
 * processors, authentication providers and credential records, repository item managers, progress
 * reporting, crypto key providers, platform plug-ins and serialization hooks. Only interfaces, a
 * delegate and enums appear here, and no member carries an implementation. Several contracts are
 * linked through their signatures. For example, VGIAuthenticationService hands out a
 * VGIAuthenticationProvider, and that provider exposes a VGIInformationManager as its
 * CredentialManager. Enums with no explicit values are numbered from zero in declaration order, so
 * their first member is the default value.
 */
using Talmerex.VisualGuard.Security.AssemblySystem.AppDomainSystem;
using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor
{
    using System.Collections.Generic;

    /// <summary>
    /// Single entry point that yields the provider below; every query about an application's types
    /// and members goes through the returned VGIApplicationProcessorProvider.
    /// </summary>
    public interface VGIApplicationProcessor
    {
        VGIApplicationProcessorProvider GetProvider();
    }

    public interface VGIApplicationProcessorProvider
    {
        VGApplicationProcessorProviderType Type { get; }
        string GetLanguageType();

        string GetApplicationName();
        List<VGActionTransferTypeDetails> GetTypes(bool isSupportedOnly);
        /// <summary>
        /// GetSelectedType, GetFields, GetProperties and GetEvents all take the same
        /// VGApplicationProcessorProviderArgs, so one args instance can drive the type lookup and
        /// each member lookup.
        /// </summary>
        VGActionTransferTypeDetails GetSelectedType(VGApplicationProcessorProviderArgs args);
        List<VGActionTransferMemberDetails> GetFields(VGApplicationProcessorProviderArgs args);
        List<VGActionTransferMemberDetails> GetProperties(VGApplicationProcessorProviderArgs args);
        List<VGActionTransferMemberDetails> GetEvents(VGApplicationProcessorProviderArgs args);
        /// <summary>
        /// Returns string-to-string pairs; with an IDictionary, each key can appear only once.
        /// </summary>
        IDictionary<string, string> GetSecurityActionList();
    }
}

namespace Talmerex.VisualGuard.Security.Authentication
{
    using Talmerex.VisualGuard.Security.AuthenticationModule;
    using System;
    using Talmerex.VisualGuard.Security.Common;
    using System.Security.Principal;
    using System.ComponentModel;
    using System.Threading;
    using Talmerex.VisualGuard.Security.Repository;

    /// <summary>
    /// Members are implicitly numbered, AutomaticAuthentication = 0 and StopWhenSelectionIsRequire
    /// = 1, so an unset field defaults to AutomaticAuthentication.
    /// </summary>
    internal enum VGAuthenticationMethod
    {
        // Verification de l'authentification de l'utilisateur n
        // si une appartenance est requise, le systeme utilisera celles ci.
        AutomaticAuthentication,
        // Verification de l'authentification de l'utilisateur.
        // Si plusieurs appartenances sont requises, demande de choix un choix
        StopWhenSelectionIsRequire
    }

    /// <summary>
    /// Follows the standard .NET event-handler shape, so it can back an event raised with (this,
    /// args).
    /// </summary>
    public delegate void VGAuthenticationResponseEventHandler(object sender, VGAuthenticationResponseEventArgs e);

    /// <summary>
    /// Byte-backed with its only member at 1, so default(VGHashAlgorithmMethod) is 0, which names
    /// no member and can be told apart from PBKDF2.
    /// </summary>
    internal enum VGHashAlgorithmMethod : byte
    {
        PBKDF2 = 1
    }

    /// <summary>
    /// Unlike VGHashAlgorithmMethod, this enum numbers implicitly from zero, so VGSHA256Provider =
    /// 0 is the default and VGPBKDF2Provider = 1.
    /// </summary>
    internal enum VGHashedPasswordProvider
    {
        VGSHA256Provider,
        VGPBKDF2Provider,
    }

    /// <summary>
    /// EditorBrowsable(Never) only hides the type from editor IntelliSense; it changes no access
    /// rules, and the interface is already internal.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal interface VGIAuthenticationProvider
    {
        /// <summary>
        /// The status is the return value and the resolved identity comes back through the out
        /// parameter. The caller passes the requested mode, which can be checked against
        /// SupportedAuthenticationModes.
        /// </summary>
        VGAuthenticationStatus Authenticate(VGNamePasswordCredential credential, out IIdentity identity, VGAuthenticationMode mode);
        /// <summary>
        /// Three ChangePassword overloads differ by what proves the caller's right to change: the
        /// full credential with new password and confirmation, the user name with the security
        /// answer, or the user name alone.
        /// </summary>
        VGPasswordModificationStatus ChangePassword(VGNamePasswordCredential credential, string newPassword, string confirmation);
        VGPasswordModificationStatus ChangePassword(string userName, string answer, string newPassword);
        VGPasswordModificationStatus ChangePassword(string userName, string newPassword);
        VGPasswordQuestionAndAnswerModificationStatus ChangePasswordQuestionAndAnswer(VGNamePasswordCredential credential, string newQuestion, string newAnswer);
        VGPasswordQuestionAndAnswerModificationStatus ChangePasswordQuestionAndAnswer(string userName, string newQuestion, string newAnswer);
        string GetPasswordQuestion(string username);
        string PasswordPolicyMessage { get; }
        VGPasswordPolicy PasswordPolicyProvider { get; }
        VGIInformationManager CredentialManager { get; }
        byte[] CreateHashedPassword(byte[] password);
        VGAuthenticationMode SupportedAuthenticationModes { get; }
        /// <summary>
        /// Duplicate and VGIAuthenticationService.GetAuthenticationProvider both take a
        /// VGIRepositoryItemCacheManager, so each provider obtained this way is tied to the cache
        /// manager passed in.
        /// </summary>
        VGIAuthenticationProvider Duplicate(VGIRepositoryItemCacheManager cacheManager);
    }

    internal interface VGIAuthenticationService
    {
        VGIAuthenticationProvider GetAuthenticationProvider(VGIRepositoryItemCacheManager cacheManager);
    }

    public interface VGICredentialCancellationToken
    {
        /// <summary>
        /// Settable, so the caller can supply a CancellationTokenSource and later call Cancel on
        /// it.
        /// </summary>
        CancellationTokenSource CancelTokenSource { get; set; }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGICredentialInformation : ICloneable, VGIInformation
    {
        string UserName { get; set; }
        /// <summary>
        /// Check, CheckPassword and CheckPasswordAnswer take the current time as an argument
        /// instead of reading the clock, and changeState is passed alongside it. Callers supply one
        /// consistent timestamp for a check.
        /// </summary>
        VGAuthenticationStatus Check(VGPasswordPolicy passwordPolicyProvider, string password, bool changeState, DateTime now);
        bool CheckPassword(VGPasswordPolicy passwordPolicyProvider, string password, bool changeState, DateTime now);
        bool CheckPasswordAnswer(VGPasswordPolicy passwordPolicyProvider, string passwordAnswer, bool changeState, DateTime now);
        void SetPassword(string password, DateTime now);
        void SetPasswordQuestionAndAnswer(string question, string answer, DateTime utcNow);
        DateTime LastChangedTime { get; }
        string PasswordQuestion { get; }
        DateTime LastAccessedTime { get; }
        DateTime LastLoginTime { get; }
        DateTime LastLockOutTime { get; }
        int ConsecutiveBadLoginCount { get; }
        VGPasswordCollection PasswordHistory { get; }
        bool Locked { get; }
        bool IsApproved { get; set; }
        int GraceLoginCount { get; }
        DateTime Start { get; set; }
        DateTime End { get; set; }
        bool MustChangePasswordAtNextLogon { get; set; }
        /// <summary>
        /// Builds a new credential record from a user name, password, question and answer, stamped
        /// with the supplied time.
        /// </summary>
        VGICredentialInformation Duplicate(string userName, string password, string question, string answer, DateTime now);
        void SetLock(bool value, DateTime utcNow);
        /// <summary>
        /// This Clone differs from ICloneable.Clone only by return type. An implementer must
        /// therefore provide both, with at least one implemented explicitly.
        /// </summary>
        VGICredentialInformation Clone();
        /// <summary>
        /// A shared object that callers can lock on when coordinating access to this credential's
        /// state.
        /// </summary>
        object SyncRoot { get; }
        byte[] HashedPassword { get; }
    }

    /// <summary>
    /// Backed by byte and numbered from 1, so 0 is not a defined member and an unset value cannot
    /// be mistaken for Iter1300000. The codes are ordinal: Iter1700000 is 5, not the iteration
    /// count itself.
    /// </summary>
    internal enum VGPBKDF2HashIteration : byte
    {
        Iter1300000 = 1,
        Iter1400000 = 2,
        Iter1500000 = 3,
        Iter1600000 = 4,
        Iter1700000 = 5
    }
}

namespace Talmerex.VisualGuard.Security.AuthenticationModule
{
    using System;
    using System.Runtime.Serialization;
    /// <summary>
    /// Extending ISerializable obliges every credential to implement GetObjectData for custom
    /// serialization.
    /// </summary>
    public interface VGICredential : ISerializable
    {
        string VGModuleName { get; }
        string IdentityName { get; }
        bool IsSameCredential(VGICredential credential);
        string GetHashID();
    }

    /// <summary>
    /// Adds a Guid RequestId on top of the base credential contract.
    /// </summary>
    public interface VGICredentialRequestId : VGICredential
    {
        Guid RequestId { get; }
    }
}

namespace Talmerex.VisualGuard.Security.Common
{
    using System;
    using System.Runtime.Serialization;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.Logging;
    using System.Collections.Generic;
    using System.ComponentModel;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum ErrorLevel
    {
        None = 0,

        Warning = 1,

        Fatal = 2
    };

    [Serializable]
    public enum VGGroupFriendlyType
    {
        Default,
        ParentGroup,
        /// <summary>
        /// Browsable(false) hides GroupAttribute from property grids, but it remains a valid value
        /// = 2 and can still be assigned in code.
        /// </summary>
        [Browsable(false)]
        GroupAttribute,
    }

    /// <summary>
    /// Id is a settable Guid and RepositoryId a read-only string. NewRepositoryId and
    /// IsRepositoryIdChanged expose a pending change to the repository id alongside the current
    /// one.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGIInformation : ISerializable
    {
        Guid Id { get; set; }
        
        string RepositoryId { get; }

		bool IsBuiltIn { get; set; } 

		DateTime TimeStamp { get; set; }
        string NewRepositoryId { get; }
        bool IsRepositoryIdChanged { get; }
    }

    // add method updating data. Useful when we are in a remote World and have only a proxy
    public interface VGIInformation2
    {
        void UpdateData(VGIInformation data);
    }

    /// <summary>
    /// No access modifier is given, so the interface is internal to its assembly. Being
    /// IDisposable, instances should be disposed when no longer used.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    interface VGIInformationManager : IDisposable
    {
        bool Exists(Guid id);
        bool Exists(String id);
        VGIInformation Get(Guid id);
        VGIInformation Get(Guid id, bool useCacheDuration);
        VGIInformation Get(String id, bool useCacheDuration);
        VGIInformation Get(String id);
        VGInformationCollection GetAllItems();        
        /// <summary>
        /// Paged overload: the page is returned and the unpaged total comes back through
        /// totalRecords, so a caller can compute the page count, e.g. 45 records at pageSize 20
        /// gives 3 pages.
        /// </summary>
        VGInformationCollection GetAllItems(int pageIndex, int pageSize, out int totalRecords, VGInformationComparer comparer);
        void Save(VGIInformation item);
		void Save(VGIInformation item, bool checkConcurrency);
        void Delete(VGIInformation item);
        void Delete(String id);
        void Delete(Guid id);
        VGInformationChangedEventArgs[] RefreshAllItems(bool returnList);
        VGInformationChangeAction IsItemChanged(VGIInformation item);
        VGIRepositoryConnection Connection { get; }

        bool IsValueUnique(string value, String propertyName, bool ignoreCase);
        object GetSpecialValue(String propertyName);
        /// <summary>
        /// The string overload matches one value and the array overload below matches several. When
        /// useValueAsRegEx is true, a value is handed over as a regular-expression pattern. Both
        /// overloads page the same way as GetAllItems.
        /// </summary>
        VGInformationCollection FindItems(String propertyName, String valueToMatch, int pageIndex, int pageSize, out int totalRecords, bool useValueAsRegEx);
        VGInformationCollection FindItems(String propertyName, String[] valuesToMatch, int pageIndex, int pageSize, out int totalRecords, bool useValueAsRegEx);
        bool IsListHasChanged();
        VGIInformation GetFromCache(string repositoryId);
        VGIInformation GetFromCache(Guid repositoryId);
        /// <summary>
        /// The includeExpiredItems overloads let a caller also read cache entries that the
        /// single-argument overloads may leave out.
        /// </summary>
        VGIInformation GetFromCache(Guid repositoryId, bool includeExpiredItems);
        VGIInformation GetFromCache(string repositoryId, bool includeExpiredItems);
        void ForceToRefreshList();
    }

    internal interface VGILegacyFormatterController
    {
        /// <summary>
        /// Generic over the result type, reading from a MemoryStream. The useCompression flag tells
        /// it whether the stream content is compressed.
        /// </summary>
        T Deserialize<T>(System.IO.MemoryStream stream, bool useCompression);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGILogFormatter
    {
        String Format(VGLogEntry log);
        String Format(VGLogEntry log, String text);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGINamedInformation : VGIInformation
    {
        string Name { get; set; }
    }

    public interface VGIProgress
    {
        int CurrentStep { get; set; }
        int TotalStep { get; set; }
        string Title { get; set; }
    }

    public interface VGIProgressInformationReporter : VGIProgressReporter
    {
        void AddInfo(VGProgressInformation info);
        List<VGProgressInformation> Infos { get; }
    }

    public interface VGIProgressReporter
    {
        VGProgressInfo Primary { get; }
        VGProgressInfo Secondary { get; }
    }

    public interface VGIRuntimeProvider
    {
        VGSecurityRuntime GetSecurityRuntime();
    }

    internal interface VGISerializationTranformer
    {
        void TransformToSerializedType(SerializationInfo info, StreamingContext context, Object obj);
        /// <summary>
        /// Maps a serialized type name and assembly name back to a runtime Type during
        /// deserialization.
        /// </summary>
        Type TransformFromSerializedType(String typeName, String assemblyName);
        bool SaveDefaultValue { get; }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGISupportVersioning
    {
        Guid OriginalId { get; }
        Guid CopyOf { get; }
        /// <summary>
        /// Creates a copy of the item bound to newApplicationId. OriginalId and CopyOf are exposed
        /// on the same contract.
        /// </summary>
        VGIInformation CreateNewVersion(Guid newApplicationId);
    }

    public interface VGIUniqueId
    {
        String UniqueId { get; }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum VGInformationChangeAction
    {
        Unchanged = 0,
        Changed = 1,
        Inserted = 2,
        Deleted = 3
    }

    [Serializable]
    public enum VGSortOrderType
    {
        Ascending,
        Descending,
    }
}

namespace Talmerex.VisualGuard.Security.Common.Crypto
{
    using System;
    using System.Security.Cryptography;

    /// <summary>
    /// None = 0 is the default, so an uninitialized algorithm field reads as None rather than as a
    /// cipher.
    /// </summary>
    public enum VGCryptoAlgorithm
    {
        None = 0,
        Rijndael = 1,
        TripleDES = 2,
        AES = 3
    }

    /// <summary>
    /// Deactivate = 0 is the default, so a key status that was never set reads as Deactivate.
    /// </summary>
    public enum VGCryptoKeyStatus
    {
        Deactivate = 0,
        Pending = 1,
        Exported = 2,
        Activated = 3
    }

    public enum VGCryptoKeyType
    {
        Communication = 0,
        Storage = 1
    }

    /// <summary>
    /// Byte arrays in and out, with IDisposable so any cipher resources can be released after use.
    /// </summary>
    internal interface VGICrypto : IDisposable
    {
        byte[] Encrypt(byte[] s);
        byte[] Decrypt(byte[] s);
    }

    public interface VGICryptoKeyInformation
    {
        Guid Id { get; }
        bool IsFIPSSupported { get; }
        VGCryptoKeyStatus Status { get; }
        void SetStatus(VGCryptoKeyStatus status);
        VGCryptoKeyType Type { get; }
        string GetInfo();
    }

    public interface VGICryptoProvider
    {
        Guid Id { get; }
        bool IsFIPSSupported { get; }
        bool IsActivated { get;  }
        VGCryptoKeyType Type{ get;  }
        /// <summary>
        /// Returns System.Security.Cryptography transforms, usable with CryptoStream or
        /// TransformFinalBlock. Each transform should be disposed after use.
        /// </summary>
        ICryptoTransform GetEncryptor();
        ICryptoTransform GetDecryptor();
    }
}

namespace Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces
{
    using System.Reflection.Emit;
    using System;
    using Talmerex.VisualGuard.Security.IdentityModule;
    using System.Collections.Generic;
    using Loader = Talmerex.VisualGuard.Security.AssemblySystem.AppDomainSystem.VGAppDomain.Loader;

    public interface VGIPlatformPlugInAppDomainHelper : VGIPlatformPlugIn
    {
        /// <summary>
        /// Loader is the alias set up by the using above for VGAppDomain.Loader; the result is a
        /// Loader obtained from the given AppDomain.
        /// </summary>
        Loader CreateInstanceAndUnwrap(AppDomain _appDomain);
    }

    public interface VGIPlatformPlugInAssemblyHelper: VGIPlatformPlugIn
    {
        bool FormIsAssignableFrom(Type type);
        bool PageIsAssignableFrom(Type type);
        bool MasterPageIsAssignableFrom(Type type);
        /// <summary>
        /// Take Reflection.Emit builders, so an assembly being emitted can be saved and given
        /// modules through the plug-in.
        /// </summary>
        void SaveAssembly(AssemblyBuilder assemblyBuilder);
        ModuleBuilder DefineDynamicModule(AssemblyBuilder assemblyBuilder, String name, bool isEmitSymbolInfo);
    }

    public interface VGIPlatformPlugInIdentityModules : VGIPlatformPlugIn
    {
        List<VGIdentityModule> GetModules();
    }

    public interface VGIPlatformPlugInLikeOperator : VGIPlatformPlugIn
    {
        /// <summary>
        /// Returns object rather than bool. The compare method is passed as text.
        /// </summary>
        object LikeString(string text, string pattern, string compareMethodText);
    }

    public interface VGIPlatformPlugInsProvider
    {
        VGIPlatformPlugInAssemblyHelper VGAssemblyHelper { get;}
        VGIPlatformPlugInLikeOperator VGLikeOperatorHelper { get;}
        VGIPlatformPlugInAppDomainHelper VGAppDomainHelper { get;}
        VGIPlatformPlugInIdentityModules IdentityModules { get; }
        VGPlatformPlugInsProviderType Type { get;}
    }

    /// <summary>
    /// None = 0 is the default, so an unset provider type reads as None.
    /// </summary>
    [Serializable]
    public enum VGPlatformPlugInsProviderType
    {
        None,
        NetFramework,
        NetCore
    }
}

namespace Talmerex.VisualGuard.Security.Common.Serializer
{
    using System.Runtime.Serialization;

    /// <summary>
    /// The set and get methods both work through a VGExtendedSerializeManager passed in by the
    /// caller.
    /// </summary>
    internal interface VGIExtendedSerializer
    {
        void SetExtendedProperties(VGExtendedSerializeManager manager);
        void GetExtendedProperties(VGExtendedSerializeManager manager);
    }
}

namespace Talmerex.VisualGuard.Security.Common.VGFile
{
    using System.Collections.Generic;

    /// <summary>
    /// Assembly = 0 is the default file type when none is set.
    /// </summary>
    public enum VGModuleFileType
    {
        Assembly,
        Zip,
        Gzip,
        Other
    }
}

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public enum VGActiveDirectoryDomainSearcher
    {
        Name,
        SID,
        Type
    }

    /// <summary>
    /// As Flags, values combine bitwise: LastModification | Id equals 3. Name = 0 adds no bit when
    /// combined, and HasFlag(Name) returns true for every value.
    /// </summary>
    [Flags, Serializable]
    public enum VGAuthenticationOptionFinder
    {
        Name = 0,
        LastModification = 1,
        Id = 2
    }
}
