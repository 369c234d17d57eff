#region

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Principal;

#endregion

namespace Talmerex.VisualGuard.Common.UI.ADPicker;

#region Relay

/// <summary>
///     Options that control the operation of the object picker dialog box
/// </summary>
/// <remarks>
///     Options are based on the property settings of this class
/// </remarks>
[Flags]
public enum adPickerOptions
{
    /// <summary>
    /// Values follow the Windows object picker flags and are passed on as raw integers, so they
    /// must not be renumbered.
    /// </summary>
    DSOP_FLAG_MULTISELECT = 0x00000001,
    DSOP_FLAG_SKIP_TARGET_COMPUTER_DC_CHECK = 0x00000002,
}

/// <summary>
///     Enumeration flags that indicate the types of objects that the object picker user interface (UI) and the DsGetObjectPickerList method display.
/// </summary>
/// <remarks>
///     The object selection UI and DsGetObjectPickerList methods enumerate objects on the scope.
///     Then, they filter the list that is returned to contain only objects that match the values set in this enumeration.
/// </remarks>
[Flags]
public enum adPickerDownlevelFilter
{
    /// <summary>
    ///     Include user objects in the enumeration.
    ///     This applies to all objects that inherit from the user object in the Active Directory Schema
    ///     (for example, Microsoft Exchange containers that have security principal inheritance).
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_USERS = 0x00000001,

    /// <summary>
    ///     Include local groups in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_LOCAL_GROUPS = 0x00000002,

    /// <summary>
    ///     Include global groups in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_GLOBAL_GROUPS = 0x00000004,

    /// <summary>
    ///     Include computers in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_COMPUTERS = 0x00000008,

    /// <summary>
    ///     Include well-known security principals in the enumeration.
    /// </summary>
    /// <remarks>
    ///     A well-known principal is understood to be a simple group between the Everyone,
    ///     Interactive, Batch, and Authenticated users, and specific to the operating system architecture on the SID level.
    /// </remarks>
    DSOP_DOWNLEVEL_FILTER_WORLD = 0x00000010,

    /// <summary>
    ///     Include authenticated users in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_AUTHENTICATED_USER = 0x00000020,

    /// <summary>
    ///     Include anonymous logon users in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_ANONYMOUS = 0x00000040,

    /// <summary>
    ///     Include batch logon user accounts in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_BATCH = 0x00000080,

    /// <summary>
    ///     Include creator owner SIDs in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_CREATOR_OWNER = 0x00000100,

    /// <summary>
    ///     Include creator group SIDs in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_CREATOR_GROUP = 0x00000200,

    /// <summary>
    ///     Include dialup user accounts in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_DIALUP = 0x00000400,

    /// <summary>
    ///     Include interactive logon user accounts in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_INTERACTIVE = 0x00000800,

    /// <summary>
    ///     Include network logon user accounts in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_NETWORK = 0x00001000,

    /// <summary>
    ///     Include service accounts in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_SERVICE = 0x00002000,

    /// <summary>
    ///     Include the local system user account in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_SYSTEM = 0x00004000,

    /// <summary>
    ///     Exclude built-in groups that are only applicable to the local scope.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_EXCLUDE_BUILTIN_GROUPS = 0x00008000,

    /// <summary>
    ///     Include terminal server user accounts in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_TERMINAL_SERVER = 0x00010000,


    /// <summary>
    ///     Include all well-known security principals in the enumeration.
    ///     This flag must be used in conjunction with one or more of the following values:
    ///     DSOP_DOWNLEVEL_FILTER_ANONYMOUS, DSOP_DOWNLEVEL_FILTER_AUTHENTICATED_USER, DSOP_DOWNLEVEL_FILTER_BATCH, and so on.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_ALL_WELLKNOWN_SIDS = unchecked((int)0x00020000),

    /// <summary>
    ///     Include local service accounts accounts in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_LOCAL_SERVICE = unchecked((int)0x00040000),


    /// <summary>
    ///     Include network service accounts accounts in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_NETWORK_SERVICE = unchecked((int)0x00080000),


    /// <summary>
    ///     Include remote logon accounts accounts in the enumeration.
    /// </summary>
    DSOP_DOWNLEVEL_FILTER_REMOTE_LOGON = unchecked((int)0x00100000),
}

