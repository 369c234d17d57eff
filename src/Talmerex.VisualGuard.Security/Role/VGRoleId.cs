/*
 * Identifies a role by a role GUID and an application GUID. It also carries an original id, a
 * lazily built repository key string and a flag for assignment to descendant groups. Equality and
 * hashing use only the role and application ids, so instances that differ only in original id or
 * flag compare equal. Static instances tied to the unknown-application id name the built-in
 * special roles, and the predicates match them by role id alone, whatever the application. Custom
 * serialization writes four values and accepts payloads that lack the original id or the flag.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

namespace Talmerex.VisualGuard.Security.Role
{
  /// <summary>
  /// Identificator to identify the process of a role
  /// </summary>
  [Serializable]
  [EditorBrowsable(EditorBrowsableState.Never)]
  [DebuggerDisplayAttribute("Role={RoleId},App={AppId}")]
  public sealed class VGRoleId : ISerializable
  {
    #region Private static field

    /// <summary>
    /// Application id that marks a role whose application is unknown; IsApplicationUnknown compares
    /// against it.
    /// </summary>
    static internal readonly Guid _unknownAppId = new Guid("4AD591B4-401F-46e7-8532-455D301D16D0");
    /// <summary>
    /// Role id shared by both membership predicates and by GetMembershipRoleForApplicationId.
    /// </summary>
    static internal readonly Guid _membershipRoleId = new Guid("3B6DF120-ABF3-4238-BF24-D5D5A423204F");


    /// <summary>
    /// Built-in roles, all on the unknown-application id; only their role ids are used by the
    /// predicates below.
    /// </summary>
    static internal readonly VGRoleId _auditorRoleId = new VGRoleId(_unknownAppId, new Guid("598510b2-0377-4399-a9a8-b637984435a8"), Guid.Empty);
    static internal readonly VGRoleId _developerRoleId = new VGRoleId(_unknownAppId, new Guid("846cb961-9d26-40e1-9c51-4f9ce2f4e95e"), Guid.Empty);
    static internal readonly VGRoleId _developerDeployerRoleId = new VGRoleId(_unknownAppId, new Guid("c9de3a5c-969f-4073-b6fa-63ce32e76a9e"), Guid.Empty);
    static internal readonly VGRoleId _masterAdminRoleId = new VGRoleId(_unknownAppId, new Guid("5689CB14-FE04-4A93-A930-23F53E7184FA"), Guid.Empty);
    static internal readonly VGRoleId _restrictedAuditorRoleId = new VGRoleId(_unknownAppId, new Guid("77cec3ab-b41a-43b4-a32f-2969f08f57ca"), Guid.Empty);
    static internal readonly VGRoleId _restrictedDeveloperRoleId = new VGRoleId(_unknownAppId, new Guid("170eea85-a8cc-4b85-935e-126a24d90483"), Guid.Empty);
    static internal readonly VGRoleId _restrictedDeveloperDeployerRoleId = new VGRoleId(_unknownAppId, new Guid("bac43eeb-8096-4601-9bd4-ad48749fc25c"), Guid.Empty);
    static internal readonly VGRoleId _restrictedUserAdministratorRoleId = new VGRoleId(_unknownAppId, new Guid("420de041-c853-4b00-98b4-801ce8ff8aaf"), Guid.Empty);
    static internal readonly VGRoleId _userAdministratorRoleId = new VGRoleId(_unknownAppId, new Guid("f01789bf-ac20-441f-a82d-1d6bc8c5d757"), Guid.Empty);
    #endregion

    #region Private member of the class

    /// <summary>
    /// Identifier of the application of the role
    /// </summary>
    private Guid _appId;

    /// <summary>
    /// Identifier of the role
    /// </summary>
    private Guid _roleId;

    /// <summary>
    /// Cache for RepositoryId. GetObjectData does not write it, so it is rebuilt lazily after
    /// deserialization.
    /// </summary>
    [NonSerialized]
    string repositoryId;



    /// <summary>
    /// Id of the role in the local repository
    /// </summary>
    private Guid _originalid;
    #endregion

    /// <summary>
    /// Stores the three ids as given; the descendant flag keeps its initializer value of true.
    /// </summary>
    public VGRoleId(Guid appId, Guid roleId, Guid originalId)
    {
      _appId = appId;
      _roleId = roleId;
      _originalid = originalId;
    }

    /// <summary>
    /// Leaves the application id empty, so IsIdForSharedRole is true for the result.
    /// </summary>
    public VGRoleId(Guid roleId)
      : this(Guid.Empty, roleId, Guid.Empty) { }

    internal static VGRoleId CreateRoleIdWithUnknownApp(Guid roleId)
    {
      return new VGRoleId(_unknownAppId, roleId, Guid.Empty);
    }

    #region Public properties
    /// <summary>
    /// Identifier of the role
    /// </summary>
    public Guid RoleId
    {
      get { return _roleId; }
    }

    public Guid OriginalId
    {
      get { return _originalid; }
    }

    /// <summary>
    /// Identifier of the application
    /// </summary>
    public Guid AppId
    {
      get { return _appId; }
      // Changing AppId changes Equals and GetHashCode, so an instance already held in a hash-based
      // collection would no longer be found after the change.
      set { _appId = value; }
    }

    public bool IsApplicationUnknown
    {
      get { return AppId == _unknownAppId; }
    }

    public bool IsIdForSharedRole
    {
      get { return AppId == Guid.Empty; }
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Equal operator
    /// </summary>
    /// <param name="a"></param>
    /// <param name="b"></param>
    /// <returns></returns>
    public static bool operator ==(VGRoleId a, VGRoleId b)
    {
      // The same reference, including both null, is equal, and exactly one null is unequal.
      // Otherwise the role and application ids decide, and the original id and flag are ignored.
      if (ReferenceEquals(a, b))
      {
        return true;
      }
      else if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
      {
        return false;
      }

      return a.RoleId == b.RoleId && a._appId == b._appId;
    }

    /// <summary>
    /// Differ operator
    /// </summary>
    /// <param name="a"></param>
    /// <param name="b"></param>
    /// <returns></returns>
    public static bool operator !=(VGRoleId a, VGRoleId b)
    {
      return (!(a == b));
    }
    #endregion

    #region Overrided method

    /// <summary>
    /// Matches operator ==; any object that is not a VGRoleId is unequal.
    /// </summary>
    public override bool Equals(object o)
    {
      if (o == null)
      {
        return false;
      }

      VGRoleId v = o as VGRoleId;
      if (v == null)
      {
        return false;
      }
      return RoleId == v.RoleId && AppId == v.AppId;
    }

    public bool Equals(VGRoleId id)
    {
      // Here id == null uses the overloaded operator, which is true only for a null reference.
      if (id == null) return false;
      return RoleId == id.RoleId && AppId == id.AppId;
    }

    /// <summary>
    /// Get Hash code
    /// </summary>
    /// <returns></returns>
    public override int GetHashCode()
    {
      // Sums the two GUID hashes; in an unchecked context overflow wraps around. Equal instances
      // share both ids, so their hashes match.
      return RoleId.GetHashCode() + AppId.GetHashCode();
    }
    #endregion

    #region Role predicate
    /// <summary>
    /// Each predicate compares the role id only, so a role with a matching role id counts from any
    /// application.
    /// </summary>
    public bool IsMasterAdminRole { get { return this.RoleId == _masterAdminRoleId.RoleId; } }
    public bool IsAuditor { get { return this.RoleId == _auditorRoleId.RoleId; } }
    public bool IsDeveloper { get { return this.RoleId == _developerRoleId.RoleId; } }
    public bool IsDeveloperDeployer { get { return this.RoleId == _developerDeployerRoleId.RoleId; } }
    public bool IsRestrictedAuditor { get { return this.RoleId == _restrictedAuditorRoleId.RoleId; } }
    public bool IsRestrictedDeveloper { get { return this.RoleId == _restrictedDeveloperRoleId.RoleId; } }
    public bool IsRestrictedDeveloperDeployer { get { return this.RoleId == _restrictedDeveloperDeployerRoleId.RoleId; } }
    public bool IsRestrictedUserAdministrator { get { return this.RoleId == _restrictedUserAdministratorRoleId.RoleId; } }
    public bool IsUserAdministrator { get { return this.RoleId == _userAdministratorRoleId.RoleId; } }
    /// <summary>
    /// Both membership predicates test the same role id.
    /// </summary>
    public bool IsMembershipManagerRole { get { return RoleId == _membershipRoleId; } }
    public bool IsMembershipRole { get { return RoleId == _membershipRoleId; } }

    /// <summary>
    /// True when the role id matches any built-in role or the membership role id.
    /// </summary>
    public bool IsSpecialRole
    {
      get
      {
        return this.IsAuditor ||
            this.IsDeveloper ||
            this.IsDeveloperDeployer ||
            this.IsMasterAdminRole ||
            this.IsMembershipManagerRole ||
            this.IsMembershipRole ||
            this.IsRestrictedAuditor ||
            this.IsRestrictedDeveloper ||
            this.IsRestrictedDeveloperDeployer ||
            this.IsRestrictedUserAdministrator ||
            this.IsUserAdministrator
            ;
      }
    }

    #endregion


    #region ISerializable Members

    public static VGRoleId MasterAdministratorRole
    {
      get
      {
        return _masterAdminRoleId;
      }
    }

    internal static VGRoleId GetMembershipRoleForApplicationId(Guid appId)
    {
      // Pairs the membership role id with the given application, with an empty original id.
      return new VGRoleId(appId, VGRoleId.MembershipManagerRoleId, Guid.Empty);
    }

    public static Guid MembershipManagerRoleId
    {
      get
      {
        return _membershipRoleId;
      }
    }

    [SecurityCritical]
    void ISerializable.GetObjectData(
                SerializationInfo info, StreamingContext context)
    {
      // Writes role id, application id, original id and descendant flag; the cached repository key
      // is left out.
      info.AddValue("_roleId", _roleId);
      info.AddValue("_appId", _appId);
      info.AddValue("_originalid", _originalid);
      info.AddValue("_isRoleAssignedToDescendantGroups", _isRoleAssignedToDescendantGroups);
    }

    private VGRoleId(SerializationInfo info, StreamingContext context)
    {
      _roleId = (Guid)info.GetValue("_roleId", typeof(Guid));
      _appId = (Guid)info.GetValue("_appId", typeof(Guid));
      // A payload without an original id gets an empty GUID, since any exception from the lookup
      // is caught.
      try
      {
        _originalid = (Guid)info.GetValue("_originalid", typeof(Guid));
      }
      catch (Exception)
      {
        _originalid = Guid.Empty;
      }

      // A payload without the flag gets true, the same as the field initializer.
      try
      {
        _isRoleAssignedToDescendantGroups = (bool)info.GetValue("_isRoleAssignedToDescendantGroups", typeof(bool));
      }
      catch (Exception)
      {
        _isRoleAssignedToDescendantGroups = true;
      }

    }
    #endregion

    /// <summary>
    /// The role id in the form used for the repository, ie one string representing the guid
    /// </summary>
    internal string RepositoryId
    {
      get
      {
        // Built once from the role id with Guid.ToString(), which gives the hyphenated lowercase
        // form, and then cached.
        if ( repositoryId == null)
          repositoryId = _roleId.ToString();

        return repositoryId;
      }
    }

    /// <summary>
    /// Defaults to true for new instances and for payloads lacking the value.
    /// </summary>
    bool _isRoleAssignedToDescendantGroups = true;

    /// <summary>
    /// Indicate if the role should be assigned to all descendant .
    /// With this option, user groups wil be connected to the role but not
    /// their descendant.
    /// Notice that this doesn't apply to user directly, since in this case the direction
    /// role assignement doesn't change
    /// </summary>
    public bool IsRoleAssignedToDescendantGroups
    {
      get
      {
        return _isRoleAssignedToDescendantGroups;
      }
      set
      {
        _isRoleAssignedToDescendantGroups = value;
      }
    }
  }
}
