/*
 * Entra user entity whose properties map to JSON names. It also converts between the user's Guid
 * id and an "S-1-12-1-" SID string. Id and Sid are kept in step by the SID constructor and by the
 * post-deserialization hook. VGTokenContainer turns a token's relative lifetime in seconds into an
 * absolute expiry time.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Runtime.Serialization;


namespace Talmerex.VisualGuard.Security.Domain.Entra
{
  [Serializable]
  public sealed class VGEntraUserEntity : VGEntraEntity
  {
    public VGEntraUserEntity()
    {
    }

    /// <summary>
    /// Derives Id from the SID first, so a malformed SID throws before Sid is assigned.
    /// </summary>
    public VGEntraUserEntity(string sid)
    {
      this.Id = ConvertAzureAdSidToObjectId(sid);
      Sid = sid;
    }

    [JsonProperty("userPrincipalName")]
    public string UserPrincipalName { get; set; }

    [JsonProperty("givenName")]
    internal string FirstName { get; set; }

    [JsonProperty("surname")]
    internal string LastName { get; set; }



    [JsonProperty("mail")]
    internal string Mail { get; set; }

    [JsonProperty("memberOf")]
    internal List<VGEntraGroupEntity> MemberOf { get; set; } = new List<VGEntraGroupEntity>();

    [JsonProperty("mobilePhone")]
    internal string MobilePhone { get; set; }

    [JsonProperty("jobTitle")]
    internal string Title { get; set; }

    [JsonProperty("country")]
    internal string Country { get; set; }

    [JsonProperty("city")]
    internal string City { get; set; }

    [JsonProperty("faxNumber")]
    internal string FaxNumber { get; set; }

    [JsonProperty("companyName")]
    internal string CompanyName { get; set; }

    [JsonProperty("department")]
    internal string Department { get; set; }

    [JsonProperty("postalCode")]
    internal string PostalCode { get; set; }

    [JsonProperty("passwordProfile")]
    internal VGEntraPasswordProfile PasswordProfile { get; set;} = new VGEntraPasswordProfile();

    [JsonProperty("accountEnabled")]
    internal bool AccountEnabled { get; set; }

    [JsonProperty("passwordPolicies")]
    internal string PasswordPolicies { get; set; }

    [JsonProperty("mailNickname")]
    internal string MailNickname { get; set; }

    internal string ConvertAzureAdObjectIdToSid()
    {
      return VGEntraHelper.ConvertAzureAdObjectIdToSid(this.Id);
    }

    /// <summary>
    /// Parses each dash-separated part as a uint and copies the first 16 bytes into a Guid,
    /// reversing VGEntraHelper.ConvertAzureAdObjectIdToSid. Fewer than four parts makes the copy
    /// throw, a non-numeric part makes uint.Parse throw, and any parts beyond four are ignored.
    /// </summary>
    internal Guid ConvertAzureAdSidToObjectId(string sid)
    {
      // e.g. sid: S-1-12-1-<part1>-<part2>-<part3>-<part4>
      // Remove the prefix to get the parts of a valid guid
      var replacedSid = sid.Replace("S-1-12-1-", "");

      // Split in 4 parts (32bit each) for constructing a valid GUID
      string[] sidParts = replacedSid.Split('-');
      uint[] guidParts = Array.ConvertAll(sidParts, uint.Parse);
      // https://learn.microsoft.com/en-us/dotnet/api/system.guid.-ctor?view=netstandard-2.0
      // https://social.technet.microsoft.com/Forums/windowsserver/en-US/3c06233a-3255-495a-84d9-e1a4f1cbaafd/how-to-get-real-sid-of-aadusers-in-adfs?forum=windowsserveringeneral
      byte[] guidBytes = new byte[16];
      Buffer.BlockCopy(guidParts, 0, guidBytes, 0, 16);

      return new Guid(guidBytes);
    }

    internal byte[] GetSIDBytes()
    {
      // Parses Sid into its binary SID form. A null or malformed Sid throws.
      var sec = new SecurityIdentifier(this.Sid);
      byte[] secBuffer = new byte[sec.BinaryLength];
      sec.GetBinaryForm(secBuffer, 0);
      return secBuffer;
    }

    /// <summary>
    /// After deserialization, recomputes Sid from Id, replacing any Sid value that was serialized.
    /// </summary>
    [OnDeserialized]
    internal void OnDeserializedMethod(StreamingContext context)
    {
      var sid = this.ConvertAzureAdObjectIdToSid();
      this.Sid = sid;
    }
  }

  /// <summary> 
  /// TokenContainer object
  /// </summary> 
  internal class VGTokenContainer
  {
    [JsonProperty("expires_in")]
    public int ExpireSeconds { get; set; }

    [JsonProperty("access_token")]
    public string BearerToken { get; set; }

    public string Name { get; set; }

    public string TenantId { get; internal set; }

    /// <summary>
    /// Not read from JSON. It stays default(DateTime) until SetExpiration is called.
    /// </summary>
    [JsonIgnore]
    public DateTime ExpiresOn { get; private set; }

    internal string ObjectId { get; set; }

    /// <summary>
    /// Adds the lifetime to the given time: for example, now 10:00:00 with expires_in 3600 gives
    /// ExpiresOn 11:00:00.
    /// </summary>
    internal void SetExpiration(DateTime now)
    {
      this.ExpiresOn = now.AddSeconds(this.ExpireSeconds);
    }
  }
}