/// <summary>
///     Enumeration flags that indicate the types of objects that the object picker user interface (UI) and DsGetObjectPickerList method display.
/// </summary>
/// <remarks>
///     The object selection UI and DsGetObjectPickerList methods enumerate objects on the scope.
///     Then, they filter the list that is returned to contain only objects that match the values set in this enumeration.
/// </remarks>
[Flags]
public enum adPickerUplevelFilter
{
    /// <summary>
    ///     Include advanced-mode objects in the enumeration, such as objects that have the MSDS_STRICT_REPLICA_NOT_FOUND or MSDS_NON_SECURITY_GROUP_EXTENDED_CLASS.
    ///     (For more namespace, refer to the Platform SDK: DSUI Schema.)
    /// </summary>
    DSOP_FILTER_INCLUDE_ADVANCED_VIEW = 0x00000001,


    /// <summary>
    ///     Include user objects in the enumeration.
    ///     This applies to all objects that inherit from the user object in the Active Directory Schema (for example, Microsoft Exchange containers with security principal inheritance).
    /// </summary>
    DSOP_FILTER_USERS = 0x00000002,


    /// <summary>
    ///     Include built-in groups in the enumeration.
    /// </summary>
    DSOP_FILTER_BUILTIN_GROUPS = 0x00000004,


    /// <summary>
    ///     Include well-known security principals in the enumeration.
    /// </summary>
    /// <remarks>
    ///     A well-known principal is understood to be a simple group between the Everyone,
    ///     Interactive, Batch, and Authenticated users and specific to the operating system architecture. The SID row value is not known.
    /// </remarks>
    DSOP_FILTER_WELL_KNOWN_PRINCIPALS = 0x00000008,


    /// <summary>
    ///     Include universal group-based distribution lists in the enumeration.
    /// </summary>
    DSOP_FILTER_UNIVERSAL_GROUPS_DL = 0x00000010,

    /// <summary>
    ///     Include universal group-based security principals in the enumeration.
    /// </summary>
    DSOP_FILTER_UNIVERSAL_GROUPS_SE = 0x00000020,


    /// <summary>
    ///     Include global group-based distribution lists in the enumeration.
    /// </summary>
    DSOP_FILTER_GLOBAL_GROUPS_DL = 0x00000040,


    /// <summary>
    ///     Include global group-based security principals in the enumeration.
    /// </summary>
    DSOP_FILTER_GLOBAL_GROUPS_SE = 0x00000080,


    /// <summary>
    ///     Include domain local group-based distribution lists in the enumeration.
    /// </summary>
    DSOP_FILTER_DOMAIN_LOCAL_GROUPS_DL = 0x00000100,


    /// <summary>
    ///     Include domain local group-based security principals in the enumeration.
    /// </summary>
    DSOP_FILTER_DOMAIN_LOCAL_GROUPS_SE = 0x00000200,


    /// <summary>
    ///     Include contact objects in the enumeration.
    /// </summary>
    DSOP_FILTER_CONTACTS = 0x00000400,


    /// <summary>
    ///     Include computers in the enumeration.
    /// </summary>
    DSOP_FILTER_COMPUTERS = 0x00000800,
}

/// <summary>
///     Values that specify the types of scopes the object picker supports.
/// </summary>
[Flags]
public enum adPickerScopeType
{
    /// <summary>
    ///     Supports target computer objects on a computer joined to a Windows NT 4.0 or later operating system domain.
    /// </summary>
    /// <remarks>
    ///     Objects on this scope are enumerated by using the local Security Accounts Manager (SAM) and the LSA.
    /// </remarks>
    /// <remarks>
    ///     The DSOP_FLAG_SKIP_TARGET_COMPUTER_DC_CHECK value cannot be set
    ///     because the target computer does not have a logon session
    ///     on the domain if this value is set.
    ///     Only local objects should be set on this scope.
    /// </remarks>
    DSOP_SCOPE_TYPE_TARGET_COMPUTER = 0x00000001,

    /// <summary>
    ///     Supports objects on the domain of a computer joined to a loggable Windows 2000/ .NET Server-based domain.
    ///     <para>ADs objects whose ADsPath starts with LDAP are not supported in this scope.</para>
    /// </summary>
    ///  <remarks>
    ///     The DSOP_FLAG_SKIP_TARGET_COMPUTER_DC_CHECK value cannot be set
    ///     because the target computer does not have a logon session
    ///     on the domain if this value is set.
    ///     Only objects on the same domain as the target computer should be set on this scope.
    /// </remarks>
    DSOP_SCOPE_TYPE_UPLEVEL_JOINED_DOMAIN = 0x00000002,


