/*
 * Holds one application's role and group data kept in a user session: the selection modes, the
 * full granted and contextual lists, and the chosen subsets.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.App;
using System;
using System.Collections.Generic;


namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers.Session;

[Serializable]
public class VGApplicationContextInformation
{
    public VGApplicationContextInformation()
    {
        AllContextualGroups = new List<VGContextualGroup>();
        AllGrantedGroups = new List<VGGrantedGroup>();
        AllGrantedRoles = new List<VGGrantedRole>();

    }

    public VGRoleSelectionMode RoleSelectionMode { get; set; }
    public VGGroupSelectionMode GroupSelectionMode { get; set; }

    public List<VGGrantedRole> AllGrantedRoles { get; set; }
    public List<VGGrantedGroup> AllGrantedGroups { get; set; }

    public List<VGContextualGroup> AllContextualGroups { get; set; }
    /// <summary>
    /// Unlike the All lists, the two Selected lists are not created by the constructor and stay
    /// null until assigned.
    /// </summary>
    public List<VGContextualGroup> SelectedContextualGroups { get; set; }
    public List<VGGrantedRole> SelectedGrantedRoles { get; set; }
}
