using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.IdentityServerIdentity;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Claims;
using System.Security.Principal;
using System.Text;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers
{
    public static class VGIdentityServerCommonHelper
    {
        #region fields

        /// <summary>
        /// This must match the console application id stored in the repository. It is also compared
        /// against the runtime's ApplicationId in CanAccessServerSettings.
        /// </summary>
        private static Guid vgConsoleId = new Guid("a9efce21-c32a-47d5-a49b-b0953f2888b9");//VisualGuard Console application Id of VG Console application, which is stored in the VG repository configuration
        private static Guid masterAdminRoleId = new Guid("5689cb14-fe04-4a93-a930-23f53e7184fa");//VisualGuard Console application Master Admin role Id
        private static VGIdentityModuleHelper _identityModule;//helper for VGIdentityModule
        /// <summary>
        /// This same constant is used both to join and to split remember-me values, so the two
        /// methods stay consistent only while they share it.
        /// </summary>
        internal const string REMEMBERME_SEPARATOR = "|";//| symbol used to append or seperate values for remember me

        #endregion fields

        internal static Guid VisualGuardConsoleAppId
        {
            get
            {
                return VGIdentityServerCommonHelper.vgConsoleId;
            }
        }

        internal static Guid MasterAdminRoleId
        {
            get
            {
                return VGIdentityServerCommonHelper.masterAdminRoleId;
            }
        }

        internal static System.Globalization.CultureInfo GetCulture(string selectedLanguage)
        {
            System.Globalization.CultureInfo cultureInfo = null;
            // The match is exact and case sensitive, so "english-us", null, or any unknown name
            // falls back to en-US.
            switch (selectedLanguage)
            {
                case "English-US":
                    cultureInfo = new System.Globalization.CultureInfo("en-US");
                    break;
                case "French":
                    cultureInfo = new System.Globalization.CultureInfo("fr-FR");
                    break;
                case "Spanish":
                    cultureInfo = new System.Globalization.CultureInfo("es-ES");
                    break;
                case "Japanese":
                    cultureInfo = new System.Globalization.CultureInfo("ja-JP");
                    break;
                default:
                    cultureInfo = new System.Globalization.CultureInfo("en-US");
                    break;
            }
            return cultureInfo;
        }

        internal static string GetImageBase64(Image image, ImageFormat format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, format);

                string base64 = Convert.ToBase64String(ms.ToArray());
                // The data URI prefix and the saved bytes both follow the requested format. A
                // format other than Gif, Png or Jpeg returns bare Base64 with no prefix.
                if (format == ImageFormat.Gif)
                {
                    base64 = string.Format("data:image/gif;base64,{0}", base64);
                }

                if (format == ImageFormat.Png)
                {
                    base64 = string.Format("data:image/png;base64,{0}", base64);
                }

                if (format == ImageFormat.Jpeg)
                {
                    base64 = string.Format("data:image/jpeg;base64,{0}", base64);
                }

                return base64;
            }
        }

        internal static Image GetImage(string base64Image)
        {
            // Null or empty input gives null rather than an exception. Input that is not valid
            // Base64 still throws a FormatException from FromBase64String.
            if (string.IsNullOrEmpty(base64Image))
            {
                return null;
            }

            if (base64Image.StartsWith("data:image"))
            {
                // Everything up to and including the first "64," is removed. For example,
                // "data:image/png;base64,iVBOR" leaves "iVBOR".
                base64Image = base64Image.Remove(0, base64Image.IndexOf("64,") + 3);
            }

            // Image.FromStream may need its stream for the image's whole lifetime, so the
            // MemoryStream is left open for the returned image to use.
            MemoryStream ms = new MemoryStream(Convert.FromBase64String(base64Image));
            return Image.FromStream(ms);
        }

        internal static string GetApplicationId(string clientId)
        {
            return VGIdentityServerCommonFunctions.GetApplicationId(clientId);
        }

        //this will get VGSecurityRuntime for the identity user which is mapped with master admin role
        internal static VGSecurityRuntime GetImpersonatedVGRuntime()
        {
            VGSecurityRuntime impersonatedVGRuntime = null;
            try
            {
                //we use Template VGSecurityRuntime for IdentityServer console application to load identity for the impersonated identity server user
                impersonatedVGRuntime = new VGSecurityRuntime(VisualGuardConsoleAppId);
                // With the execution engine off, this runtime is used only for repository access.
                impersonatedVGRuntime.AllowExecutionEngine = false;//we do not want execution engine - only want repository

                // Failing early keeps the later permission calls from running against a runtime
                // with no repository.
                if (impersonatedVGRuntime.Repository.GetCurrentRepository() == null)
                {
                    VGTrace.WriteError("<VGIdentityServerCommonHelper>.GetImpersonatedVGRuntime -> repository is null");
                    throw new VGInvalidActionException("Repository is null");
                }

                //We need to impersonate identity server user, logged with master admin role, which is a/the predefined role
                //We can't use VGSecurityManager.Runtime for external trust for identity servers because it may be hammered by thousands of requests

                //impersonating identity server user with master admin role
                VGIdentityServerIdentity impersonatedIdentity = null;
                // Any failure in getting the identity is traced and swallowed here, so that the
                // null check below reports it as one VGInvalidActionException.
                try
                {
                    impersonatedIdentity = impersonatedVGRuntime.IdentityServers.GetIdentityServerImpersonatedUserIdentity();//impersonate the identity server user identity
                    VGTrace.WriteVerbose("<VGIdentityServerCommonHelper>.GetImpersonatedVGRuntime -> GetIdentityServerImpersonatedUserIdentity is: " + impersonatedIdentity.Username);
                }
                catch (Exception ex)
                {
                    VGTrace.WriteVerbose("<VGIdentityServerCommonHelper>.GetImpersonatedVGRuntime - error while getting impersonatedVGRuntime.IdentityServers.GetIdentityServerImpersonatedUserIdentity()");
                    VGTrace.TraceException(ex);
                }

                if (impersonatedIdentity == null)
                {
                    VGTrace.WriteError("<VGIdentityServerCommonHelper>.GetImpersonatedVGRuntime -> impersonatedVGRuntime.IdentityServers.GetIdentityServerImpersonatedUserIdentity() is null");
                    throw new VGInvalidActionException("impersonatedVGRuntime.IdentityServers.GetIdentityServerImpersonatedUserIdentity() is null");
                }
  
                // This load must follow the null check above, because LoadSecurity is given the
                // impersonated identity. The authentication and authorization states read after it
                // are only traced, never tested.
                impersonatedVGRuntime.LoadSecurity(impersonatedIdentity, null);//cool we got the runtime for impersonating identity server user. Now, load security for this template/impersonatoin runtime

                VGAuthenticationStatus authenticationState = impersonatedVGRuntime.AuthenticationState.Status;
                VGAuthorizationStatus authorizationState = impersonatedVGRuntime.AuthorizationState.Status;
                VGTrace.WriteVerbose("<VGIdentityServerCommonHelper > GetImpersonatedVGRuntime -> impersonatedVGRuntime.LoadSecurity -> AuthenticationStatus: " + authenticationState.ToString());
                VGTrace.WriteVerbose("<VGIdentityServerCommonHelper > GetImpersonatedVGRuntime -> impersonatedVGRuntime.LoadSecurity -> AuthorizationStatus: " + authorizationState.ToString());

                // A principal without the master admin role is only traced here, not rejected.
                // What actually gates the runtime are the permission checks that follow.
                if(impersonatedVGRuntime.Principal != null && !impersonatedVGRuntime.Principal.IsInRole(VGIdentityServerCommonHelper.MasterAdminRoleId))
                {
                    VGTrace.WriteVerbose("<VGIdentityServerCommonHelper > GetImpersonatedVGRuntime -> impersonatedVGRuntime.Principal is not MasterAdministrator. Principal.UserId: " + impersonatedVGRuntime.Principal.RepositoryId);
                }

                string message = string.Empty;

                //we need impersonated runtime with master admin role and additional permission to read servers, read app clients, write server app clients config, read storage time and read modules
                if (!impersonatedVGRuntime.Administration.AdministrationInternal.CanReadAllVGIdentityServers())
                {
                    message = "VGIdentityServerCommonHelper > GetImpersonatedVGRuntime -> Impersonated identity server user does not have required permission - CanReadAllVGIdentityServers";
                    VGTrace.WriteError(message);
                    throw new VGInvalidOperationException(message);
                }

                //important to allow read server. Became important after Latest changes in VGRepository database permission for shared policy
                if (!impersonatedVGRuntime.Administration.CanManageIdentityServerFeature())
                {
                    message = "VGIdentityServerCommonHelper > GetImpersonatedVGRuntime -> Impersonated identity server user does not have required permission - CanManageIdentityServerFeature";
                    VGTrace.WriteError(message);
                    throw new VGInvalidOperationException(message);
                }

                if (!impersonatedVGRuntime.Administration.CanReadAllVGIdentityAppClients())
                {
                    message = "VGIdentityServerCommonHelper > GetImpersonatedVGRuntime -> Impersonated identity server user does not have required permission - CanReadAllVGIdentityAppClients";
                    VGTrace.WriteError(message);
                    throw new VGInvalidOperationException(message);
                }

                //to get modules of permission
                //used after latest changes for one shared policy for multile identity servers
                if (!impersonatedVGRuntime.Administration.CanReadAllModules())
                {
                    message = "VGIdentityServerCommonHelper > GetImpersonatedVGRuntime -> Impersonated identity server user does not have required permission - CanReadAllModules";
                    VGTrace.WriteError(message);
                    throw new VGInvalidOperationException(message);
                }

                //To get storage time
                var nowTime = impersonatedVGRuntime.Cache.GetServerTime();

                // The license expiry is checked against the repository's server time rather than
                // the local clock. When the license has expired, the CanUpdateRepository
                // requirement is skipped and only an error is traced, so an expired license never
                // blocks getting the runtime.
                bool isLicenseExpired = impersonatedVGRuntime.Licence.IsLicenseExpired(nowTime);
                if (!isLicenseExpired)
                {
                    if (!impersonatedVGRuntime.Administration.CanUpdateRepository())
                    {
                        message = "VGIdentityServerCommonHelper > GetImpersonatedVGRuntime -> Impersonated identity server user does not have required permission - CanUpdateRepository";
                        VGTrace.WriteError(message);
                        throw new VGInvalidOperationException(message);
                    }
                }
                else
                {
                    VGTrace.WriteError("The VGRepository license has expired, which could disrupt your production environment. Immediate contact with the Talmerex Sales Team or your system administrator is essential");
                }

                return impersonatedVGRuntime;

            }
            catch (Exception ex)
            {
                // Every failure, including the permission exceptions above, leaves this method
                // through VGTrace.TraceException. Whatever that call returns is what gets thrown.
                if (impersonatedVGRuntime != null)
                {
                    impersonatedVGRuntime.Dispose();
                }
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// This will attach the TextWriterTraceListener
        /// If no listener is set, the traces will be ignored.
        /// </summary>
        internal static void AttachTraceListner()
        {
            // Nothing is attached when the trace level is NoTraceLog or a listener already exists,
            // so repeated calls do not replace a listener.
            if (Talmerex.VisualGuard.Security.VGTrace.Level != System.Diagnostics.TraceLevel.Off)
            {
                if (Talmerex.VisualGuard.Security.VGTrace.DefaultListener == null)
                {
                    try
                    {
                        // If the assembly location has no directory, the file name is combined
                        // with an empty path and so resolves against the current working
                        // directory.
                        string outputFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) ?? string.Empty, "VGTraceOut.Txt");

                        TextWriterTraceListener listener = null;
                        // A missing file is created and written to, while an existing file is
                        // truncated, so each start of the listener begins with an empty trace
                        // file. FileShare.ReadWrite allows the file to be read while it is open.
                        if (!File.Exists(outputFile))
                        {
                            listener = new TextWriterTraceListener(new FileStream(outputFile, FileMode.Append, FileAccess.Write, FileShare.ReadWrite));
                        }
                        else
                        {
                            listener = new TextWriterTraceListener(new FileStream(outputFile, FileMode.Truncate, FileAccess.Write, FileShare.ReadWrite));
                        }

                        if (listener != null)
                        {
                            VGTrace.DefaultListener = listener;
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure to open the file is traced only when verbose tracing is on.
                        // The listener then stays unset, but the initialization line below is
                        // still written.
                        VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, e);
                    }

                    VGTrace.WriteLineIf(true, "VGTrace Listener Initialization for IdentityServer");
                }
            }
        }

        //To get the credential for windows identity
        internal static VGWindowsInternalCredential GetWindowsAuthenticationCredentialForVGRuntime(ClaimsPrincipal user)
        {
            try
            {
                if (user == null)
                {
                    throw new VGInvalidOperationException("Windows user is null");
                }

                if (user.Identity == null)
                {
                    throw new VGInvalidOperationException("Windows user identity is null");
                }

                if (!(user.Identity is WindowsIdentity))
                {
                    throw new VGInvalidOperationException("User.Identity is not System.Security.Principal.WindowsIdentity");
                }

                //To check if user has impersonated
                if (!user.HasClaim(delegate (Claim x) { return x.Type == ClaimTypes.PrimarySid; }))
                {
                    throw new InvalidOperationException("User does not contain primarysid");
                }

                //PrimarySid and Name where user has been impersonated
                Claim primarySidClaim = user.Claims.FirstOrDefault(x => x.Type == ClaimTypes.PrimarySid);
                Claim nameClaim = user.Claims.FirstOrDefault(x => x.Type == ClaimTypes.Name);

                List<string> groupIds = new List<string>();

                //In case where VG is mapping roles for windows identity, we need to set windows group SIDs. Because Roles need to be set from database. Hence, here we need to map windows group sids stored in database
                if (VGAccountOptions.IncludeWindowsGroups)
                {
                    //primary group sid
                    if (user.HasClaim(delegate (Claim x) { return x.Type == ClaimTypes.PrimaryGroupSid; }))
                    {
                        Claim groupIdClaim = user.Claims.FirstOrDefault(x => x.Type == ClaimTypes.PrimaryGroupSid);
                        // Empty values and duplicates are skipped, and the primary group is added
                        // first. A primary group SID that also appears as a GroupSid is therefore
                        // listed once, in first position.
                        if (groupIdClaim != null && !String.IsNullOrEmpty(groupIdClaim.Value) && !groupIds.Contains(groupIdClaim.Value))
                        {
                            groupIds.Add(groupIdClaim.Value);
                        }
                    }

                    //other group sids
                    if (user.HasClaim(delegate (Claim x) { return x.Type == ClaimTypes.GroupSid; }))
                    {
                        List<Claim> groupIdClaims = user.Claims.ToList().FindAll(x => x.Type == ClaimTypes.GroupSid);
                        if (groupIdClaims != null && groupIdClaims.Count > 0)
                        {
                            foreach (Claim groupIdClaim in groupIdClaims)
                            {
                                if (!String.IsNullOrEmpty(groupIdClaim.Value) && !groupIds.Contains(groupIdClaim.Value))
                                {
                                    groupIds.Add(groupIdClaim.Value);
                                }
                            }
                        }
                    }
                }

                //now create a windows credential which will use by identity module
                string sid = primarySidClaim.Value;

                return new VGWindowsInternalCredential(nameClaim.Value, sid, groupIds);
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        //check if we can access settings
        internal static bool CanAccessServerSettings()
        {
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;//get the runtime or current identity

            //If Application Id is for Console application and if user - is in roles of master administrator
            if (runtime.ApplicationId == VGIdentityServerCommonHelper.VisualGuardConsoleAppId && runtime.Principal != null && runtime.Principal.IsInRole(VGIdentityServerCommonHelper.MasterAdminRoleId))
            {
                return true;
            }

            return false;
        }

        //To get IdentityModule helper instance
        internal static VGIdentityModuleHelper IdentityModuleInstance
        {
            get
            {
                // The instance is created lazily on first use. There is no lock, so concurrent
                // first calls may each create one, and the last assignment wins.
                if (VGIdentityServerCommonHelper._identityModule == null)
                {
                    VGIdentityServerCommonHelper._identityModule = new VGIdentityModuleHelper();
                }
                return VGIdentityServerCommonHelper._identityModule;
            }
        }

        //To get appsetting.jon file name
        internal static string GetAppsettingsJsonFileName()
        {
            string appsettingsFile = "appsettings.json";

            try
            {
                string envName = System.Environment.GetEnvironmentVariable("CustomEnvironmentName");
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                VGTrace.TraceException(e);
            }

            return appsettingsFile;
        }

        //To get VGAppsettings.json file name
        internal static string GetVGAppsettingsJsonFileName()
        {
            return "VisualGuardConfigurationAppSettings.json";
        }

        //Get valid values for enums
        internal static string GetValidValuesForEnum<TEnum>()
        {
            // The names come out in the order Enum.GetNames returns them, joined by commas with no
            // spaces. For example, an enum with members A and B gives "A,B".
            string[] validValues = Enum.GetNames(typeof(TEnum));

            StringBuilder sb = new StringBuilder();
            int i = 0;
            foreach (string str in validValues)
            {
                i = i + 1;
                sb.Append(str);

                if (i != validValues.Length)
                {
                    sb.Append(",");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// This method gets the server time for identity servers
        /// </summary>
        internal static DateTime GetServerConnectionTime()
        {
            // The impersonated runtime is disposed once the storage time is read, so each call
            // here builds and loads a fresh runtime and repeats all of its permission checks.
            using (VGSecurityRuntime impersonatedVerticalRuntime = GetImpersonatedVGRuntime())
            {
                return impersonatedVerticalRuntime.Repository.GetStorageTime();
            }
        }

        //Get the VGPersistGrant object based on IS4 Grant information from their plugin system
        internal static VGPersistedGrantDataInformation GetMappedVGPersistentGrantDataObject(IdentityServer4.Models.PersistedGrant grant)
        {
            // The grant must not be null, because no null check comes before reading its fields.
            // Key maps to DataKey here, and the reverse method maps DataKey back to Key.
            VGPersistedGrantDataInformation result = new VGPersistedGrantDataInformation()
            {
                ClientId = grant.ClientId,
                SubjectId = grant.SubjectId,
                CreationTime = grant.CreationTime,
                Expiration = grant.Expiration,
                DataKey = grant.Key,
                Type = grant.Type,
                Data = grant.Data
            };

            return result;
        }

        //Get the IS4 PersistentGrant object based on VG Persisted Grant dataservice
        internal static IdentityServer4.Models.PersistedGrant GetMappedIS4PersistentGrantDataObject(VGPersistedGrantDataInformation grant)
        {
            // A null input gives null, so callers can pass a lookup result straight through.
            if (grant == null)
            {
                return null;
            }

            IdentityServer4.Models.PersistedGrant result = new IdentityServer4.Models.PersistedGrant()
            {
                ClientId = grant.ClientId,
                SubjectId = grant.SubjectId,
                CreationTime = grant.CreationTime,
                Expiration = grant.Expiration,
                Key = grant.DataKey,
                Type = grant.Type,
                Data = grant.Data
            };

            return result;
        }

        //To append string values for RememberMe
        internal static string AppendValuesForRememberMe(params string[] list)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            foreach (string str in list)
            {
                i = i + 1;
                sb.Append(str);

                // The separator goes only between items, so three values "a", "b", "c" give
                // "a|b|c" with no trailing "|". A value that itself contains "|" will be split
                // into extra pieces when read back.
                if (list.Length != i)
                {
                    sb.Append(VGIdentityServerCommonHelper.REMEMBERME_SEPARATOR);
                }
            }

            return sb.ToString();
        }

        //To get remember me values from auth cookie
        internal static string[] GetValuesForRememberMe(string strAppendedValue)
        {
            // Null or empty input gives an empty array, never null, so callers can index by Length
            // without a null check.
            if (String.IsNullOrEmpty(strAppendedValue))
            {
                return new string[0];
            }

            // REMEMBERME_SEPARATOR is one character, so this array holds just '|'. Changing the
            // constant to several characters would make each character a separator of its own.
            char[] sep = VGIdentityServerCommonHelper.REMEMBERME_SEPARATOR.ToArray();
            // Empty pieces are kept, so each value that was joined keeps its position. For
            // example, "a||c" splits to three values, "a", "" and "c".
            return strAppendedValue.Split(sep, StringSplitOptions.None);
        }
    }
}
