/*
 * Holds one identity server's configuration and converts it to and from a keyed bag of values
 * through ISerializable. Its signing certificate is stored as PFX bytes together with its
 * password, and these are reopened on load. GetObjectData writes every field into
 * _serializationValues and then copies that bag into the SerializationInfo. The private
 * deserialization constructor reads the bag back. Keys written only by later code are read only
 * when ContainsKey finds them; otherwise the field gets a fixed default. The built-in default
 * server always has the same Id, and other servers get a fresh Guid.
 */
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer.VGScopes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel;

#pragma warning disable CA1819 // Properties should not return arrays
#pragma warning disable CA1044 // Properties should not be write only
namespace Talmerex.VisualGuard.Security.IdentityServer
{
    /// <summary>
    /// Configuration record for one identity server; it is cloned shallowly and persisted through
    /// the custom serialization constructor and GetObjectData below.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGIdentityServerInformation : ICloneable, VGINamedInformation, ISerializable
    {
        #region Local Members
        private Guid _id;
        private string _name;
        private string _description;
        private DateTime _timestamp;
        /// <summary>
        /// Excluded from normal serialization; GetObjectData fills it, and the deserialization
        /// constructor replaces it with a bag built from the incoming SerializationInfo.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new();
        private bool _overwriteCertificateDetailsWhenDeployed;
        private bool _isclustered;
        private string _issuerUri;
        private bool _allowAutoRestart;
        /// <summary>
        /// Interval in minutes, read together with _allowAutoRestart; it is 0 when an older payload
        /// has no "checkForRestartAtEveryMinutes" key.
        /// </summary>
        private int _checkForRestartAtEveryMinutes;
        private VGAuthenticationMode _defaultAuthentication;
        private string _defaultDomain;
        private bool _enableGrpc;
        private int _grpcPort;
        private bool _enableGrpcWeb;
        /// <summary>
        /// Defaults to true when deserializing a payload that lacks the key, unlike the other
        /// optional flags, which stay false.
        /// </summary>
        private bool _isWindowsAuthenticationEnabled;  
        private bool _isAutomaticWindowsAuthenticationEnabled;
        /// <summary>
        /// Written out as a Guid array under "authOptions" and rebuilt as a new List on load.
        /// </summary>
        private List<Guid> _lstAuthenticationOptions = new();

		#endregion

		#region Local Properties

		private string ClassName => nameof(VGIdentityServerInformation);

        /// <summary>
        /// Fixed Id given to the built-in server by the constructor when isDefaultIdentityServer is
        /// true, so that server is identified by the same Guid every time it is created.
        /// </summary>
        private static Guid _defaultVGIdentityServerId = new Guid("2660184F-BE85-4279-A42D-DCD7325A9585");
		public static Guid DefaultVGIdentityServerId => _defaultVGIdentityServerId;

		/// <summary>
		/// When this is null, GetObjectData stores null bytes, and the deserialization constructor
		/// then leaves the certificate null as well.
		/// </summary>
		public X509Certificate2 SigningCertificate {
            get => _signingCertificate;
            set => _signingCertificate = value;
        }
        /// <summary>
        /// Updated only inside this class: by the deserialization constructor and by a successful
        /// VerifySigningCertificate.
        /// </summary>
        public DateTime SigningCertificateExpiration {
            get => _signingCertificateExpiration;
            private set => _signingCertificateExpiration = value;
        }
        /// <summary>
        /// Used both to export the certificate to PFX and to reopen those bytes on load, so
        /// changing it after loading changes the password of the next export.
        /// </summary>
        public string SigningCertificatePassword {
            get => _signingCertificatePassword;
            set => _signingCertificatePassword = value;
        }
        public string DefaultDomain {
            get => _defaultDomain;
            set => _defaultDomain = value;
        }

        public VGAuthenticationMode DefaultAuthenticationMode {
            get => _defaultAuthentication;
            set => _defaultAuthentication = value;
        }

        public bool IsOverwriteCertificateDetailsWhenDeployed {
            get => _overwriteCertificateDetailsWhenDeployed;
            set => _overwriteCertificateDetailsWhenDeployed = value;
        }
        public bool IsClustered {
            get => _isclustered;
            set => _isclustered = value;
        }
        public string IssuerUri {
            get => _issuerUri;
            set => _issuerUri = value;
        }
        public bool AllowAutoRestart {
            get => _allowAutoRestart;
            set => _allowAutoRestart = value;
        }
        public int CheckForRestartAtEveryMinutes {
            get => _checkForRestartAtEveryMinutes;
            set => _checkForRestartAtEveryMinutes = value;
        }

        public string Description {
            get => _description;
            set => _description = value;
        }
        public List<Guid> lstVGAuthenticationOptions {
            get => this._lstAuthenticationOptions;
            set => this._lstAuthenticationOptions = value;
        }

        public bool IsEnableGrpc {
            get => _enableGrpc;
            set => _enableGrpc = value;
        }

        public int GrpcPort {
            get => _grpcPort;
            set => _grpcPort = value;
        }
        public bool IsEnableGrpcWeb {
            get { return _enableGrpcWeb; }
            set => _enableGrpcWeb = value;
        }

        public bool IsWindowsAuthenticationEnabled {
            get => _isWindowsAuthenticationEnabled;
            set => _isWindowsAuthenticationEnabled = value;
        }

        public bool IsAutomaticWindowsAuthenticationEnabled {
            get => _isAutomaticWindowsAuthenticationEnabled;
            set => _isAutomaticWindowsAuthenticationEnabled = value;
        }

        #endregion

        /// <summary>
        /// Unique identifier of this identity server
        /// </summary>
        public Guid Id {
            get => _id;
            set => _id = value;
        }

        public string Name {
            get => _name;
            set => _name = value;
        }
        /// <summary>
        /// RepositoryId and NewRepositoryId are both the string form of Id, so
        /// IsRepositoryIdChanged returning false agrees with them.
        /// </summary>
        public string RepositoryId => Id.ToString();

        private bool _isbuitIn;
        public bool IsBuiltIn {
            get => _isbuitIn;
            set => _isbuitIn = value;
        }

        public DateTime TimeStamp {
            get => _timestamp;
            set => _timestamp = value;
        }

        public string NewRepositoryId => Id.ToString();

        public bool IsRepositoryIdChanged => false;

        public object Clone()
        {
            // MemberwiseClone is shallow: the clone shares the same certificate object and the
            // same authentication option list as the original.
            VGIdentityServerInformation clone = (VGIdentityServerInformation)this.MemberwiseClone();
            return clone;
        }

        #region Constructor

        /// <param name="isDefaultIdentityServer">true if represents default identity server</param>
        internal VGIdentityServerInformation(bool isDefaultIdentityServer)
        {
            // The default server gets the fixed Id and is marked built-in; any other server gets a
            // new random Guid.
            if (isDefaultIdentityServer)
            {
                _id = _defaultVGIdentityServerId;
                _name = "Default VGIdentityServer";
                this.IsBuiltIn = true;
            }
            else
            {
                _id = Guid.NewGuid();
                _name = "VGIdentityServer";
            }
        }
        /// <summary>
        /// Parameterless form creates a non-default server.
        /// </summary>
        internal VGIdentityServerInformation() : this(false)
        {
        }

        #endregion  

        #region Serialization

        /// <summary>
        /// Called by the formatter; the fields are read from the bag in the order below, and the
        /// certificate must be rebuilt before the expiration fallback at the end.
        /// </summary>
        private VGIdentityServerInformation(SerializationInfo info, StreamingContext context)
        {
           
            _serializationValues = new VGSerializationVersionning(info);

            _name = _serializationValues.GetValue<string>("name");
            _id = _serializationValues.GetValue<Guid>("id");
            // Optional keys are guarded by ContainsKey, so a payload without them leaves the field
            // at its default; name, id, timeStamp, description and the certificate keys are read
            // without that guard.
            if (_serializationValues.ContainsKey("isBuiltIn"))
                _isbuitIn = _serializationValues.GetValue<bool>("isBuiltIn");
            _timestamp = _serializationValues.GetValue<DateTime>("timeStamp");
            _description = _serializationValues.GetValue<string>("description");
            if (_serializationValues.ContainsKey("overwriteCertificateDetailsWhenDeployed"))
                _overwriteCertificateDetailsWhenDeployed = _serializationValues.GetValue<bool>("overwriteCertificateDetailsWhenDeployed");



            // Deserialize IdentityServer Signining Certificate.
            _signingCertificateBytes = _serializationValues.GetValue<byte[]>("signingCertificateBytes");
            _signingCertificatePassword = _serializationValues.GetValue<string>("signingCertificatePasword");
            // Null bytes mean no certificate was saved; GetObjectData writes null instead of an
            // empty array whenever the certificate is null.
            if (_signingCertificateBytes == null)
            {
                _signingCertificate = null;
            }
            else
            {
                // The Exportable flag lets GetObjectData export this certificate again to PFX on
                // the next save.
                _signingCertificate = new X509Certificate2(_signingCertificateBytes, _signingCertificatePassword,
                    X509KeyStorageFlags.Exportable | X509KeyStorageFlags.MachineKeySet);
            }



            // A missing key still yields an empty list, so callers never see a null list after
            // loading.
            if (_serializationValues.ContainsKey("authOptions"))
            {
                Guid[] optList = _serializationValues.GetValue<Guid[]>("authOptions");
                _lstAuthenticationOptions = new List<Guid>(optList);
            }
            else
            {
                _lstAuthenticationOptions = new List<Guid>();
            }

            if (_serializationValues.ContainsKey("isclustered"))
                _isclustered = _serializationValues.GetValue<bool>("isclustered");

            if (_serializationValues.ContainsKey("issuerUri"))
                _issuerUri = _serializationValues.GetValue<string>("issuerUri");

            if (_serializationValues.ContainsKey("allowAutoRestart"))
                _allowAutoRestart = _serializationValues.GetValue<bool>("allowAutoRestart");

            if (_serializationValues.ContainsKey("checkForRestartAtEveryMinutes"))
                _checkForRestartAtEveryMinutes = _serializationValues.GetValue<int>("checkForRestartAtEveryMinutes");

            if (_serializationValues.ContainsKey("defaultDomain"))
                _defaultDomain = _serializationValues.GetValue<string>("defaultDomain");
            if (_serializationValues.ContainsKey("defaultAuthentication"))
                _defaultAuthentication = _serializationValues.GetValue<VGAuthenticationMode>("defaultAuthentication");

            if (_serializationValues.ContainsKey("enableGrpc"))
                _enableGrpc = _serializationValues.GetValue<bool>("enableGrpc");

            if (_serializationValues.ContainsKey("enableGrpcWeb"))
                _enableGrpcWeb = _serializationValues.GetValue<bool>("enableGrpcWeb");

            // A missing key means no gRPC port was saved, giving 0.
            if (_serializationValues.ContainsKey("grpcPort"))
                _grpcPort = _serializationValues.GetValue<int>("grpcPort");
            else
            {
                //default value 0 is assigned
                _grpcPort = 0;
            }

            if (_serializationValues.ContainsKey("isWindowsAuthenticationEnabled"))
                _isWindowsAuthenticationEnabled = _serializationValues.GetValue<bool>("isWindowsAuthenticationEnabled");
            else
                _isWindowsAuthenticationEnabled = true;

            if (_serializationValues.ContainsKey("isAutomaticWindowsAuthenticationEnabled"))
                _isAutomaticWindowsAuthenticationEnabled = _serializationValues.GetValue<bool>("isAutomaticWindowsAuthenticationEnabled");


            // When no expiration was stored but a certificate was loaded, its NotAfter date is
            // used instead, so a saved certificate always supplies an expiration.
            if (_serializationValues.ContainsKey("signingCertificateExpiration"))
                _signingCertificateExpiration = _serializationValues.GetValue<DateTime>("signingCertificateExpiration");
            else // set cert expiration date if certi bytes are serialized
            {
                if(_signingCertificate != null)
                {
                    _signingCertificateExpiration = SigningCertificate.NotAfter;
                        
                }
            }

        }

        /// <summary>
        /// Fills _serializationValues key by key and then copies it into info with
        /// LoadSerializationInfo; any key added here also needs a matching read in the constructor
        /// above.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<string>("name", this._name);
            _serializationValues.SetValue<Guid>("id", this._id);
            _serializationValues.SetValue<bool>("isBuiltIn", this._isbuitIn);
            _serializationValues.SetValue<bool>("isclustered", this._isclustered);
            _serializationValues.SetValue<DateTime>("timeStamp", this._timestamp);
            _serializationValues.SetValue<string>("description", this._description);
            _serializationValues.SetValue<string>("issuerUri", this._issuerUri);
            _serializationValues.SetValue<bool>("overwriteCertificateDetailsWhenDeployed", this._overwriteCertificateDetailsWhenDeployed);
            _serializationValues.SetValue<bool>("allowAutoRestart", this._allowAutoRestart);
            _serializationValues.SetValue<int>("checkForRestartAtEveryMinutes", this._checkForRestartAtEveryMinutes);

            // Returns an empty array when there is no certificate, but the branch below stores
            // null in that case so that the load side can test for null.
            byte[] certiBytes = GetPrivateCertiBytes();

            if (_signingCertificate == null)
                _serializationValues.SetValue<byte[]>("signingCertificateBytes", null);
            else
                _serializationValues.SetValue<byte[]>("signingCertificateBytes", certiBytes);

            _serializationValues.SetValue<string>("signingCertificatePasword", this._signingCertificatePassword);

            // Replaces a null list with an empty one on the object itself before writing, so
            // "authOptions" is always an array.
            if(_lstAuthenticationOptions == null)
            {
                _lstAuthenticationOptions = new List<Guid>();
            }
            _serializationValues.SetValue<Guid[]>("authOptions", this._lstAuthenticationOptions.ToArray());

            _serializationValues.SetValue<string>("defaultDomain", this._defaultDomain);
            _serializationValues.SetValue<VGAuthenticationMode>("defaultAuthentication", this._defaultAuthentication);

            _serializationValues.SetValue<int>("grpcPort", _grpcPort); 

            _serializationValues.SetValue("enableGrpc", _enableGrpc);
            _serializationValues.SetValue("enableGrpcWeb", _enableGrpcWeb);
            _serializationValues.SetValue("isAutomaticWindowsAuthenticationEnabled", _isAutomaticWindowsAuthenticationEnabled);
            _serializationValues.SetValue("isWindowsAuthenticationEnabled", _isWindowsAuthenticationEnabled);
            _serializationValues.SetValue("signingCertificateExpiration", this._signingCertificateExpiration);

            // Copies every staged value into info; values set after this line would not be
            // serialized.
            _serializationValues.LoadSerializationInfo(info);

        }
        private X509Certificate2 _signingCertificate;
        private byte[] _signingCertificateBytes;
        private string _signingCertificatePassword;

