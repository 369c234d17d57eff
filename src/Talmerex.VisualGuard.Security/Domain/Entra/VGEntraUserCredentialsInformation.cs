using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
  /// <summary>
  /// Holds the user name and password for the user-credential sign-in type; both are written to
  /// serialized data as given.
  /// </summary>
  [Serializable]
  public sealed class VGEntraUserCredentialsInformation : ISerializable
  {
    /// <summary>
    /// Specify the login name
    /// </summary>
    public string Username
    {
      get { return this._username; }
      set { this._username = value; }
    }

    /// <summary>
    /// Specify the authentication password
    /// </summary>
    public string Password
    {
      get { return this._password; }
      set { this._password = value; }
    }

    /// <summary>
    /// The serialization values
    /// </summary>
    [NonSerialized]
    private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

    private string _username = string.Empty;
    private string _password = string.Empty;

    /// <summary>
    /// Initializes a new instance of the <see cref="VGEntraUserCredentialsInformation"/> class.
    /// </summary>
    public VGEntraUserCredentialsInformation()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="VGEntraUserCredentialsInformation"/> class from serialized representation.
    /// </summary>
    /// <param name="info">The serialization info.</param>
    /// <param name="context">The streaming context.</param>
    [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Talmerex.VisualGuard.Framework.CraftSystem.Model.Domain.VGActiveDirectoryInformation..ctor(System.Runtime.Serialization.SerializationInfo,System.Runtime.Serialization.StreamingContext)", Justification = "Variables are embedded in the properties")]
    private VGEntraUserCredentialsInformation(SerializationInfo info, StreamingContext context)
    {
      this._serializationValues = new VGSerializationVersionning(info);

      if (this._serializationValues.ContainsKey(nameof(this.Username)))
      {
        this.Username = this._serializationValues.GetValue<string>(nameof(this.Username));
      }

      if (this._serializationValues.ContainsKey(nameof(this.Password)))
      {
        this.Password = this._serializationValues.GetValue<string>(nameof(this.Password));
      }
    }

    /// <summary>
    /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo" /> object with the data needed to serialize the target object.
    /// </summary>
    /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> object that supports this user control.</param>
    /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext" />) for this serialization.</param>
    /// <exception cref="T:System.Security.SecurityException">The caller does not have the required permission.</exception>
    [System.Security.SecurityCritical]
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // The key names come from the property names through nameof, so renaming either property
      // breaks reading of existing data.
      this._serializationValues.SetValue(nameof(this.Username), this._username);
      this._serializationValues.SetValue(nameof(this.Password), this._password);
      this._serializationValues.LoadSerializationInfo(info);
    }
  }
}