    /// <summary>
    ///     Supports objects on the domain of a computer joined to a Windows NT 4.0 domain.
    /// </summary>
    /// <remarks>
    ///     The DSOP_FLAG_SKIP_TARGET_COMPUTER_DC_CHECK value cannot be set
    ///     because the target computer does not have a logon session
    ///     on the domain if this value is set.
    ///     Only objects on the same domain as the target computer should be set on this scope.
    /// </remarks>
    DSOP_SCOPE_TYPE_DOWNLEVEL_JOINED_DOMAIN = 0x00000004,


    /// <summary>
    ///     Supports objects on the enterprise domain of a computer joined to a loggable Windows 2000/ .NET Server-based domain.
    ///     <para>ADs objects whose ADsPath starts with LDAP are not supported in this scope.</para>
    /// </summary>
    /// <remarks>
    ///     The DSOP_FLAG_SKIP_TARGET_COMPUTER_DC_CHECK value cannot be set
    ///     because the target computer does not have a logon session
    ///     on the domain if this value is set.
    ///     Only objects on the same domain as the target computer should be set on this scope.
    /// </remarks>
    DSOP_SCOPE_TYPE_ENTERPRISE_DOMAIN = 0x00000008,


    /// <summary>
    ///     Supports objects in the global catalog of a computer joined to a loggable Windows 2000/ .NET Server-based domain.
    ///     <para>ADs objects whose ADsPath starts with LDAP are not supported in this scope.</para>
    /// </summary>
    /// <remarks>
    ///     The DSOP_FLAG_SKIP_TARGET_COMPUTER_DC_CHECK value cannot be set
    ///     because the target computer does not have a logon session
    ///     on the domain if this value is set.
    ///     Only objects on the same domain as the target computer should be set on this scope.
    /// </remarks>
    DSOP_SCOPE_TYPE_GLOBAL_CATALOG = 0x00000010,


    /// <summary>
    ///     Supports objects on a trusted external loggable Windows 2000/ .NET Server-based domain.
    ///     <para>ADs objects whose ADsPath starts with LDAP are not supported in this scope.</para>
    /// </summary>
    DSOP_SCOPE_TYPE_EXTERNAL_UPLEVEL_DOMAIN = 0x00000020,


    /// <summary>
    ///     Supports objects on a trusted external Windows NT 4.0 or earlier domain.
    /// </summary>
    DSOP_SCOPE_TYPE_EXTERNAL_DOWNLEVEL_DOMAIN = 0x00000040,


    /// <summary>
    ///     Supports objects on a computer that is not joined to a domain.
    /// </summary>
    DSOP_SCOPE_TYPE_WORKGROUP = 0x00000080,


    /// <summary>
    ///     Supports objects that the user specifies on the logi window of a server running Windows 2000 or .NET Server.
    /// </summary>
    DSOP_SCOPE_TYPE_USER_ENTERED_UPLEVEL_SCOPE = 0x00000100,


    /// <summary>
    ///     Supports objects that the user specifies on the logi window of a server running Windows NT 4.0 or earlier.
    /// </summary>
    DSOP_SCOPE_TYPE_USER_ENTERED_DOWNLEVEL_SCOPE = 0x00000200,
}

/// <summary>
///     Values that specify the way the object picker presents the object's paths.
/// </summary>
[Flags]
public enum adPickerScopeFormat
{
    /// <summary>
    ///     The scope is the starting scope presented in the object picker dialog box.
    /// </summary>
    DSOP_SCOPE_FLAG_STARTING_SCOPE = 0x00000001,

    /// <summary>
    ///     Requests information about the scope using the WinNT provider.
    ///     Regardless of the setting of this flag, DSOP_SCOPE_FLAG_WANT_DOWNLEVEL_BUILTIN_PATH is always included in the column set.
    /// </summary>
    DSOP_SCOPE_FLAG_WANT_PROVIDER_WINNT = 0x00000002,


    /// <summary>
    ///     Requests information about the scope using the LDAP provider.
    /// </summary>
    DSOP_SCOPE_FLAG_WANT_PROVIDER_LDAP = 0x00000004,


