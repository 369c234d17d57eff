/*
 * Contract for an application's stored description: its anonymous and default roles, type,
 * language, framework, version, membership access, portal id, selection modes and profile
 * attributes. It also brings in cloning, naming, versioning and ISerializable, so implementers
 * must supply GetObjectData. Most members are read-only, while Description, OtherAssemblies,
 * WebPortalId, the three selection modes and Attributes can be set.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Scripting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.App;

[EditorBrowsable(EditorBrowsableState.Never)]
public interface VGIApplicationInformation : ICloneable, VGINamedInformation, VGIInformation, ISerializable, VGISupportVersioning
{
    string Description { get; set;}
    string SecuredAssemblyPath { get; }
    VGLanguages Language { get; }
    VGRoleId AnonymousRole { get; }
    VGRoleId DefaultRole { get; }
    VGApplicationType ApplicationType { get; }
    Version Version { get; }
    VGMembershipAccessLevel MembershipAccessLevel { get; }
    VGRoleId AnonymousSystemRole { get; }
    string OtherAssemblies { get; set; }
    Guid WebPortalId { get; set; }
    VGGroupSelectionMode GroupSelectionMode { get; set; }
    VGRoleSelectionMode RoleSelectionMode { get; set; }
    VGGroupSelectionDisplayMode GroupSelectionDisplayMode { get; set; }
    List<VGApplicationProfileAttributeInformation> Attributes { get; set; }
    VGApplicationFrameworkType FrameworkType { get; }

}
