  using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Linq;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Repository;
#if !CF
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.IO;
using System.Text;
#endif
namespace Talmerex.VisualGuard.Security.ADFS
{
  /// <summary>
  /// Class for ADFS server. These information is used by the VisualGuard ADFS add-in for the .NET platform
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  [Serializable()]
  [DebuggerDisplay("{Name} (id={Id})")]
  public class VGAdfsServerInformation : ICloneable, ISerializable, VGIInformation, VGCraftEntity
  {
    [NonSerialized]
    private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
    [NonSerialized]
    private string _newRepositoryId = null;

    /// <summary>
    /// Initializes a new instance of the <see cref="VGAdfsServerInformation"/> class.
    /// </summary>
    /// <param name="id">The ADFS server id</param>
    /// <param name="name">The ADFS server name</param>
    /// <param name="url">The ADFS server url</param>
    internal VGAdfsServerInformation(Guid id, string name, string url)
    {
      this.Id = id;
      this.Name = name;
      this.Url = url;
      this.Description = string.Empty;
    }

    #region Serialization

    /// <summary>
    /// Initializes a new instance of the <see cref="VGAdfsServerInformation"/> class.
    /// </summary>
    /// <param name="info">Serialization info</param>
    /// <param name="context">The streaming context</param>
    private VGAdfsServerInformation(SerializationInfo info, StreamingContext context)
    {
      _serializationValues = new VGSerializationVersionning(info);
      this.Id = _serializationValues.GetValue<Guid>("id");
      this.Name = _serializationValues.GetValue<string>("name");
      this.Description = _serializationValues.GetValue<string>("description");
      this.Url = _serializationValues.GetValue<string>("url");
      this.LastModification = _serializationValues.GetValue<DateTime>("lastModification");
      this.RelyingPartyUrl = _serializationValues.GetValue<string>("relyingPartyUrl");
      this.CertificatePassword = _serializationValues.GetValue<string>("certificatepassword");

      byte[] privateArray = _serializationValues.GetValue<byte[]>("privateCerticate");

      if (privateArray != null && privateArray.Length > 0)
      {
            this.PrivateCertificate = new X509Certificate2();
            this.PrivateCertificate.Import(privateArray, CertificatePassword, X509KeyStorageFlags.Exportable);
      }


      byte[] signingArray = _serializationValues.GetValue<byte[]>("signingCerticate");
      if (signingArray != null && signingArray.Length > 0)
        this.SigningCertificate = new X509Certificate2(signingArray);


      byte[] encryptionCerticate = _serializationValues.GetValue<byte[]>("encryptionCerticate");
      if (encryptionCerticate != null && encryptionCerticate.Length > 0)
        this.EncryptionCertificate = new X509Certificate2(encryptionCerticate);
    }

    /// <summary>
    /// Method implemented by ISerializable interface, sets up a System.Runtime.Serialization.SerializationInfo with the data needed to serialize.
    /// </summary>
    /// <param name="info">Serialization info</param>
    /// <param name="context">The streaming context</param>
    [System.Security.SecurityCritical()] //auto-generated
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      _serializationValues.SetValue<Guid>("id", Id);
      _serializationValues.SetValue<string>("name", Name);
      _serializationValues.SetValue<string>("description", Description);
      _serializationValues.SetValue<string>("url", Url);
      _serializationValues.SetValue<DateTime>("lastModification", LastModification);
      _serializationValues.SetValue<string>("relyingPartyUrl", RelyingPartyUrl);
      _serializationValues.SetValue<string>("certificatepassword", CertificatePassword);

      byte[] privateArray = GetPrivateCertificate();
      _serializationValues.SetValue<byte[]>("privateCerticate", privateArray);

      byte[] signingArray = GetSigningCertificate();
      _serializationValues.SetValue<byte[]>("signingCerticate", signingArray);

      byte[] encryptionArray = GetEncryptionCertificate();
      _serializationValues.SetValue<byte[]>("encryptionCerticate", encryptionArray);

      _serializationValues.LoadSerializationInfo(info);
    }
    #endregion

    #region Public Property
    /// <summary>
    /// The clear password for accessing the private certificate
    /// </summary>
    public string CertificatePassword { get; set; }

    /// <summary>
    /// The ADFS server id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// The ADFS server name
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// The ADFS server description.
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// The ADFS server url
    /// </summary>
    public string Url { get; set; }

    /// <summary>
    /// The relying party server url (renamed from VisualGuard to the user AD)
    /// </summary>
    public string RelyingPartyUrl { get; set; }

    
    /// <summary>
    /// The private certificate
    /// </summary>
    public X509Certificate2 PrivateCertificate { get; set; }

    /// <summary>
    /// Signing Certificate.
    /// </summary>
    public X509Certificate2 SigningCertificate { get; set; }

    /// <summary>
    /// Encryption Certificate.
    /// </summary>
    public X509Certificate2 EncryptionCertificate { get; set; }

    /// <summary>
    /// The LAST time the data of this object were modified on the server
    /// </summary>
    public DateTime LastModification { get; set; }

    /// <summary>
    /// Creates a new copy of this class
    /// </summary>
    /// <returns></returns>
    public object Clone()
    {
      return this.MemberwiseClone();
    }

    #endregion // Public Property

    #region Explicit VGIInformation Interface implementation

    Guid VGIInformation.Id
    {
      get { return this.Id; }
      set { this.Id = value; }
    }

