/*
 * Gives a UI the selected Active Directory location, a tree of all domains with their locations,
 * and a search limited to that location. The selection is resolved lazily on the first read. It
 * defaults to the first domain the runtime returns. If a repository with a non-empty Id maps to a
 * cached AD entity, the domain or location with that entity's Id replaces the default.
 * SelectedADLocationFullPath, SelectedADLocationName and LoadADEntities all read
 * SelectedADLocation, so the first call to any of them may load domains and throw when none exist.
 * The display name is cached separately from the location.
 */
#region

using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Membership;

#endregion

namespace Talmerex.VisualGuard.Common.UI.ADFinder.ActiveDirectoryHelper;

public class VGCommonADHelper
{
    /// <summary>
    /// May be null, and its Id may be empty; in both cases the selection stays on the first domain.
    /// </summary>
    private VGRepository _repository;
    /// <summary>
    /// Null until the first read or an explicit set; once filled, the lookup never runs again.
    /// </summary>
    private VGIActiveDirectoryLocation _SelectedADLocation;
    /// <summary>
    /// Once filled, this name is kept even if SelectedADLocation is later set to another location;
    /// set it to null or empty to have it recomputed.
    /// </summary>
    private string _SelectedADLocationName;

    public VGCommonADHelper(VGSecurityRuntime runtime, VGRepository repository)
    {
        Runtime = runtime;
        _repository = repository;
    }

    public VGSecurityRuntime Runtime { get; set; }

    public VGIActiveDirectoryLocation SelectedADLocation
    {
        get
        {
            if (_SelectedADLocation == null)
            {
                var domains = VGRuntimeADHelper.LoadDomains(Runtime);

                if (domains.Count == 0)
                {
                    // The field is still null at this point, so every later read retries the load
                    // and throws again while no domain exists.
                    throw new Exception("No Domain Found!!!!");
                }

                // ⭐ default
                _SelectedADLocation = domains[0];

                // Any failure while mapping the repository to a location is traced, and the first
                // domain stays selected.
                try
                {
                    if (_repository != null)
                    {
                        var differenceId = Guid.Empty != _repository?.Id;
                        if (differenceId)
                        {
                            // The repository Id selects a cached entity, and that entity's own Id
                            // is then searched for in the domain tree.
                            var entity = Runtime.Cache.ActiveDirectoryEntity.GetEntityById(_repository.Id);

                            if (entity != null && Guid.Empty != entity.Id)
                            {
                                var foundLocation = FindLocationById(entity.Id, domains);

                                if (foundLocation != null)
                                {
                                    _SelectedADLocation = foundLocation;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }

            return _SelectedADLocation;
        }

        set => _SelectedADLocation = value;
    }

    /// <summary>
    /// Reading this triggers the lazy resolution of SelectedADLocation.
    /// </summary>
    public string SelectedADLocationFullPath => SelectedADLocation.Path;

    public string SelectedADLocationName
    {
        get
        {
            if (string.IsNullOrEmpty(_SelectedADLocationName))
            {
                if (SelectedADLocation is VGActiveDirectoryDomain domain)
                {
                    _SelectedADLocationName = domain.Name;
                }
                else if (SelectedADLocation is VGActiveDirectoryLocation location)
                {
                    _SelectedADLocationName = location.Name;
                }
                else
                {
                    _SelectedADLocationName = SelectedADLocation.Name;
                }
            }

            // Drops everything up to the first '='. For example, "OU=Sales" gives "Sales". With no
            // '=', IndexOf returns -1, Remove(0, 0) runs and the name comes back whole. The cache
            // keeps the unstripped name.
            var index = _SelectedADLocationName.IndexOf("=");
            return _SelectedADLocationName.Remove(0, index + 1);
        }
        set => _SelectedADLocationName = value;
    }

    //fill in all location trees
    public TreeNode LoadLocationTreeNode()
    {
        try
        {
            // Each domain node is named after its domain and tagged with the domain object, so the
            // selected node leads back to the location to search.
            var rootTreenode = new TreeNode("Locations");
            foreach (var domain in VGRuntimeADHelper.LoadDomains(Runtime))
            {
                var nodeDomain = new TreeNode(domain.Name);
                nodeDomain.Name = domain.Name;
                nodeDomain.Tag = domain;
                if (domain.DomainType == VGDomainType.EntraID)
                {
                    try
                    {
                        // Entra ID domains get their own icon; all other domain types use
                        // "Network".
                        nodeDomain.ImageKey = "MSEntraIcon.png";
                        nodeDomain.SelectedImageKey = "MSEntraIcon.png";
                    }
                    catch (Exception e)
                    {
                        nodeDomain.ImageKey = "Network";
                        nodeDomain.SelectedImageKey = "Network";
                    }
                }
                else
                {
                    nodeDomain.ImageKey = "Network";
                    nodeDomain.SelectedImageKey = "Network";
                    
                }

                // The location subtree of each domain comes from VGRuntimeADHelper.LoadLocations.
                foreach (var node in VGRuntimeADHelper.LoadLocations(domain))
                {
                    nodeDomain.Nodes.Add(node);
                }

                rootTreenode.Nodes.Add(nodeDomain);
            }

            return rootTreenode;
        }
        catch (ActiveDirectoryServerDownException ex)
        {
            throw ex;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Searches only under SelectedADLocation, so the first call may resolve the selection and
    /// throw if no domain exists.
    /// </summary>
    public List<ADEntityUI> LoadADEntities(ADHelperEnums.SelectedObjectOption ObjectOption, bool IsStartWith,
        string strSearchText)
    {
        return VGRuntimeADHelper.LoadADUsers(Runtime, SelectedADLocation, ObjectOption, IsStartWith, strSearchText);
    }
    /// <summary>
    /// Walks the tree depth-first in list order and returns the first domain or location whose Id
    /// matches. For each entity it checks the entity itself before recursing into its Children.
    /// Null entries are skipped, and a null list or no match gives null.
    /// </summary>
    private VGIActiveDirectoryLocation FindLocationById(Guid id, IEnumerable<VGActiveDirectoryEntity> entities)
    {
        if (entities == null)
        {
            return null;
        }

        foreach (var entity in entities)
        {
            if (entity == null)
            {
                continue;
            }

            // domaine racine
            if (entity is VGActiveDirectoryDomain domain && domain.Id == id)
            {
                return domain;
            }

            // location / OU
            if (entity is VGActiveDirectoryLocation location && location.Id == id)
            {
                return location;
            }

            // 🔥 recherche récursive
            var found = FindLocationById(id, entity.Children);
            if (found != null)
            {
                return found;
            }
        }

        return null;
    }
}
