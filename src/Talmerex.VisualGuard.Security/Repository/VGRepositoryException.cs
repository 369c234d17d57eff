using System;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Logging;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using Talmerex.MelviBex.Security.Common;


namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// Describes the logical operators used to combine search parameters.
    /// </summary>    
    [Serializable]
    public enum VGOperatorParameter
    {
        /// <summary>
        /// And 
        /// </summary>
        AND,

        /// <summary>
        /// Or 
        /// </summary>
        OR
    }

    /// <summary>
    /// Represents a method that will handle the ConnectionError event of a repository.
    /// </summary>
    /// <param name="sender">The source of the event. </param>
    /// <param name="e">The <see cref="VGRepositoryConnectionErrorEventArgs"/> instance containing the event data. </param>
    public delegate void VGRepositoryConnectionErrorEventHandler(object sender, VGRepositoryConnectionErrorEventArgs e);

    /// <summary>
    /// Represents a method that will handle the LostConnection event of a repository. 
    /// a LostConnection Event is raise when a Login operation cannot connect to underlying repository
    /// and it retries to connect another underlying repository, this will only happen if its configured 
    /// with multiple connections.
    /// </summary>
    /// <param name="sender">The sender value.</param>
    /// <param name="e">The <see cref="VGRepositoryLostConnectionEventArgs"/> instance containing the event data.</param>
    public delegate void VGRepositoryLostConnectionEventHandler(object sender, VGRepositoryLostConnectionEventArgs e);
    
    /// <summary>
    /// This classes describes the basic informations of a repository.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGIRepositoryInformation: VGINamedInformation, VGIInformation, ISerializable, ICloneable
    {        
        /// <summary>
        /// Specifies the display information for this group.
        /// </summary>
        /// <value>The display information for this group.</value>
        VGGroupFriendlyInfo GroupDisplayInfo
        {
            // The setter lets callers replace the display grouping after the repository
            // information has been loaded.
            get;
            set;
        }

        /// <summary>
        /// Specifies the password policy.
        /// </summary>
        /// <value>The password policy.</value>
        VGPasswordPolicyData PasswordPolicy
        {
            // Replacing this object swaps the whole password policy at once rather than editing
            // individual rules.
            get;
            set;
        }

        /// <summary>
        /// Gets the workflow creation parameters.
        /// </summary>        
        /// <value>The WorkFlow data.</value>
        Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowDataInformation WorkFlowData
        {            
            // Holds the parameters used when workflow items are created for this repository.
            get;
            set;
        }
                

        /// <summary>
        /// returns the repository data specifications
        /// </summary>
        /// <value>The repository store information.</value>
        VGRepositoryStoreInfo RepositoryStoreInfo { get; set; }

        /// <summary>
        /// used to return the serial code feed in the database using the 
        /// configuration console. this attributes is available in all the 
        /// Visual Guard Binaries in order to verify their integrity. 
        /// </summary>
        /// <value>The serial number.</value>
        string SerialNumber { get; set; }

        /// <summary>
        /// Returns the License of the repository.
        /// </summary>
        /// <value>The license.</value>
        Talmerex.VisualGuard.Security.Repository.License.VGLicense License { get; }
                
        /// <summary>
        /// used to return authentication mode supported by the layer.
        /// NOTE that internally each enum value corresponds to bit in
        /// an Int32. so an Int32 State is required to specify the entire State
        /// supported. this is done to optimize space. 
        /// each bit value would mean thing like InternalOnly, LDAPOnly or
        /// WindowsOnly.. or if for example the layer supports both internal 
        /// and LDAP authentication the Int32 value would be 3 (binary 011, 
        /// because we set the Internal bit and the LDAP bit via an OR operation)
        /// </summary>
        /// <value>The supported authentication modes.</value>
        VGAuthenticationMode SupportedAuthenticationModes { get; set;}

        /// <summary>
        /// Gets or sets the version of the Runtime that supports this Repository.
        /// </summary>
        /// <value>The minimum supported runtime version.</value>
        Version MinimumSupportedRuntimeVersion { get; set; }

        /// <summary>
        /// Gets or sets the schema version of this Repository.
        /// </summary>
        /// <value>The repository version.</value>
        Version RepositoryVersion { get; set; }

        /// <summary>
        /// Check that the version of the runtime is greater than the repository version and the max version of the repository. 
        /// </summary>
        void CheckVersion();
                        
        /// <summary>
        /// This property returns always null, legacy attribute, used to be part of license request stuff.
        /// </summary>
        /// <value>The license request info.</value>
        byte[] LicenseRequestInfo { get; set; }
                        
        /// <summary>
        /// used to specify if the SQL Stored procedures should execute
        /// the update method rather than the insert method.
        /// </summary>
        /// <value>true to use the update method; otherwise, false.</value>
        bool UseUpdateMethod { get; set; }

        /// <summary>
        /// Gets or sets the AllowsToRenameUser.
        /// </summary>
        /// <value>The AllowsToRenameUser</value>
        bool AllowsToRenameUser { get; set; }

        /// <summary>
        /// Gets or sets the EnableLog.
        /// </summary>
        /// <value>if true, log is performed, else no log.</value>
        bool LogEnabled { get; set; }
                
        /// <summary>
        /// Returns all old serial number uninstalled from the repository.
        /// </summary>
        /// <value>The uninstalled serial numbers.</value>
        string[] UninstalledSerialNumbers { get; }

        /// <summary>
        /// Sets the current serial number into the uninstalled serials list.
        /// </summary>
        void UninstallSerialNumber();
                
        /// <summary>
        /// Gets or sets the log usr events custom message.
        /// </summary>        
        /// <value>CustomEventDescriptions.</value>
        string CustomEventDescriptions { get; set; }

        /// <summary>
        /// Gets or sets the migration code.
        /// </summary>
        /// <value>The migration code.</value>
        string MigrationCode { get; set; }

        /// <summary>
        /// Gets or sets the token duration.
        /// </summary>
        /// <value>The token duration.</value>
        TimeSpan TokenDuration { get; set; }

        /// <summary>
        /// Gets or sets the cache duration.
        /// </summary>
        /// <value>The cache duration.</value>
        TimeSpan CacheDuration { get; set; }

        /// <summary>
        /// Allows to configure a repository that gather multiple sub-application on the same principal account
        /// </summary>
        bool IsAllowedMultiUserProfile { get; set; }

        /// <summary>
        /// Returns the WorkFlowUserInfo object on this repository if it has been defined.
        /// </summary>
        /// <value>The work flow user.</value>
        VGWorkFlowUserInfo WorkFlowUser { get; set; }

        /// <summary>
        /// return the object that contains the identity server user configured for a Runtime repository
        /// null if this object is not defined
        /// </summary>
        /// <value>The identity server user.</value>
        VGIdentityServerImpersonatedUserInfo IdentityServerUser { get; set; }

        /// <summary>
        /// Return a VGLicense, if the repository's license type is MFA, it will return an instance of VGMFALicense
        /// </summary>
        /// <value>The mfa license.</value>
        Talmerex.VisualGuard.Security.Repository.License.VGMFALicense MFALicense { get; }
    }

    /// <summary>
    /// This interface defines the ItemManager used per type in the repository
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal interface VGIRepositoryItemCacheManager: VGIServerDateTime
    {
        /// <summary>
        /// Gets the connection.
        /// </summary>
        /// <value>The connection.</value>
        VGIRepositoryConnection Connection { get; }

        /// <summary>
        /// Gets the cached items associated to a type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The cached items.</returns>
        VGCache GetCachedItems(Type type);

        /// <summary>
        /// Gets the information manager from a type.
        /// if the type is unknown, returns null
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>Information Manager.</returns>
        VGIInformationManager GetInformationManager(Type type);

        /// <summary>
        /// gets a ref to the repositoryData 
        /// used um some functions of the manager for security or 
        /// for item verification.
        /// </summary>
        /// <value>The repository data.</value>
        Talmerex.VisualGuard.Security.Repository.Configuration.VGRepositoryData RepositoryData { get; }

        /// <summary>
        ///  gets the cache duration in s of this repository.
        ///  NOTE that a value of Zero in the database means infinite cache duration.
        ///  so internally this is set to int.MaX
        /// </summary>
        /// <value>The cache duration.</value>
        int CacheDuration { get; set; }

        /// <summary>
        /// it removes any item in the cache 
        /// this version does not support clearing single cache. which we dont use.
        /// </summary>
        void ClearCache();

        /// <summary>
        /// Writes the log.
        /// </summary>
        /// <param name="log">The log entry to write.</param>
        void WriteLog(VGLogEntry log);
    }

    /// <summary>
    /// This interface defines a server time.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGIServerDateTime
    {
        /// <summary>
        /// Gets the server date and time in Universal time format.
        /// </summary>
        /// <value>The server time.</value>
        DateTime UtcNow { get; }
    }
}