    /// <summary>
    ///     Requests information about the scope using the GC provider. 
    /// </summary>
    DSOP_SCOPE_FLAG_WANT_PROVIDER_GC = 0x00000008,


    /// <summary>
    ///     Requests the objectSID attribute which is used to create a valid SID path to the object on the scope.
    /// </summary>
    /// <remarks>
    ///     A SID path is a path to an active directory object of the objectSID attribute.
    ///     It can be used as part of a binding string to bind to an object using its well-known SID,
    ///     as a part of a DACL on another object to specify who has access to that object,
    ///     or as one of the "trustee" params on functions such as NetUserAdd.
    /// </remarks>
    DSOP_SCOPE_FLAG_WANT_SID_PATH = 0x00000010,


    /// <summary>
    ///     Requests the downlevelLogonName attribute in a format similar to an LDAP with the domain DNS name.
    ///     For example: downlevelLogonName is an array and is in one of the following forms:
    ///     - <SID_TYPE>://<SECURITY_IDENTIFIER>
    ///     - <PROVIDER>://<LOG_ON_NAME>
    ///     - <DownLevel_Domain_Name>/<Sam_Account_Name>
    /// </summary>
    DSOP_SCOPE_FLAG_WANT_DOWNLEVEL_BUILTIN_PATH = 0x00000020,


    /// <summary>
    ///     Perform the equivalent of DSOP_FILTER_USERS for uplevel scopes.
    /// </summary>
    DSOP_SCOPE_FLAG_DEFAULT_FILTER_USERS = 0x00000040,


    /// <summary>
    ///     Perform the equivalent of DSOP_FILTER_GLOBAL_GROUPS_SE and DSOP_FILTER_UNIVERSAL_GROUPS_SE,
    ///     for uplevel scopes, otherwise the setting of DSOP_DOWNLEVEL_FILTER_GLOBAL_GROUPS
    /// </summary>
    DSOP_SCOPE_FLAG_DEFAULT_FILTER_GROUPS = 0x00000080,


    /// <summary>
    ///     Perform the equivalent of DSOP_FILTER_COMPUTERS for uplevel scopes.
    /// </summary> 
    DSOP_SCOPE_FLAG_DEFAULT_FILTER_COMPUTERS = 0x00000100,


    /// <summary>
    ///     Perform the equivalent of DSOP_FILTER_CONTACTS for uplevel scopes.
    /// </summary> 
    DSOP_SCOPE_FLAG_DEFAULT_FILTER_CONTACTS = 0x00000200,
}

/// <summary>
///     The type of value members that can be returned from this dialog.
/// </summary>
public enum adPickerReturnFormat
{
    /// <summary>
    ///     name column.
    /// </summary>
    Name,
    /// <summary>
    ///     ADsPath column.
    /// </summary>
    ADsPath,
    /// <summary>
    ///     objectClass column.
    /// </summary>
    Class,
    /// <summary>
    ///     legacy win32 System.Security.Principal.SecurityIdentifier object.
    /// </summary>
    Object,
    /// <summary>
    ///     userPrincipalName where available, sAMAccountName otherwise.
    /// </summary>
    UPN,
}


#region Internal structures
/// <summary>
/// Represents the Structure used to Initialize a DS Object Picker. For internal use only
/// Refer to the platform SDK documentation for details on each member
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
internal struct dsopInitInfo
{
    /// <summary>
    /// Layout must match the native DSOP_INIT_INFO exactly; cbSize must hold the struct size before
    /// Initialize is called.
    /// </summary>
    public int cbSize;
    /// <summary>
    /// Null here targets the local computer; the string is marshalled as Unicode because of the
    /// CharSet setting.
    /// </summary>
    public string pwzTargetComputer;
    /// <summary>
    /// Number of entries at aDsScopeInfos; the native side reads that many elements, so the count
    /// and buffer must agree.
    /// </summary>
    public int cDsScopeInfos;
    /// <summary>
    /// Points to unmanaged or pinned memory that must stay valid until Initialize returns.
    /// </summary>
    public unsafe dsopScopeInitInfo* aDsScopeInfos;
    public int flOptions;
    public int cAttributesToFetch;
    /// <summary>
    /// Pointer to an array of cAttributesToFetch wide-string pointers naming extra attributes to
    /// return per selection.
    /// </summary>
    public unsafe short* apwzAttributeNames;
}