    string VGIInformation.RepositoryId
    {
      get { return this.Id.ToString(); }
    }
    /// <summary>
    /// Deprecated, always return false
    /// </summary>
    public bool IsBuiltIn
    {
      get { return false; }
      set { throw new InvalidOperationException("Adfs server can not support IsBuiltIn property"); }
    }

    /// <summary>
    /// Gets/Sets the TimeStamp of the information
    /// </summary>
    DateTime  VGIInformation.TimeStamp
    {
      get
      {
        return LastModification;
      }
      set
      {
        LastModification = value;
      }
    }

    /// <summary>
    /// Gets the id used as referenceId for updating 
    /// </summary>
    string VGIInformation.NewRepositoryId
    {
      get
      {
        if (_newRepositoryId == null)
          return this.Id.ToString();
        else
          return _newRepositoryId;
      }
    }

    /// <summary>
    /// Gets a value indicating if the repositoryId has changed.
    /// </summary>
    bool VGIInformation.IsRepositoryIdChanged
    {
      get { return _newRepositoryId != null; }
    }

    #endregion // Explicit VGIInformation Interface implementation

    #region Crypto
    internal String CryptoDecryptOld(byte[] privateCertificate, byte[] password)
    {
      byte[] keyRay = new byte[16];
      Array.Copy(privateCertificate, keyRay, 16);

      byte[] IVRay = new byte[16];
      Array.Copy(privateCertificate, 20, IVRay, 0, 16);
#pragma warning disable CS0618 // Type or member is obsolete
      using RijndaelManaged decryptCsp = new RijndaelManaged();
      decryptCsp.Mode = CipherMode.CBC;
      using ICryptoTransform encryptor = decryptCsp.CreateDecryptor(keyRay, IVRay);
#pragma warning restore CS0618 // Type or member is obsolete
      using (MemoryStream stream = new MemoryStream())
      {
        using (CryptoStream cryptoStream = new CryptoStream(stream, encryptor, CryptoStreamMode.Write))
        {
          cryptoStream.Write(password, 0, password.Length);
          cryptoStream.FlushFinalBlock();
          cryptoStream.Close();
        }
        return System.Text.Encoding.UTF8.GetString(stream.ToArray());
      }
    }
    internal byte[] CryptoEncryp(byte[] privateCertificate, string password)
    {
      byte[] rgbIn = Encoding.UTF8.GetBytes(password);

      byte[] keyRay = new byte[16];
      Array.Copy(privateCertificate, keyRay, 16);

      byte[] IVRay = new byte[16];
      Array.Copy(privateCertificate, 20, IVRay, 0, 16);

      using (AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider())
      {
      aesProvider.Mode = CipherMode.CBC;

      using (ICryptoTransform encryptor = aesProvider.CreateEncryptor(keyRay, IVRay))
      using (MemoryStream stream = new MemoryStream())
      {
        using (CryptoStream cryptoStream = new CryptoStream(stream, encryptor, CryptoStreamMode.Write))
        {
          cryptoStream.Write(rgbIn, 0, rgbIn.Length);
          cryptoStream.FlushFinalBlock();
        }
        byte[] encrypted = stream.ToArray();
        return encrypted;
      }
      }
    }

    internal String CryptoDecrypt(byte[] privateCertificate, byte[] password)
    {
      byte[] keyRay = new byte[16];
      Array.Copy(privateCertificate, keyRay, 16);

      byte[] IVRay = new byte[16];
      Array.Copy(privateCertificate, 20, IVRay, 0, 16);

      using (AesCryptoServiceProvider csp = new AesCryptoServiceProvider())
      {
      csp.Mode = CipherMode.CBC;
      using (ICryptoTransform encryptor = csp.CreateDecryptor(keyRay, IVRay))
      using (MemoryStream stream = new MemoryStream())
      {
        using (CryptoStream cryptoStream = new CryptoStream(stream, encryptor, CryptoStreamMode.Write))
        {
          cryptoStream.Write(password, 0, password.Length);
          cryptoStream.FlushFinalBlock();
          cryptoStream.Close();
        }
        string pass = System.Text.Encoding.UTF8.GetString(stream.ToArray());
        return pass;
      }
      }
    }
    #endregion

    #region Tools
    internal byte[] GetEncryptedPassword()
    {
      if (PrivateCertificate != null)
        return CryptoEncryp(GetPrivateCertificate(), CertificatePassword);
      else
        return new byte[0];
    }

    internal byte[] GetPrivateCertificate()
    {
      if (PrivateCertificate != null)
        return PrivateCertificate.Export(X509ContentType.Pfx, CertificatePassword);
      else
        return new byte[0];
    }

    internal byte[] GetEncryptionCertificate()
    {
      if (EncryptionCertificate != null)
        return EncryptionCertificate.Export(X509ContentType.SerializedCert);
      else
        return new byte[0];
    }
    internal byte[] GetSigningCertificate()
    {
      if (SigningCertificate != null)
        return SigningCertificate.Export(X509ContentType.SerializedCert);
      else
        return new byte[0];
    }
    #endregion
    #region VGCraftEntity Members

    string VGCraftEntity.Id
    {
      get { return Id.ToString(); }
    }

    /// <summary>
    /// Gets/Sets the last update date
    /// </summary>
    public DateTime LastUpdate
    {
      get { return LastModification; }
      set { this.LastModification = value; }
    }

    #endregion
  }
}
