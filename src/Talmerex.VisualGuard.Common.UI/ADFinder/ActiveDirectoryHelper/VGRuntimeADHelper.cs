/*
 * Connects the runtime's domain service to the WinForms finder without holding any state of its
 * own. For a search, it turns the object type and match mode chosen in the UI into search filter
 * flags. It then runs the search on the given location and converts each result into an ADEntityUI
 * row with an image. For the location tree, it builds TreeNode subtrees that contain only
 * locations, recursively, with each node tagged with its location object. Every call queries
 * Runtime.Domains again.
 */
#region

using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;

#endregion

namespace Talmerex.VisualGuard.Common.UI.ADFinder.ActiveDirectoryHelper;

internal class VGRuntimeADHelper
{
    internal static List<ADEntityUI> LoadADUsers(VGSecurityRuntime Runtime,
        VGIActiveDirectoryLocation vGActiveDirectoryDomain,
        ADHelperEnums.SelectedObjectOption ObjectOption,
        bool IsStartWith,
        string strSearchText)
    {
        // This starting value is overwritten by every case; any option outside User, Group and
        // Both ends up searching users whose names start with the text.
        var objectOption = VGActiveDirectorySearch.SearchFilter.Search_User | VGActiveDirectorySearch.SearchFilter.Search_StartWith;
        switch (ObjectOption)
        {
            case ADHelperEnums.SelectedObjectOption.User:
                if (IsStartWith == true)
                {
                    objectOption = VGActiveDirectorySearch.SearchFilter.Search_User |
                                   VGActiveDirectorySearch.SearchFilter.Search_StartWith;
                }
                else
                {
                    objectOption = VGActiveDirectorySearch.SearchFilter.Search_User |
                                   VGActiveDirectorySearch.SearchFilter.Search_Contains;
                }

                break;

            // For example, Group with IsStartWith false gives Search_Group | Search_Contains.
            case ADHelperEnums.SelectedObjectOption.Group:

                if (IsStartWith == true)
                {
                    objectOption = VGActiveDirectorySearch.SearchFilter.Search_Group |
                                   VGActiveDirectorySearch.SearchFilter.Search_StartWith;
                }
                else
                {
                    objectOption = VGActiveDirectorySearch.SearchFilter.Search_Group |
                                   VGActiveDirectorySearch.SearchFilter.Search_Contains;
                }

                break;
            // Both combines the user and group flags with a single match-mode flag.
            case ADHelperEnums.SelectedObjectOption.Both:

                if (IsStartWith == true)
                {
                    objectOption = VGActiveDirectorySearch.SearchFilter.Search_User |
                                   VGActiveDirectorySearch.SearchFilter.Search_Group |
                                   VGActiveDirectorySearch.SearchFilter.Search_StartWith;
                }
                else
                {
                    objectOption = VGActiveDirectorySearch.SearchFilter.Search_User |
                                   VGActiveDirectorySearch.SearchFilter.Search_Group |
                                   VGActiveDirectorySearch.SearchFilter.Search_Contains;
                }

                break;

            default:
                objectOption = VGActiveDirectorySearch.SearchFilter.Search_User | VGActiveDirectorySearch.SearchFilter.Search_StartWith;
                break;
        }

        return ConvertEntityIntoUI(
            Runtime.Domains.FindActiveDirectoryEntries(vGActiveDirectoryDomain, objectOption,
                strSearchText));
    }

    /// <summary>
    /// Builds one node per top-level location of the domain; when Locations is null, the list is
    /// empty.
    /// </summary>
    internal static List<TreeNode> LoadLocations(VGActiveDirectoryDomain domain)
    {
        List<TreeNode> locations = new List<TreeNode>();

        if (domain.Locations != null)
        {
            foreach (VGActiveDirectoryLocation location in domain.Locations)
            {
                TreeNode locationNode = CreateLocationNode(location);
                locations.Add(locationNode);
            }
        }

        return locations;
    }

    /// <summary>
    /// Strips the name up to the first '=', so "OU=Finance" gives "Finance", and uses the result
    /// both as the text and as the Name key. It then recurses into child locations. Children that
    /// are not locations are skipped, so the tree shows only containers.
    /// </summary>
    private static TreeNode CreateLocationNode(VGActiveDirectoryLocation location)
    {
        var name = location.Name;
        name = name.Remove(0, name.IndexOf("=") + 1);
        TreeNode locationNode = new TreeNode(name)
        {
            Name = name,
            ImageKey = "OU",
            SelectedImageKey = "OU",
            Tag = location
        };

        if (location.Children != null)
        {
            foreach (VGIActiveDirectoryEntity child in location.Children)
            {
                if (child is not VGActiveDirectoryLocation childLocation)
                {
                    continue;
                }

                locationNode.Nodes.Add(CreateLocationNode(childLocation));
            }
        }

        return locationNode;
    }

    internal static List<VGActiveDirectoryDomain> LoadDomains(VGSecurityRuntime Runtime)
    {
        return Runtime.Domains.GetAllActiveDirectoryDomains();
    }

    /// <summary>
    /// Produces exactly one row per entity, in input order. Users and groups get their fields
    /// copied. Any other entity keeps only what the ADEntityUI constructor sets, plus the group
    /// image.
    /// </summary>
    private static List<ADEntityUI> ConvertEntityIntoUI(List<VGActiveDirectoryEntity> entities)
    {
        var adEntityUis = new List<ADEntityUI>();
        foreach (var item in entities)
        {
            var UI = new ADEntityUI(item);
            adEntityUis.Add(UI);
            // For users and groups, the branches below set the same image again.
            UI.Img = CommonUIHelper.GetImage(item is VGActiveDirectoryUser);

            if (item is VGActiveDirectoryUser adUser)
            {
                UI.LoginName = adUser.LoginName;
                UI.DisplayName = adUser.DisplayName;
                UI.EmailAddress = adUser.EmailAddress;
                UI.Description = adUser.Description;
                UI.ContainerName = adUser.Name;
                UI.InFolder = adUser.Path;
                UI.ObjectCategory = "user";
                UI.Img = CommonUIHelper.GetImage(true);
                UI.bytesObjectSID = adUser.Sid;
                UI.UserName = adUser.Username;
            }
            else if (item is VGActiveDirectoryGroup group)
            {
                // Groups have no login, display or user name of their own, so the group name fills
                // all of these fields, and the email and description are left unset.
                UI.LoginName = group.Name;
                UI.DisplayName = group.Name;
                UI.ContainerName = group.Name;
                UI.InFolder = group.Path;
                UI.ObjectCategory = "group";
                UI.Img = CommonUIHelper.GetImage(false);
                UI.bytesObjectSID = group.Sid;
                UI.UserName = group.Name;
            }
        }

        return adEntityUis;
    }
}