        /// <summary>
        /// Exports the certificate, including its private key, as PFX protected by
        /// SigningCertificatePassword.
        /// </summary>
        private byte[] GetPrivateCertiBytes()
        {
            if (this.SigningCertificate != null)
                return this.SigningCertificate.Export(X509ContentType.Pfx, this.SigningCertificatePassword);
            else
                return new byte[0];
        }

        /// <summary>
        /// Changed by deserialization and by VerifySigningCertificate.
        /// </summary>
        private DateTime _signingCertificateExpiration;
        /// <summary>
        /// Verify signing certificate
        /// </summary>
        /// <param name="certificate"></param>
        /// <returns></returns>
        internal bool VerifySigningCertificate(X509Certificate2 certificate)
        {
            try
            {
                // Verify checks the certificate chain; false here returns false without checking
                // the expiry date.
                bool valid = certificate.Verify();
                if (valid)
                {
                    // Compares in UTC; a certificate whose NotAfter is earlier than now is logged
                    // and rejected.
                    if (certificate.NotAfter.ToUniversalTime() < DateTime.UtcNow)
                    {
                        VGTrace.WriteError("Certificate is expired", ClassName, nameof(VerifySigningCertificate));
                        return false;
                    }

                    // On success this records the expiration only; it does not assign the
                    // certificate to SigningCertificate.
                    _signingCertificateExpiration = certificate.NotAfter;

                    return true;
                }

                return false;
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                // Cryptographic failures are traced and reported as an invalid certificate, not
                // thrown.
                VGTrace.TraceException(ex);
                return false;
            }
        }
        
        #endregion
    }
}
#pragma warning restore CA1044 // Properties should not be write only
#pragma warning restore CA1819 // Properties should not return arrays
