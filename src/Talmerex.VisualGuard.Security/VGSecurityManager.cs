using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Security.Permissions;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission.Execution;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Used to secure your application.
    /// </summary>
    public sealed class VGSecurityManager
    {
        static VGDefaultRuntimeProvider _runtimeProvider;

        static private object lockObj;

        static bool updateCredentialStatistics = true;

        static VGDebugOptions generateDebugInformation = VGDebugOptions.OnlyWhenDebuggerAttached;

        /// <summary>
        /// Holds 25 characters. With 10 digits and 52 letters that makes the modulus 87 used in
        /// GeneratePassword, so each remainder from 62 to 86 maps to exactly one entry here. If the
        /// length of this string changes, 87 and the 0x3e boundary must change with it.
        /// </summary>
        static char[] punctuations = "!@#$%^&*()_-+=[{]};:>|./?".ToCharArray();

        static private bool useAutomaticInterception = true;
        
        private static bool _useExecutionEngine = true;

        /// <summary>
        /// Occurs when the framework has loaded the security runtime.
        /// </summary>
        static public event VGSecurityInitializedEventHandler DefaultRuntimeInitialized;

        /// <summary>
        /// Occurs when the framework wants to log.
        /// </summary>   
        static public event VGLogWritingEventHandler LogWriting;

        /// <summary>
        /// Occurs when an user of a secured application is signed out.
        /// </summary>   
        static public event EventHandler SignedOut;

        /// <summary>
        /// Handlers run synchronously on the calling thread in subscription order. With no
        /// subscriber, nothing happens.
        /// </summary>
        internal static void OnSignedOut(object sender, EventArgs e)
        {
            if (SignedOut != null)
                SignedOut(sender, e);
        }

        /// <summary>
        /// Occurs when a secured application has lost the connection with
        /// the VisualGuard repository server.
        /// </summary>   
        static public event VGRepositoryLostConnectionEventHandler RepositoryLostConnection;

        internal static void OnRepositoryLostConnection(object sender, VGRepositoryLostConnectionEventArgs e)
        {
            if (RepositoryLostConnection != null)
                RepositoryLostConnection(sender, e);
        }

        /// <summary>
        /// Occurs when a secured application has encountered an error with
        /// the connection to VisualGuard reposotory server.
        /// </summary>   
        static public event VGRepositoryConnectionErrorEventHandler RepositoryConnectionError;

        internal static void OnRepositoryConnectionError(object sender, VGRepositoryConnectionErrorEventArgs e)
        {
            if (RepositoryConnectionError != null)
                RepositoryConnectionError(sender, e);
        }

        /// <summary>
        /// Occurs when an authentication response is available.
        /// </summary>   
        static public event VGAuthenticationResponseEventHandler AuthenticationResponse;

        internal static void OnAuthenticationSucceeded(object sender, VGAuthenticationResponseEventArgs args)
        {
            if (AuthenticationResponse != null)
                AuthenticationResponse(sender, args);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal static void OnWriteLog(object sender, VGLogWritingEventArgs e)
        {
            if (LogWriting != null)
                LogWriting(sender, e);
        }

        static internal VGDefaultRuntimeProvider RuntimeProvider
        {
            get { return _runtimeProvider; }
        }

        /// <summary>
        /// Gets the manager of security repository.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns></returns>
        public static VGRepositoryManager GetManagerOfRepository(VGRepositoryData connection)
        {
            // A new manager is created on every call, and nothing is cached per connection.
            return new VGRepositoryManager(connection);
        }

        /// <summary>
        /// Occurs when the password of a user is validated.
        /// </summary>
        static public event VGValidatePasswordEventHandler ValidatingPassword;

        internal static void OnValidatingPassword(object sender, VGValidatePasswordEventArgs args)
        {
            if (ValidatingPassword != null)
                ValidatingPassword(sender, args);
        }

        /// <summary>
        /// Occurs when the permissions are loading.
        /// </summary>   
        static public event VGPermissionsLoadingEventHandler PermissionsLoading;

        internal static void OnPermissionsLoading(object sender, VGPermissionsLoadingEventArgs e)
        {
            if (PermissionsLoading != null)
                PermissionsLoading(sender, e);
        }

        /// <summary>
        /// Occurs when the groups are loading.
        /// </summary>   
        static public event VGGroupsLoadingEventHandler GroupsLoading;

        internal static void OnGroupsSelectionLoading(object sender, VGGroupsLoadingEventArgs e)
        {
            if (GroupsLoading != null)
                GroupsLoading(sender, e);
        }

        /// <summary>
        /// Occurs when compares the VisualGuard version
        /// to the Repository version
        /// </summary>   
        static public event VGCheckVersionEventHandler CheckVersion;

        internal static void OnCheckVersion(object sender, VGCheckVersionEventArgs e)
        {
            if (CheckVersion != null)
                CheckVersion(sender, e);
        }

        /// <summary>
        /// Occurs when an application has loaded the security layer.
        /// </summary>   
        static public event VGSecurityLoadedEventHandler SecurityLoaded;

        internal static void OnSecurityLoaded(object sender, VGSecurityLoadedEventArgs e)
        {
            if (SecurityLoaded != null)
                SecurityLoaded(sender, e);
        }

        /// <summary>
        /// Occurs when a security error occurred.
        /// </summary>
        static public event VGSecurityErrorEventHandler SecurityError;

        internal static void OnSecurityError(object sender, VGSecurityErrorEventArgs e)
        {
            if (SecurityError != null)
                SecurityError(sender, e);
        }

        private VGSecurityManager()
        {
            // The class exposes only static members, and any attempt to create an instance,
            // including through reflection, fails here.
            throw new NotSupportedException();
        }

        static VGSecurityManager()
        {
            // The lock object is created before anything else runs, so SyncRoot is non-null for
            // any code reached from this constructor.
            lockObj = new object();
            VGSecurityRuntime.Init();

            // A file listener is installed only when tracing is on, no listener has been set yet
            // and no debugger is attached.
            if (VGTrace.Level != TraceLevel.Off &&
                VGTrace.DefaultListener == null
                && !Debugger.IsAttached
                )
            {
                // Failures while creating the trace file, such as a file held without sharing or a
                // folder without write access, are traced and swallowed. An exception escaping a
                // static constructor would leave the whole type unusable for the rest of the
                // process.
                try
                {
                    TextWriterTraceListener sharedTrace = null;

                    var traceOutFile = Path.Combine(Path.GetTempPath(), "VGTraceOut.Txt");

                    // FileMode.Append creates the file when it is missing, and an existing file is
                    // truncated instead, so each start discards earlier output.
                    // FileShare.ReadWrite lets several processes open the file at the same time.
                    if (!File.Exists(traceOutFile))
                    {
                        sharedTrace = new TextWriterTraceListener(
                            new FileStream(
                            traceOutFile
                            , FileMode.Append
                            , FileAccess.Write
                            , FileShare.ReadWrite));
                    }
                    else
                    {
                        sharedTrace = new TextWriterTraceListener(
                         new FileStream(
                           traceOutFile
                         , FileMode.Truncate
                         , FileAccess.Write
                         , FileShare.ReadWrite));
                    }

                    if (sharedTrace != null)
                        VGTrace.DefaultListener = sharedTrace;
                }
                catch (Exception ext)
                {
                    VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, ext);
                }

                // Written even when the file listener could not be created.
                VGTrace.WriteLineIf(VGTrace.TraceWarning, "VGSecurityManager Initialization");
            }

            // The provider is created only after tracing is set up. Its runtime initializations
            // are re-raised as DefaultRuntimeInitialized with the provider's sender and arguments.
            _runtimeProvider = new VGDefaultRuntimeProvider();
            _runtimeProvider.DefaultRuntimeInitialized += new VGSecurityInitializedEventHandler(OnDefaultRuntimeInitialized);
        }

        private static void OnDefaultRuntimeInitialized(object sender, VGSecurityInitializedEventArgs e)
        {
            if (DefaultRuntimeInitialized != null)
                DefaultRuntimeInitialized(sender, e);
        }

        /// <summary>
        /// Adds the new Runtime in the list. The RuntimeProvider implements IVGRuntimeProvider interface. (!!! Not implemetation of IVGSecurityRuntime!)
        /// </summary>
        /// <param name="runtimeProvider"></param>
        /// <param name="priority"></param>
        public static void AddRuntimeProvider(VGIRuntimeProvider runtimeProvider, int priority)
        {
            _runtimeProvider.AddRuntimeProvider(runtimeProvider, priority);
        }

        /// <summary>
        /// Gets the syncroot.
        /// </summary>
        /// <value>The syncroot.</value>
        /// <remarks>
        /// <para>
        /// The locking order is : 
        /// - first VGSecurityManager.SyncRoot
        /// - second VGGroup.SyncRoot, or VGPrincipal.Identity.SyncRoot.
        /// - finally, if needed : databaseConnection.
        /// Nothng else.
        /// </para>
        /// </remarks>
        static public object SyncRoot
        {
            get
            {
                return lockObj;
            }
        }

        /// <summary>
        /// Authenticates the specified name and password, using the security repository and the current authentication sensor.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static VGAuthenticationState Authenticate(string name, string password)
        {
            VGArgumentValidation.CheckForNullReference(name, "name");
            VGArgumentValidation.CheckForNullReference(password, "password");
            return Runtime.Authenticate(name, password);
        }

        /// <summary>
        /// Authenticates the specified name and password, using the security repository and the specified authentication mode.
        /// </summary>
        /// <param name="name">Name of the user</param>
        /// <param name="password">Password of the user</param>
        /// <param name="mode">Authentication mode </param>
        /// <returns></returns>
        public static VGAuthenticationState Authenticate(string name, string password, VGAuthenticationMode mode)
        {
            return Runtime.Authenticate(name, password, mode);
        }

        /// <summary>
        /// Authenticates the specified ADFS server.
        /// </summary>
        /// <param name="adfsServer">The ADFS server.</param>
        /// <returns></returns>
        public static VGAuthenticationState Authenticate(VGAdfsServer adfsServer)
        {
            return Runtime.Authenticate(adfsServer);
        }

        /// <summary>
        /// Authenticates the specified credential.
        /// </summary>
        /// <param name="credential">The credential.</param>
        /// <returns></returns>
        public static VGAuthenticationState Authenticate(VGICredential credential)
        {
            return Runtime.Authenticate(credential);
        }

        /// <summary>
        /// Authenticates the specified username and password on the ADFS server.
        /// </summary>
        /// <param name="adfsServer">The ADFS server.</param>
        /// <param name="name">The username.</param>
        /// <param name="password">The password.</param>
        /// <returns></returns>
        public static VGAuthenticationState Authenticate(VGAdfsServer adfsServer, string name, string password)
        {
            return Runtime.Authenticate(adfsServer, name, password);
        }
        /// <summary>
        /// Modify the password of the specified user
        /// </summary>
        /// <param name="name">The user name</param>
        /// <param name="oldPassword">The old password</param>
        /// <param name="newPassword">The new password</param>
        /// <param name="passwordConfirmation">The new password answer</param>
        /// <returns></returns>
        public static VGPasswordModificationState ChangePassword(string name, string oldPassword, string newPassword, string passwordConfirmation)
        {
            return Runtime.ChangePassword(name, oldPassword, newPassword, passwordConfirmation);
        }

        /// <summary>
        /// Resets the password of the specified user 
        /// </summary>
        /// <param name="name">The user name</param>
        /// <param name="passwordAnswer">The new password answer</param>
        /// <returns></returns>
        [Obsolete("This method is Obsolete")]
        public static string ResetPassword(string name, string passwordAnswer)
        {
            return Runtime.ResetPassword(name, passwordAnswer);
        }

        /// <summary>
        /// Resets the password of the specified user
        /// </summary>
        /// <param name="name">The user name</param>
        /// <returns></returns>
        [Obsolete("This method is Obsolete")]
        public static string ResetPassword(string name)
        {
            return Runtime.ResetPassword(name);
        }

        /// <summary>
        /// Resets the password of the specified user
        /// </summary>
        /// <param name="name">The user name</param>
        /// <param name="ignoreRequiresQuestionAndAnswer">if true, Ignore the VisualGuard Configuration RequiresQuestionAndAnswer </param>
        /// <returns></returns>
        [Obsolete("You need to use ResetPassword or ForcePassword methods in {VGSecurityManager.Runtime.Membership}")]
        public static string ResetPassword(string name, bool ignoreRequiresQuestionAndAnswer)
        {
            return Runtime.ResetPassword(
                 name
                , ignoreRequiresQuestionAndAnswer);
        }

        /// <summary>
        /// Authorizes the application with current identity.
        /// </summary>
        /// <returns></returns>
        public static VGAuthorizationState LoadSecurity()
        {
            return Runtime.LoadSecurity();
        }
        /// <summary>
        /// Authorizes the application with specified identity.
        /// </summary>
        /// <returns>The authorization state of the operation.</returns>
        public static VGAuthorizationState LoadSecurity(WindowsIdentity identity)
        {
            // The cast selects the IIdentity overload, and null is passed for the authentication
            // response.
            return Runtime.LoadSecurity((IIdentity)identity, (VGAuthenticationResponse)null);
        }
        /// <summary>
        /// Authorizes the application with specified identity.
        /// </summary>
        /// <returns>The authorization state of the operation.</returns>
        public static VGAuthorizationState LoadSecurity(IIdentity identity)
        {
            return Runtime.LoadSecurity(identity, (VGAuthenticationResponse)null);
        }

        /// <summary>
        /// Authorizes the application with specified name.
        /// </summary>
        /// <returns>The authorization state of the operation.</returns>
        public static VGAuthorizationState LoadSecurity(string name)
        {
            return Runtime.LoadSecurity(name);
        }

        /// <summary>
        /// Authorizes the application with specified name.
        /// </summary>
        /// <returns>The authorization state of the operation.</returns>
        public static VGAuthorizationState LoadSecurity(string name, VGAuthenticationMode mode, bool isAuthenticated)
        {
            return Runtime.LoadSecurity(name, mode, isAuthenticated);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the security is enable.
        /// </summary>
        /// <value>
        /// <c>true</c> if the security is enable; otherwise, <c>false</c>.
        /// </value>
        static public bool SecurityEnabled

        {
            get { return Runtime.Enabled; }
            set { Runtime.Enabled = value; }
        }

        /// <summary>
        /// Gets the bytes of text.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <returns></returns>
        public static byte[] GetBytes(string text)
        {
            return VGSecurityRuntime.GetBytes(text);
        }

        /// <summary>
        /// Gets the message displated on error of password policy.
        /// </summary>
        /// <value>The password policy message.</value>
        public static string PasswordPolicyMessage
        {
            get { return Runtime.PasswordPolicyMessage; }
        }

        /// <summary>
        /// The current Principal.
        /// </summary>
        public static VGIPrincipal Principal
        {
            get
            {
                return Runtime.Principal;
            }
        }

        /// <summary>
        /// Defines if  Context.User has to be replaced by a VisualGuardPrincipal.
        /// </summary>
        public static Boolean ReplaceCurrentPrincipal
        {
            get { return Runtime.ReplaceCurrentPrincipal; }
            set { Runtime.ReplaceCurrentPrincipal = value; }
        }

        /// <summary>
        /// Indicates the full path of the current configuration file.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">The value must not be a empty string.</exception>
        /// <exception cref="System.InvalidCastException">The file does not exist.</exception>
        /// <exception cref="System.IO.FileNotFoundException">
        /// The specified configuration file was not found.
        /// The file path is stored in the Message property.
        /// </exception>
        public static string ConfigurationFile
        {
            get
            {
                return Runtime.ConfigurationFile;
            }

            set
            {
                Runtime.ConfigurationFile = value;
            }
        }

        /// <summary>
        /// Sets the security on the specified target.
        /// </summary>
        /// <param name="target">The instance of the object where to set security.</param>
        public static void SetSecurity(object target)
        {
            // A null target is ignored without error, whereas SetSecurity(object, Type) throws on
            // null.
            if (target == null)
            { }

            else
                Runtime.SetSecurity(target);
        }

        internal delegate VGTokenDetailsInformation GetTokenInfo();

        internal static GetTokenInfo GetTokenInfoHandler;

        /// <summary>
        /// Gets the authentication state.
        /// </summary>
        /// <value>The authentication state.</value>
        public static VGAuthenticationState AuthenticationState
        {
            get
            {
                return Runtime.AuthenticationState;
            }
        }

        /// <summary>
        /// Gets the authorization state.
        /// </summary>
        /// <value>The authorization state.</value>
        public static VGAuthorizationState AuthorizationState
        {
            get
            {
                return Runtime.AuthorizationState;
            }
        }

        /// <summary>
        /// Gets the default name of the configuration file.
        /// </summary>
        /// <value>The default name of the configuration file.</value>
        public static string DefaultConfigurationFilename
        {
            get
            {
                return "VisualGuardConfiguration.exe.config";
            }
        }

        /// <summary>
        /// Signs out the current user.
        /// </summary>
        public static void SignOut()
        {
            Runtime.SignOut();
        }

        /// <summary>
        /// similar to LoadSecurity() but than for AnonymousUser.
        /// </summary>
        public static void LoadAnomymousSecurity()
        {
            Runtime.LoadAnomymousSecurity();
        }

        /// <summary>
        /// similar to LoadSecurity() 
        /// </summary>
        /// <param name="identity"></param>
        public static void LoadAnomymousSecurity(WindowsIdentity identity)
        {
            // The cast selects the IIdentity overload of the runtime.
            Runtime.LoadAnomymousSecurity((IIdentity)identity);
        }

        public static Boolean IsAnonymousSessionSupported()
        {
            return Runtime.IsAnonymousSessionSupported();
        }

        /// <summary>
        /// Gets or sets a value indicating whether [update credential statistics].
        /// </summary>
        /// <value>
        /// <c>true</c> if [update credential statistics]; otherwise, <c>false</c>.
        /// </value>
        public static Boolean UpdateCredentialStatistics
        {
            get { return updateCredentialStatistics; }
            set { updateCredentialStatistics = value; }
        }

        /// <summary>
        /// Gets and sets the value.
        /// </summary>
        public static TraceLevel TraceLevel
        {
            get { return VGTrace.Level; }
            set
            {
                // IsDefined rejects integers cast to the enum that name no member, for example
                // (TraceLevel)9.
                if (!Enum.IsDefined(typeof(TraceLevel), value))
                    throw new InvalidEnumArgumentException("value", (int)value, typeof(TraceLevel));

                VGTrace.Level = value;
            }
        }

        /// <summary>
        /// Gets and sets the value.
        /// </summary>
        public static TraceListener TraceListener
        {
            get { return VGTrace.DefaultListener; }
            set { VGTrace.DefaultListener = value; }
        }

        /// <summary>
        /// Gets the Runtime.
        /// </summary>
        /// <value>The Runtime.</value>
        /// <remarks>
        /// The Runtime is the object that runs the security context.
        /// This objects store all security context is in his members.
        /// </remarks>
        public static VGSecurityRuntime Runtime
        {
            // The runtime is looked up from the provider on every access and never cached in this
            // class. Every member that forwards to Runtime therefore uses whatever runtime the
            // provider returns at that moment.
            get { return _runtimeProvider.GetSecurityRuntime(); }
        }

        public static bool IsPerformanceTracingEnabled { get; set; }

        /// <summary>
        /// CheckContext
        /// </summary>
        /// <returns></returns>
        public static bool CheckContext(bool throwOnError)
        {
            return Runtime.CheckContext(throwOnError);
        }

        #region membership

        /// <summary>
        /// Gets if the password reset is enabled
        /// </summary>
        public static bool EnablePasswordReset
        {
            get { return Runtime.EnablePasswordReset; }
        }

        /// <summary>
        /// Gets the number of Max Invalid Password Attempts
        /// </summary>
        public static int MaxInvalidPasswordAttempts
        {
            get
            {
                return Runtime.MaxInvalidPasswordAttempts;
            }
        }

        /// <summary>
        /// Gets the number of Min Required non alphanumeric characters
        /// </summary>
        public static int MinRequiredNonAlphanumericCharacters
        {
            get { return Runtime.MinRequiredNonAlphanumericCharacters; }
        }

        /// <summary>
        /// Gets the number of Min Required Password Length
        /// </summary>
        public static int MinRequiredPasswordLength
        {
            get { return Runtime.MinRequiredPasswordLength; }
        }

        /// <summary>
        /// Gets the number of Password Attempts.
        /// </summary>
        public static int PasswordAttemptWindow
        {
            get { return Runtime.PasswordAttemptWindow; }
        }

        /// <summary>
        /// Gets the Password Strength Regular Expression
        /// </summary>
        public static String PasswordStrengthRegularExpression
        {
            get { return Runtime.PasswordStrengthRegularExpression; }
        }

        /// <summary>
        /// Gets if is required a question and answer to reset the password of a user
        /// </summary>
        public static bool RequiresQuestionAndAnswer
        {
            get { return Runtime.RequiresQuestionAndAnswer; }
        }

        /// <summary>
        /// Validates the password of a user
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static VGAuthenticationState ValidateUser(string username, string password)
        {
            return Runtime.ValidateUser(username, password);
        }

        /// <summary>
        /// Gets the application type.
        /// </summary>
        /// <value>The type of the application.</value>
        public static VGApplicationType ApplicationType
        {
            get
            {
                return Runtime.ApplicationType;
            }
        }

        /// <summary>
        /// Gets if a unique email is required
        /// </summary>
        public static bool RequiresUniqueEmail
        {
            get { return Runtime.RequiresUniqueEmail; }
        }

        /// <summary>
        /// Modify the question and answer of a user.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="password"></param>
        /// <param name="newQuestion"></param>
        /// <param name="newAnswer"></param>
        /// <returns></returns>
        public static VGPasswordQuestionAndAnswerModificationState ChangePasswordQuestionAndAnswer(string name, string password, string newQuestion, string newAnswer)
        {
            return Runtime.ChangePasswordQuestionAndAnswer(name, password, newQuestion, newAnswer);
        }

        /// <summary>
        /// Name of the VisualGuard's applications.
        /// </summary>
        public static string ApplicationName
        {
            get { return Runtime.ApplicationName; }
        }

        /// <summary>
        /// Generates a new password.
        /// </summary>
        /// <param name="length">The length of the password returned.</param>
        /// <param name="numberOfNonAlphanumericCharacters"></param>
        /// <returns></returns>
        public static string GeneratePassword(int length, int numberOfNonAlphanumericCharacters)
        {
            // Valid lengths are 1 to 64. Rejecting zero here also keeps NextRandom from being
            // called with a zero bound.
            if (length < 1 || length > 64)
            {
                throw new ArgumentException(SR.ExceptionParameterTooLong(length, 64));
            }

            // The punctuation count must lie between 0 and length. A count equal to length gives a
            // password made only of punctuation, and 0 skips the top-up pass.
            if ((numberOfNonAlphanumericCharacters > length) || (numberOfNonAlphanumericCharacters < 0))
            {
                throw new ArgumentException("numberOfNonAlphanumericCharacters");
            }

            do
            {
                var data = new byte[length];
                var passwordChars = new char[length];
                var punctuationCount = 0;
                // Cryptographic random bytes are used, so the password cannot be reproduced from a
                // seed.
                using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
                    rng.GetBytes(data);

                for (var i = 0; i < length; i++)
                {
                    // Each random byte is reduced to 0..86, one value for each allowed character:
                    // 10 digits, 26 upper-case letters, 26 lower-case letters and 25 punctuation
                    // marks. A byte of 200 gives 26, which lies in the upper-case band and becomes
                    // 'A' + 16 = 'Q'. A byte of 70 gives 70, which is punctuation index 70 - 62 =
                    // 8, '('.
                    var charIndex = data[i] % 87;

                    if (charIndex < 10)
                    {
                        passwordChars[i] = (char)(0x30 + charIndex);
                    }

                    else if (charIndex < 0x24)
                    {
                        passwordChars[i] = (char)(0x41 + (charIndex - 10));
                    }

                    else if (charIndex < 0x3e)
                    {
                        passwordChars[i] = (char)(0x61 + (charIndex - 0x24));
                    }

                    else
                    {
                        passwordChars[i] = punctuations[charIndex - 0x3e];
                        punctuationCount++;
                    }
                }

                // The first pass produces a random number of punctuation marks, and this pass
                // raises it to the requested minimum. It never lowers the count, so a password can
                // hold more punctuation than requested.
                if (punctuationCount < numberOfNonAlphanumericCharacters)
                {
                    using (var random = new System.Security.Cryptography.RNGCryptoServiceProvider())
                    for (var j = 0; j < (numberOfNonAlphanumericCharacters - punctuationCount); j++)
                    {
                        int position;
                        // Only letter or digit positions are picked for replacement, so each
                        // replacement adds exactly one punctuation mark. Enough such positions
                        // always exist because the requested count is at most the length. With
                        // length 8, 3 marks already present and 5 requested, 5 alphanumeric
                        // positions remain for 2 replacements.
                        do
                        {
                            position = NextRandom(random, length);
                        }
                        while (!char.IsLetterOrDigit(passwordChars[position]));

                        // The mark is drawn from the whole punctuation set, so the same mark can
                        // appear more than once.
                        passwordChars[position] = punctuations[NextRandom(random, punctuations.Length)];
                    }
                }

                return new string(passwordChars);
            }
            while (true);
        }

        /// <summary>
        /// Reads four random bytes as an unsigned integer and returns a value in 0..maxValue-1.
        /// maxValue must be positive, since a zero bound divides by zero. With maxValue 25 and
        /// bytes reading as 1003, the result is 1003 % 25 = 3.
        /// </summary>
        private static int NextRandom(System.Security.Cryptography.RandomNumberGenerator random, int maxValue)
        {
            var buffer = new byte[4];
            random.GetBytes(buffer);
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)maxValue);
        }

        #endregion

        /// <summary>
        /// Gets or sets the generate debug information option.
        /// </summary>
        /// <value>The generate debug information.</value>
        /// <remarks>
        /// <para>
        /// The default code access security policy for debugging assemblies is to
        /// include debug information at run-time only so developers can debug such
        /// assemblies. Debug information is included at compile-time through directives
        /// included in the assembly. These directives can be enabled through the language
        /// compilers.  Assemblies that are compiled with debug information enabled at
        /// compile-time may not be trusted on computers where code access security is
        /// configured to allow such assemblies to only run when a debugger is attached.
        /// This prevents the code from operating correctly in production environments.
        /// To ensure that any code is able to run correctly at compile and run-time,
        /// VisualGuard supports that you can control whether debug information is included
        /// for assemblies at run-time by setting this property and no longer rely only
        /// on code access security for ensuring that debug information is included.
        /// </para>
        /// </remarks>

        static public VGDebugOptions GenerateDebugInformation
        {
            get { return generateDebugInformation; }
            set
            {
                // Same check as for TraceLevel: only named VGDebugOptions values are accepted.
                if (!Enum.IsDefined(typeof(VGDebugOptions), value))
                    throw new InvalidEnumArgumentException("value", (int)value, typeof(VGDebugOptions));

                generateDebugInformation = value;
            }
        }

        /// <summary>
        /// Sets the security on the specified target.
        /// </summary>
        /// <param name="target">The instance of the object where to set security.</param>
        /// <param name="type">The type of target, if target is not of the type specified.</param>
        public static void SetSecurity(object target, Type type)
        {
            VGArgumentValidation.CheckForNullReference(target, "target");
            VGArgumentValidation.CheckForNullReference(type, "type");

            // The target must be exactly the given type or derive from it. An interface type never
            // passes, since IsSubclassOf ignores implemented interfaces. A target of class B
            // derived from A passes with typeof(A) but not with an interface that B implements.
            if (target.GetType() != type && !target.GetType().IsSubclassOf(type))
            {
                throw new ArgumentException(SR.TargetTypeMustBeASubClassOf(target.GetType(), type));
            }

            Runtime.SetSecurity(target, type);
        }

        /// <summary>
        /// Writes the log.
        /// </summary>
        /// <param name="log">The log.</param>
        public static void WriteLog(VGLogEntry log)
        {
            Runtime.WriteLog(log);
        }

        public static Boolean LogEnabled
        {
            get
            {
                return Runtime.LogEnabled;
            }
        }

        /// <summary>
        /// Holds one cache manager per repository data code, created on first request by GetCache
        /// and removed by CleanCache.
        /// </summary>
        private static volatile Dictionary<int, VGCraftCacheManager> _cacheList = new Dictionary<int, VGCraftCacheManager>();

        public static Boolean AllowAutomaticInterception
        {
            get
            {
                return useAutomaticInterception;
            }
            set
            {
                // Setting the current value again returns early, so interception is not unloaded
                // twice. Turning the flag off unloads interception before the flag changes, and
                // turning it on loads nothing here.
                if (value == useAutomaticInterception)
                    return;

                if (!value)
                    VGInterceptionManager.TryUnloadInterception();

                useAutomaticInterception = value;
            }
        }

        /// <summary>
        /// Allow the execution engine to automatically secure the application
        /// </summary>
        public static Boolean AllowExecutionEngine
        {
            get { return _useExecutionEngine; }
            set { _useExecutionEngine = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether include Windows groups.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if include windows groups; otherwise, <c>false</c>.
        /// </value>
        public static Boolean IncludeWindowsGroups
        {
            get { return Runtime.IncludeWindowsGroups; }
            set { Runtime.IncludeWindowsGroups = value; }
        }

        static internal VGSecurityRuntime DefaultRuntime
        {
            get
            {
                return _runtimeProvider.DefaultRuntime;
            }
        }

        static internal Boolean HasDefaultRuntime
        {
            get
            {
                return _runtimeProvider.HasDefaultRuntime;
            }
        }

        /// <summary>
        /// Gets the craft cache manager.
        /// </summary>
        /// <param name="repositoryDataCode">The repository data code.</param>
        /// <returns></returns>
        internal static VGCraftCacheManager GetCache(int repositoryDataCode, TimeSpan duration)
        {
            // All lookups and changes run under the same lock as CleanCache, so a lookup never
            // meets a concurrent add or remove. String literals are interned, so every call of
            // this method locks the same string instance.
            lock ("<VG>GetCache(int,TimeSpan)")
            {
                VGCraftCacheManager manager = null;            //try to get value for key
                if (!_cacheList.TryGetValue(repositoryDataCode, out manager))
                {
                    // The duration is used only when the entry is created. Later calls for
                    // the same code get the existing manager, whatever duration they pass.
                    manager = new VGCraftCacheManager(duration);
                    _cacheList.Add(repositoryDataCode, manager);
                }
                return manager;
            }
        }

        /// <summary>
        /// CLeans the cache.
        /// </summary>
        /// <param name="repositoryDataCode">The repository data code.</param>
        internal static void CleanCache(int repositoryDataCode)
        {
            // A code that is not present is ignored. After removal, the next GetCache for that
            // code creates a fresh manager with the duration passed at that time.
            lock ("<VG>GetCache(int,TimeSpan)")
            {
                if (_cacheList.ContainsKey(repositoryDataCode))
                {
                    _cacheList.Remove(repositoryDataCode);
                }
            }
        }
    }
}