/// <summary>
/// Represents the Structure used to configure scopes supported by an object picker. For internal use only
/// Refer to the platform SDK documentation for details on each member
/// </summary>
internal struct dsopScopeInitInfo
{
    /// <summary>
    /// Has no StructLayout attribute, so the default sequential layout for structs applies; field
    /// order mirrors DSOP_SCOPE_INIT_INFO and must not change.
    /// </summary>
    public int cbSize;
    /// <summary>
    /// Holds adPickerScopeType bits for the scopes this entry covers.
    /// </summary>
    public int flType;
    /// <summary>
    /// Holds adPickerScopeFormat bits such as the starting scope and provider choice.
    /// </summary>
    public int flScope;
    public dsopFilter FilterFlags;
    /// <summary>
    /// Optional domain controller name as a null-terminated wide string; null lets the picker
    /// choose.
    /// </summary>
    public unsafe short* pwzDcName;
    public unsafe short* pwzADZPath;
    /// <summary>
    /// Written by the picker with the per-scope result code after Initialize; read it as an HRESULT
    /// to see why a scope failed.
    /// </summary>
    public unsafe void* hr;
}

/// <summary>
/// Represents a filter structure that specifies the filters to apply. For internal use only
/// Refer to the platform SDK documentation for details on each member
/// </summary>
internal struct dsopFilter
{
    public dsopUplevelFilter Uplevel;
    /// <summary>
    /// Holds adPickerDownlevelFilter bits for scopes that are not Active Directory.
    /// </summary>
    public int flDownlevel;
}

/// <summary>
/// Represents a uplevel filter structure that specifies the filters to apply. For internal use only
/// Refer to the platform SDK documentation for details on each member 
/// </summary>
internal struct dsopUplevelFilter
{
    /// <summary>
    /// Holds adPickerUplevelFilter bits for both mixed and native mode domains; the other two
    /// fields add bits for one mode only.
    /// </summary>
    public int flBothModes;
    public int flMixedModeOnly;
    public int flNativeModeOnly;
}

#endregion

#region COM interface definitions
/// <summary>
/// Represents the DsObjectpicker's COM interface. For internal use only
/// Refer to the platform SDK documentation for details on each method 
/// </summary>
[ComImport]
[System.Runtime.InteropServices.Guid("0c87e64e-3b7a-11d2-b9e0-00c04fd8dbf7")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
internal interface IDSObjectPicker
{
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Initialize([In] ref dsopInitInfo InitInfo);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void InvodeDialog([In] IntPtr hwndParent, ref IDataObject ppdoSelection);
}

#region IDataObject
/// <summary>
/// Local copy of the OLE IDataObject vtable with this file's own struct types; method order must
/// match the native interface.
/// </summary>
[ComImport]
[Guid("0000010E-0000-0000-C000-000000000046")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
internal interface IDataObject
{
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void GetData(ref formatetc pFormatc, ref stgMedium pStg);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void GetDataHere(ref formatetc pFormatc, ref stgMedium pStg);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void QueryGetData(ref formatetc pFormatc);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void GetCanonicalFormatEtc(ref formatetc pFormatcIn, ref formatetc pFormatcOut);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void SetData(ref formatetc pFormatc, ref stgMedium pStg,
        [MarshalAs(UnmanagedType.Bool)] bool fRelease);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void EnumFormatEtc(int dwDirection, ref IntPtr ppEnumFormat);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void DAdvise(ref formatetc pFormat, int advf, ref IntPtr pAdvSink, ref int pdfConnection);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void DUnadvise(int dwConnection);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void EnumDAdvise(ref IntPtr ppEnumAdvise);
}
#endregion
#region internal structures for idataobject
/// <summary>
/// Mirrors the native FORMATETC; the picker's selection is read with its registered clipboard
/// format and TYMED_HGLOBAL.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct formatetc
{
    public int cfFormat;
    public IntPtr ptd;
    public int dwAspect;
    public int lindex;
    public int tymed;
}

/// <summary>
/// Mirrors STGMEDIUM; an hGlobal returned by GetData belongs to the caller and must be freed with
/// ReleaseStgMedium.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct stgMedium
{
    public int tymed;
    public IntPtr hGlobal;
    public IntPtr pUnk;
}
#endregion
#endregion

#endregion
