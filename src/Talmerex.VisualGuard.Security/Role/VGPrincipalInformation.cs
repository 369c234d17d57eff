/*
 * Represents one user principal: its role ids, special role ids, id, creation date, built-in flag
 * and a repository key, while user name, email, names, title, comment, lock and approval live in
 * the claim set from the base class. The Name and TimeStamp setters work together on a pending
 * repository key. Renaming an object that already has a time stamp parks the lowercased name in
 * newRepositoryId, and the next TimeStamp assignment decides whether it becomes repositoryId.
 * Clone copies fields and the claim set, and Duplicate builds on Clone but resets id, creation
 * date, time stamp and pending key. Custom serialization writes through the shared versioning
 * helper, and deserialization fills defaults and seeds missing claims.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Globalization;
using System;
using System.Runtime.CompilerServices;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.Role
{
  [Serializable]
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal sealed class VGPrincipalInformation : VGPrincipalInformationBase, VGIPrincipalInformation, ICloneable, VGINamedInformation, VGIInformation, ISerializable, IdentityModule.ModuleOptions.VGIIdentityModuleUserIdentity
  {
    /// <summary>
    /// Role ids in the same order as the role information passed to the constructor.
    /// </summary>
    VGRoleId[] roles;
    /// <summary>
    /// Starts as an empty array in the constructors, and in deserialization when no value was
    /// stored.
    /// </summary>
    VGRoleId[] specialRoles;
    DateTime creationDate;
    string name;
    bool builtIn;
    Guid id;
    /// <summary>
    /// Lowercased invariant form of the name, used as the repository key. GetObjectData writes it
    /// explicitly, and deserialization restores it or derives it again from the name.
    /// </summary>
    [NonSerialized]
    string repositoryId;
    /// <summary>
    /// Pending repository key, where null means no change is pending. GetObjectData does not write
    /// it, so a deserialized object starts with none pending.
    /// </summary>
    [NonSerialized]
    string newRepositoryId;

    /// <summary>
    /// Used by Clone, which then overwrites id, name, dates, keys, role arrays and the claim set.
    /// The empty name passes the null check of the main constructor.
    /// </summary>
    private VGPrincipalInformation()
      : this(String.Empty, DateTime.UtcNow) { }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="name">Principal name</param>
    public VGPrincipalInformation(string name, DateTime utcNow) : this(name, new VGIRoleInformation[] { }, utcNow) { }

    public VGPrincipalInformation(string name, VGIRoleInformation[] roles, DateTime utcNow)
      : this(name, roles, false, utcNow) { }

    /// <summary>
    /// Rejects a null name or role array, assigns a fresh random id and stores utcNow as given. The
    /// name goes only to the field here; the Name setter is what also writes the user-name claim.
    /// </summary>
    public VGPrincipalInformation(string name, VGIRoleInformation[] roles, bool builtIn, DateTime utcNow)
    {
      VGArgumentValidation.CheckForNullReference(name, "name");
      VGArgumentValidation.CheckForNullReference(roles, "roles");

      id = Guid.NewGuid();
      creationDate = utcNow;
      this.name = name;

      // ToLower needed for mono implementation
      this.repositoryId = name.ToLower(CultureInfo.InvariantCulture);

      // Copies the RoleId of each entry; an empty roles array yields an empty id array.
      this.roles = new VGRoleId[roles.Length];
      int i = 0;
      foreach (VGIRoleInformation defaultRoleInformation in roles)
      {
        this.roles[i] = defaultRoleInformation.RoleId;
        i++;
      }
      this.builtIn = builtIn;
      this.specialRoles = new VGRoleId[] { };
    }

    /// <summary>
    /// These five profile fields are filled only by the deserialization constructor, where they
    /// seed claims that are missing. Live values are read from the claim set instead.
    /// </summary>
    string description = String.Empty;

    string firstName = String.Empty;

    string lastName = String.Empty;

    string title = String.Empty;

    string email = String.Empty;

    /// <summary>
    /// MinValue marks an object that was never stamped; Duplicate resets it to that value.
    /// </summary>
    [NonSerialized]
    DateTime timeStamp = DateTime.MinValue;

    public VGRoleId[] Roles
    {
      get { return roles; }
      set { roles = value; }
    }

    public VGRoleId[] SpecialRoles
    {
      get { return specialRoles; }
      set { specialRoles = value; }
    }

    /// <summary>
    /// Reads the user-name claim when the claim set supports it, otherwise the name field.
    /// </summary>
    public string Name
    {
      get
      {
        if (this.Claims.IsSupportedUserName())
        {
          return this.Claims.GetUserName();
        }
        else
          return name;
      }
      // Rejects an empty value, then writes the read-only user-name claim and the field before
      // updating the key. Example: a stamped object with repositoryId "bob" renamed to "Alice"
      // gets "alice" pending. Renamed to "BOB" instead, the keys compare equal ignoring case and
      // any pending change is dropped.
      set
      {
        VGArgumentValidation.CheckForEmptyString(value, "Name");
        this.Claims.SetClaim(new IdentityModule.IdentityInformationOptions.VGIdentityUserNameReadOnlyClaim(value));
        name = value;

        // ToLower needed for mono implementation
        string newRepositoryId = name.ToLower(CultureInfo.InvariantCulture);

        if (TimeStamp == DateTime.MinValue)
        {
          // the server doesn't know about this object yet, so the repository id
          // can follow the new name directly
          repositoryId = newRepositoryId;
        }
        else
        {
          if (String.Compare(repositoryId, newRepositoryId, StringComparison.OrdinalIgnoreCase) != 0)
          {
            this.newRepositoryId = newRepositoryId;
          }
          else
          {
            this.newRepositoryId = null;
          }
        }
      }
    }

    object ICloneable.Clone()
    {
      return Clone();
    }

    /// <summary>
    /// Role arrays are cloned, so the copy can change them independently. The final SetClaimSet
    /// replaces the claim set that the earlier SetEmailAddress, IsApproved and IsLocked calls wrote
    /// into with the result of Claims.Clone().
    /// </summary>
    public VGIPrincipalInformation Clone()
    {
      VGPrincipalInformation v = new VGPrincipalInformation();
      v.id = id;
      v.name = name;
      v.builtIn = builtIn;
      v.Roles = (VGRoleId[])(Roles.Clone());
      v.SetEmailAddress(this.Email, timeStamp);
      v.creationDate = creationDate;
      v.timeStamp = timeStamp;
      v.repositoryId = repositoryId;
      v.newRepositoryId = newRepositoryId;
      v.SpecialRoles = (VGRoleId[])(SpecialRoles.Clone());
      v.IsApproved = this.IsApproved;
      v.IsLocked = this.IsLocked;
      v.SetClaimSet(Claims.Clone());

      return v;
    }

    #region VGIPrincipalInformation Members

    VGIPrincipalInformation VGIPrincipalInformation.Duplicate(DateTime utcNow)
    {
      return this.Duplicate(utcNow);
    }

    /// <summary>
    /// Clone but choose a new id
    /// </summary>
    /// <returns>Instance cloned</returns>
    public VGPrincipalInformation Duplicate(DateTime utcNow)
    {
      // The copy keeps name, roles, repositoryId and claims from Clone. It gets a new id and
      // creation date, a reset time stamp so a later rename updates the key directly, and no
      // pending key.
      VGPrincipalInformation v = (VGPrincipalInformation)Clone();
      v.id = Guid.NewGuid();
      // Like the constructors, this stores utcNow as passed in.
      v.creationDate = utcNow;
      v.timeStamp = DateTime.MinValue;
      v.newRepositoryId = null;
      return v;
    }

    /// <summary>
    /// IsBuiltby VisualGuard
    /// </summary>
    public bool IsBuiltIn
    {
      get { return builtIn; }
      set { builtIn = value; }
    }

    public Guid Id
    {
      get { return id; }
      set { id = value; }
    }

    public string RepositoryId
    {
      get { return repositoryId; }
    }

    /// <summary>
    /// Time stamp for the principal, used for asynchronous synchronization 
    /// </summary>
    public DateTime TimeStamp
    {
      get { return timeStamp; }
      // A pending key becomes repositoryId only when the new stamp is not older than the current
      // one, and it is cleared either way. Example: stamp 10:00 with "alice" pending; setting
      // 10:05 makes repositoryId "alice", while setting 09:00 discards it.
      set
      {
        if (this.newRepositoryId != null)
        {
          if (this.timeStamp <= value)
          {
            repositoryId = this.newRepositoryId;
          }
          this.newRepositoryId = null;
        }
        timeStamp = value;
      }
    }

    /// <summary>
    /// Key to use after the pending rename, or the current key when nothing is pending.
    /// </summary>
    string VGIInformation.NewRepositoryId
    {
      get
      {
        if (newRepositoryId == null)
          return RepositoryId;
        return newRepositoryId;
      }
    }

    bool VGIInformation.IsRepositoryIdChanged
    {
      // True only between a rename of a stamped object and the next TimeStamp assignment.
      get { return newRepositoryId != null; }
    }

    public string Email
    {
      get 
      {
        return this.Claims.GetEmail();
      }
    }

    /// <summary>
    /// Email and mobile number are stored only in the claim set, together with the given time.
    /// </summary>
    public void SetEmailAddress(string emailAddress, DateTime utcNow)
    {
      this.Claims.SetEmail(emailAddress, utcNow);
    }

    public void SetMobileNumber(string mobileNumber, DateTime utcNow)
    {
      this.Claims.SetMobileNumber(mobileNumber, utcNow);
    }

    public DateTime CreationDate
    {
      get { return creationDate; }
    }
    #endregion

    #region ISerializable Members

    [System.Security.SecurityCritical]
    void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // The base call first adds the claim set to _serializationValues; the values below are added
      // next, and only LoadSerializationInfo at the end copies them all into info. Profile values
      // come from the claims, not the fields.
      GetObjectData(info, context);

      _serializationValues.SetValue("roles", roles);
      // Stored as ticks, so the DateTime kind is not kept; deserialization rebuilds it from the
      // ticks alone.
      _serializationValues.SetValue("creationDate", creationDate.Ticks);
      // As a side effect of serializing, the name field is overwritten with the user name from the
      // claims.
      name = this.Claims.GetUserName();
      _serializationValues.SetValue("name", this.Claims.GetUserName());
      _serializationValues.SetValue("description", this.Claims.GetComment());
      _serializationValues.SetValue("firstName", this.Claims.GetFirstName());
      _serializationValues.SetValue("lastName", this.Claims.GetLastName());
      _serializationValues.SetValue("title", this.Claims.GetTitle());
      _serializationValues.SetValue("email", this.Claims.GetEmail());
      _serializationValues.SetValue("builtIn", builtIn);
      _serializationValues.SetValue("id", id);
      _serializationValues.SetValue("repositoryId", RepositoryId);
      _serializationValues.SetValue("specialRoles", specialRoles);
      _serializationValues.SetValue("timeStamp", TimeStamp);
      _serializationValues.SetValue("isLocked", IsLocked);
      _serializationValues.SetValue("isApproved", IsApproved);
      _serializationValues.LoadSerializationInfo(info);
    }

    /// <summary>
    /// The base constructor runs first: it builds _serializationValues from info and loads the
    /// stored claim set if any. The reads below share that helper, and the claim checks see the
    /// loaded claims. Keys absent from a payload get defaults.
    /// </summary>
    private VGPrincipalInformation(SerializationInfo info, StreamingContext context)
      : base(info,context)
    {
      roles = _serializationValues.GetValue<VGRoleId[]>("roles");

      long ticks = _serializationValues.GetValue<long>("creationDate");
      creationDate = new DateTime(ticks);
      name = _serializationValues.GetValue<string>("name");
      if (_serializationValues.ContainsKey("repositoryId"))
      {
        repositoryId = _serializationValues.GetValue<string>("repositoryId");
      }
      else
      {
        // No stored key, so it is derived from the name the same way the constructors do.
        repositoryId = name.ToLowerInvariant();
      }
			description = _serializationValues.GetValue<string>("description");
			firstName = _serializationValues.GetValue<string>("firstName");
			lastName = _serializationValues.GetValue<string>("lastName");
			title = _serializationValues.GetValue<string>("title");
			
      if (_serializationValues.ContainsKey("email"))
      {
        email = _serializationValues.GetValue<string>("email");
      }

      builtIn = _serializationValues.GetValue<bool>("builtIn");

      if (_serializationValues.ContainsKey("id"))
      {
        id = _serializationValues.GetValue<Guid>("id");
      }
      else
      {
        // for compatibility with previous version, where the id is not set
        // the system has to compute another id
        id = Guid.NewGuid();
      }
      // A stored empty GUID is replaced by a fresh one as well.
      if (id == Guid.Empty)
        id = Guid.NewGuid();


      if (_serializationValues.ContainsKey("specialRoles"))
      {
        specialRoles = _serializationValues.GetValue<VGRoleId[]>("specialRoles");
      }
      else
      {
        specialRoles = new VGRoleId[] { };
      }

      if (_serializationValues.ContainsKey("timeStamp"))
      {
        // Going through the setter only sets the stamp, because newRepositoryId is still null at
        // this point.
        TimeStamp = _serializationValues.GetValue<DateTime>("timeStamp");
      }

      // A missing lock flag defaults to unlocked and a missing approval flag to approved.
      bool tempIsLock = false;
      if (_serializationValues.ContainsKey("isLocked"))
      {
        tempIsLock = _serializationValues.GetValue<bool>("isLocked");
      }

      bool tempIsApproved = true;
      if (_serializationValues.ContainsKey("isApproved"))
      {
        tempIsApproved = _serializationValues.GetValue<bool>("isApproved");
      }

      // compatibility for old principal with only a name
      // since we need at least the ID and the name to construct a principal
      this.Claims.ModuleName = IdentityModuleName;
      // Each missing claim is seeded from the value just read, so a payload without claims still
      // yields a full claim set.
      if (!Claims.ContainsKey("VG_ID"))
      {
        Claims.SetClaim(new IdentityModule.IdentityInformationOptions.VGIdentityIdReadOnlyClaim(repositoryId));
      }
      if (!Claims.ContainsKey("VG_UserName"))
      {
        Claims.SetClaim(new IdentityModule.IdentityInformationOptions.VGIdentityUserNameReadOnlyClaim(name));
      }

      // if empty initialized with old principal values 
      if (!Claims.ContainsKey("VG_Comment"))
      {
        VGIdentityCommentClaim c = new VGIdentityCommentClaim();
        c.Comment = this.description;
        Claims.SetClaim(c);
      }
      if (!Claims.ContainsKey("VG_FirstName"))
      {
        VGIdentityFirstNameClaim f = new VGIdentityFirstNameClaim();
        f.FirstName = this.firstName;
        Claims.SetClaim(f);
      }
      if (!Claims.ContainsKey("VG_LastName"))
      {
        VGIdentityLastNameClaim l = new VGIdentityLastNameClaim();
        l.LastName = this.lastName;
        Claims.SetClaim(l);
      }
      if (!Claims.ContainsKey("VG_Title"))
      {
        VGIdentityTitleClaim t = new VGIdentityTitleClaim();
        t.Title = this.title;
        Claims.SetClaim(t);
      }
      if (!Claims.ContainsKey("VG_Email"))
      {
        VGIdentityEmailClaim e = new VGIdentityEmailClaim();
        e.SetEmailAddress(this.email, this.TimeStamp);
        Claims.SetClaim(e);
      }
      else
      {
        // An email claim that exists but is blank is filled from the separately stored email when
        // that one has text.
        string serializedEmail = Claims.GetEmail();
        if (String.IsNullOrWhiteSpace(serializedEmail))
        {
          // older versions did not serialize the email in the claims
          if (!String.IsNullOrWhiteSpace(this.email))
          {
            Claims.SetEmail(this.email, this.TimeStamp);
          }
        }
      }

      if (!Claims.IsSupportedApproved())
      {
        Claims.SetClaim(new VGIdentityApprovalSystemClaim(tempIsApproved));
      }

      if (!Claims.IsSupportedLock())
      {
        Claims.SetClaim(new VGIdentityLockingSystemClaim(tempIsLock));
      }

      // The resolved flags are applied last through the properties, which pass them to the claim
      // set.
      this.IsLocked = tempIsLock;
      this.IsApproved = tempIsApproved;

    }
    #endregion


    #region VGIIdentityModuleUserIdentity Members

    /// <summary>
    /// Identity Module Name
    /// </summary>
    /// <value>Name of the module</value>
    public string IdentityModuleName { get { return "VGUSER"; } }

    /// <summary>
    /// Account IsLock
    /// </summary>
    [DefaultValue(true)]
    public bool IsLocked
    {
      // Both flags live only in the claim set; the class keeps no field for them.
      get { return Claims.GetIsLock(); }
      set { Claims.SetIsLock(value); }
    }

    /// <summary>
    /// Account IsApproved
    /// </summary>
    [DefaultValue(true)]
    public bool IsApproved
    {
      get { return Claims.GetIsApproved(); }
      set { Claims.SetIsApprouved(value); }
    }
    #endregion
  }
}
