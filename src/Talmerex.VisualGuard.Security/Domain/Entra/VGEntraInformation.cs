using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
  /// <summary>
  /// Stores the Entra configuration.
  /// </summary>
  [Serializable]
  public class VGEntraInformation : ISerializable, VGIDomainTypeInformation
  {
    /// <summary>
    /// The serialization values
    /// </summary>
    [NonSerialized]
    private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

    private string _clientId = string.Empty;
    private string _tenantId = string.Empty;
    private string _objectId = string.Empty;

    private VGEntraIDAuthenticationType _authenticationType = VGEntraIDAuthenticationType.ClientSecret;
    /// <summary>
    /// Several secrets may be held at once so that one can be rotated while another stays valid.
    /// </summary>
    private List<VGEntraClientCredentialsInformation> _clientCredentials = new List<VGEntraClientCredentialsInformation>();

    private VGEntraUserCredentialsInformation _userCredentialsInformation = new VGEntraUserCredentialsInformation();

    /// <summary>
    /// Initializes a new instance of the <see cref="VGEntraInformation"/> class.
    /// </summary>
    public VGEntraInformation()
    {
    }

    public string ClientId
    {
      get { return _clientId; }
      set { _clientId = value; }
    }

    public string TenantId
    {
      get { return _tenantId; }
      set { _tenantId = value; }
    }

    /// <summary>
    /// Specify the GUID Id of the ENTRA/AAD
    /// </summary>
    public string ObjectId
    {
      get { return _objectId; }
      set { _objectId = value; }
    }

    public VGEntraIDAuthenticationType AuthenticationType
    {
      get { return _authenticationType; }
      set { _authenticationType = value; }
    }

    public VGEntraUserCredentialsInformation UserCredentials
    {
      get { return _userCredentialsInformation; }

      // Needed for XML serialization/deserialization
      internal set { _userCredentialsInformation = value; }
    }

    public List<VGEntraClientCredentialsInformation> ClientCredentials
    {
      get { return _clientCredentials; }

      // Needed for XML serialization/deserialization
      internal set { _clientCredentials = value; }
    }
    internal void AddClientCredential(string clientSecret)
    {
      // The secret is trimmed before storing; a null secret is kept as null.
      ClientCredentials.Add(new VGEntraClientCredentialsInformation(clientSecret?.Trim()));
    }

    /// <summary>
    /// Picks the unexpired credential with the latest expiration that is not in the excluded set,
    /// so callers can retry with the next secret by excluding ones that failed. Returns null when
    /// none is left.
    /// </summary>
    internal VGEntraClientCredentialsInformation GetActiveClientCredential(HashSet<string> excludedClientSecrets = null)
    {
      if (_clientCredentials == null ||_clientCredentials.Count == 0)
      {
        return null;
      }
      else
      {
        if(excludedClientSecrets == null)
        {
          excludedClientSecrets = new HashSet<string>();
        } 

        return _clientCredentials
          .Where(x => !x.IsExpired && !excludedClientSecrets.Contains(x.ClientSecret))
          .OrderByDescending(x => x.ClientSecretExpiration)
          .FirstOrDefault();
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="VGEntraInformation"/> class from serialized representation.
    /// </summary>
    /// <param name="info">The serialization info.</param>
    /// <param name="context">The streaming context.</param>
    [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Talmerex.VisualGuard.Framework.CraftSystem.Model.Domain.VGActiveDirectoryInformation..ctor(System.Runtime.Serialization.SerializationInfo,System.Runtime.Serialization.StreamingContext)", Justification = "Variables are embedded in the properties")]
    private VGEntraInformation(SerializationInfo info, StreamingContext context)
    {
      // Each value is read only if its key is present, so data written by older versions keeps the
      // field defaults for anything it lacks.
      this._serializationValues = new VGSerializationVersionning(info);

      if (this._serializationValues.ContainsKey(nameof(this.ObjectId)))
      {
        this.ObjectId = this._serializationValues.GetValue<string>(nameof(this.ObjectId));
      }

      if (this._serializationValues.ContainsKey(nameof(this.ClientId)))
      {
        this.ClientId = this._serializationValues.GetValue<string>(nameof(this.ClientId));
      }

      if (this._serializationValues.ContainsKey(nameof(this.TenantId)))
      {
        this.TenantId = this._serializationValues.GetValue<string>(nameof(this.TenantId));
      }

      if (this._serializationValues.ContainsKey(nameof(this.AuthenticationType)))
      {
        this.AuthenticationType =  (VGEntraIDAuthenticationType) this._serializationValues.GetValue<int>(nameof(this.AuthenticationType));
      }
      else
      {
        // Note, the authentication type was not serialized until a recent version, we need to default, as it would target the wrong authentication type otherwise
        this.AuthenticationType = VGEntraIDAuthenticationType.UserCredentials;
      }

      // The key name "ClientSecret" is part of the stored format and must stay in step with
      // GetObjectData even though the property is named ClientCredentials.
      if(this._serializationValues.ContainsKey("ClientSecret"))
      {
        var clientSecrets = this._serializationValues.GetValue<VGEntraClientCredentialsInformation[]>("ClientSecret");

        // A null stored array leaves the empty default list, so ClientCredentials is not set to
        // null here.
        if(clientSecrets != null)
        {
          _clientCredentials = new List<VGEntraClientCredentialsInformation>(clientSecrets);
        }
      }

      if(this._serializationValues.ContainsKey(nameof(this.UserCredentials)))
      {
        // This may assign null if null was stored, which replaces the default instance.
        this._userCredentialsInformation = this._serializationValues.GetValue<VGEntraUserCredentialsInformation>(nameof(this.UserCredentials));
      }
    }

    /// <summary>
    /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo" /> object with the data needed to serialize the target object.
    /// </summary>
    /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> object that supports this user control.</param>
    /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext" />) for this serialization.</param>
    /// <exception cref="T:System.Security.SecurityException">The caller does not have the required permission.</exception>
    [SecurityCritical]
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Keys written here must match the names read in the deserializing constructor; renaming a
      // property changes its key through nameof and breaks reading of existing data.
      this._serializationValues.SetValue(nameof(this.ObjectId), this._objectId);
      this._serializationValues.SetValue(nameof(this.ClientId), this._clientId);
      this._serializationValues.SetValue(nameof(this.TenantId), this._tenantId);

      // The enum is stored as its integer value, so reordering or renumbering its members changes
      // how existing data is read.
      this._serializationValues.SetValue(nameof(this.AuthenticationType), (int)this._authenticationType);

      this._serializationValues.SetValue("ClientSecret", this._clientCredentials.ToArray());
      this._serializationValues.SetValue(nameof(this.UserCredentials), this._userCredentialsInformation);
      this._serializationValues.LoadSerializationInfo(info);
    }
  }
}
