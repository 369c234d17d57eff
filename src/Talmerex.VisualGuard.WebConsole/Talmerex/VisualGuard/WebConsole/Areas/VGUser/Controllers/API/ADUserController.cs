/*
 * Serves a grid endpoint that searches Active Directory for users, groups or both and returns them
 * as ADUserEntity rows. GetData answers an empty result straight away when the grid sends no
 * filter; otherwise it hands the request to the base grid controller. FetchData receives the page
 * index and size. It reads search settings from the first filter element, resolves the domain and
 * location, and builds a search-flag combination. It then runs the paged directory query and maps
 * each user or group entry to a row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Principal;
using System.Web.Http;
using DevExtreme.AspNet.Mvc;
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Data.ResponseModel;
using Newtonsoft.Json.Linq;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.User;
using Talmerex.VisualGuard.WebConsole.Areas.VGUser.Models;
using Talmerex.VisualGuard.WebConsole.Engine;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGUser.Controllers.API
{
    /// <summary>
    /// Grid controller over ADUserEntity rows whose data comes from a live directory search rather
    /// than a stored list.
    /// </summary>
    public class ADUserController : VGWebApiGridControllerBase<ADUserEntity>
    {
        #region Method

        public override HttpResponseMessage GetData(DataSourceLoadOptions loadOptions)
        {
            try
            {
                // No filter means no search criteria, so an empty LoadResult is returned and no
                // directory query runs.
                if (loadOptions.Filter == null || loadOptions.Filter.Count == 0)
                {
                    return Request.CreateResponse(new LoadResult());
                }

                return base.GetData(loadOptions);
            }
            catch (Exception exception)
            {
                // Any exception raised on this path becomes an error response through ErrorOccured
                // instead of propagating to the framework.
                return ErrorOccured(exception);
            }
        }

        /// <summary>
        /// Rows come only from the first filter element, parsed as a JSON array of "key=value"
        /// strings. Keys are compared case-insensitively, unknown keys are ignored and null
        /// elements are skipped. totalRecords is zero unless the directory search runs and sets it.
        /// </summary>
        protected override List<ADUserEntity> FetchData(DataSourceLoadOptions loadOptions, int pageIndex, int pageSize, out int totalRecords)
        {
            List<ADUserEntity> target = new List<ADUserEntity>();
            totalRecords = 0;

            // Only Filter[0] is read; any further filter elements from the grid are ignored.
            JArray filter = JArray.Parse(loadOptions.Filter[0].ToString());
            if (0 < filter.Count)
            {
                // Defaults apply when a key is absent. Without selecteddomain, domainId stays
                // Guid.Empty, and the domain lookup below throws unless some domain carries that
                // id.
                Guid domainId = Guid.Empty;
                string location = null;

                bool objectTypeUser = false;
                bool objectTypeGroup = false;
                // When no searchtype key arrives, the search matches names exactly.
                ADSearchType searchType = ADSearchType.Equals;
                string name = null;

                foreach (var value in filter)
                {
                    if (value != null)
                    {
                        var filterElement = ((JValue)value).Value.ToString();
                        // The split is at the first '=', so the value may itself contain '='. For
                        // example, "name=a=b" gives key "name" and value "a=b".
                        string paramName = filterElement.Substring(0, filterElement.IndexOf("="));
                        string paramValue = filterElement.Substring(filterElement.IndexOf("=") + 1);

                        if (paramName.ToLower() == "selecteddomain")
                        {
                            if (!Guid.TryParse(paramValue, out domainId))
                            {
                                throw new InvalidOperationException("Could not parse Domain Id.");
                            }
                        }
                        else if (paramName.ToLower() == "selectedlocation")
                        {
                            location = paramValue;
                        }
                        else if (paramName.ToLower() == "objecttypeuser")
                        {
                            if (!bool.TryParse(paramValue, out objectTypeUser))
                            {
                                throw new InvalidOperationException("Could not parse user type.");
                            }
                        }
                        else if (paramName.ToLower() == "objecttypegroup")
                        {
                            if (!bool.TryParse(paramValue, out objectTypeGroup))
                            {
                                throw new InvalidOperationException("Could not parse group type.");
                            }
                        }
                        else if (paramName.ToLower() == "searchtype")
                        {
                            // This Enum.TryParse overload is case-sensitive and also accepts
                            // numeric strings, so "0" parses to whichever member has that value.
                            if (!Enum.TryParse(paramValue, out searchType))
                            {
                                throw new InvalidOperationException("Could not parse search type.");
                            }
                        }
                        else if (paramName.ToLower() == "name")
                        {
                            name = paramValue;
                        }
                    }
                }

                // The domain is found by id among all configured Active Directory domains; the
                // first match wins.
                VGActiveDirectoryDomain domain =
                    VGWebConsoleManager.Runtime.Domain.GetAllActiveDirectoryDomains().Where(x => x.DomainId == domainId).
                        FirstOrDefault();

                if (domain == null)
                {
                    throw new InvalidOperationException("Could not find Domain.");
                }

                // The location is matched by name, ignoring case, among the domain's locations.
                VGIActiveDirectoryLocation selectedLocation =
                    domain.Locations.Where(x => x.Name.ToLowerInvariant() == location.ToLowerInvariant()).FirstOrDefault();
                if (selectedLocation == null)
                {
                    // With no matching location, the whole domain is the search root, which works
                    // because the domain is itself a VGIActiveDirectoryLocation.
                    selectedLocation = domain;
                }

                // This starting value never reaches the search: each branch below either replaces
                // it or throws.
                VGActiveDirectorySearch.SearchFilter searchFilter = VGActiveDirectorySearch.SearchFilter.User | VGActiveDirectorySearch.SearchFilter.Equals;

                // Object-type flags pick User, Group or both, and the search type adds a match
                // mode. Equals and Index map to their own flags, and any other ADSearchType value
                // falls to BeginWith. For example, objecttypeuser=true with searchtype=Index gives
                // User | Index.
                if (objectTypeUser && objectTypeGroup)
                {
                    if (searchType == ADSearchType.Equals)
                    {
                        searchFilter = VGActiveDirectorySearch.SearchFilter.User | VGActiveDirectorySearch.SearchFilter.Group | VGActiveDirectorySearch.SearchFilter.Equals;
                    }
                    else if (searchType == ADSearchType.Index)
                    {
                        searchFilter = VGActiveDirectorySearch.SearchFilter.User | VGActiveDirectorySearch.SearchFilter.Group | VGActiveDirectorySearch.SearchFilter.Index;
                    }
                    else
                    {
                        searchFilter = VGActiveDirectorySearch.SearchFilter.User | VGActiveDirectorySearch.SearchFilter.Group | VGActiveDirectorySearch.SearchFilter.BeginWith;
                    }
                }
                else if (objectTypeUser)
                {
                    if (searchType == ADSearchType.Equals)
                    {
                        searchFilter = VGActiveDirectorySearch.SearchFilter.User | VGActiveDirectorySearch.SearchFilter.Equals;
                    }
                    else if (searchType == ADSearchType.Index)
                    {
                        searchFilter = VGActiveDirectorySearch.SearchFilter.User | VGActiveDirectorySearch.SearchFilter.Index;
                    }
                    else
                    {
                        searchFilter = VGActiveDirectorySearch.SearchFilter.User | VGActiveDirectorySearch.SearchFilter.BeginWith;
                    }
                }
                else if (objectTypeGroup)
                {
                    if (searchType == ADSearchType.Equals)
                    {
                        searchFilter = VGActiveDirectorySearch.SearchFilter.Group | VGActiveDirectorySearch.SearchFilter.Equals;
                    }
                    else if (searchType == ADSearchType.Index)
                    {
                        searchFilter = VGActiveDirectorySearch.SearchFilter.Group | VGActiveDirectorySearch.SearchFilter.Index;
                    }
                    else
                    {
                        searchFilter = VGActiveDirectorySearch.SearchFilter.Group | VGActiveDirectorySearch.SearchFilter.BeginWith;
                    }
                }
                else
                {
                    // At least one object type must be true; with both false the search is
                    // refused.
                    throw new InvalidOperationException("Select either user or group.");
                }

                // Verbose traces record the final search root, flags and name, which helps when a
                // search returns unexpected rows.
                VGTrace.WriteVerbose("VGWebAPI: selectedLocation.Path: {0}", selectedLocation.Path);
                VGTrace.WriteVerbose("VGWebAPI: searchFilter: {0}", searchFilter);
                VGTrace.WriteVerbose("VGWebAPI: name: {0}", name);

                // Paging happens in the directory search itself: it receives pageIndex and
                // pageSize and sets totalRecords for the grid's pager.
                List<VGActiveDirectoryEntity> entries =
                    VGWebConsoleManager.Runtime.Domain.FindActiveDirectoryEntries(
                        selectedLocation,
                        searchFilter,
                        name, pageIndex, pageSize, out totalRecords);

                // Each entry becomes one row. Users and groups get their fields filled; any other
                // entry type keeps only what the ADUserEntity constructor sets.
                if (0 < entries.Count)
                {
                    ADUserEntity item = null;
                    SecurityIdentifier sid = null;
                    foreach (var entry in entries)
                    {
                        item = new ADUserEntity(entry);

                        if (entry is VGActiveDirectoryUser)
                        {
                            VGActiveDirectoryUser user = entry as VGActiveDirectoryUser;

                            // User rows take their login, display and mail fields straight from
                            // the directory user, with category "user" and the Windows icon.
                            item.LoginName = user.LoginName;
                            item.DisplayName = user.DisplayName;
                            item.EmailAddress = user.EmailAddress;
                            item.Description = user.Description;
                            item.ContainerName = user.Name;
                            item.InFolder = user.Path;
                            item.ObjectCategory = "user";
                            item.UserName = user.Username;
                            item.ImageUrl = "VGWindows.ico";
                            item.UserId = user.LoginName;
                            try
                            {
                                // The SID is read as a binary security identifier starting at byte
                                // offset 0 and stored in string form. If conversion fails, the
                                // exception is only traced, Sid stays unset and the row is still
                                // added.
                                sid = new SecurityIdentifier(user.Sid, 0);
                                item.Sid = sid.ToString();
                            }
                            catch(Exception exception)
                            {
                                VGTrace.TraceException(exception);
                            }
                        }
                        else if (entry is VGActiveDirectoryGroup)
                        {
                            VGActiveDirectoryGroup group = entry as VGActiveDirectoryGroup;

                            // Groups have no separate login or display name, so the group name
                            // fills all name fields.
                            item.LoginName = group.Name;
                            item.DisplayName = group.Name;
                            item.ContainerName = group.Name;
                            item.InFolder = group.Path;
                            item.ObjectCategory = "group";
                            item.UserName = group.Name;
                            item.ImageUrl = "Group2.png";

                            // A qualified name such as "DOMAIN\Admins" yields UserId "Admins".
                            // Because the test is IndexOf greater than 0, a name with no
                            // backslash, or one starting with it, is kept whole.
                            if (0 < group.Name.IndexOf("\\"))
                            {
                                item.UserId = group.Name.Substring(group.Name.IndexOf("\\") + 1);
                            }
                            else
                            {
                                item.UserId = group.Name;
                            }

                            try
                            {
                                // Group SIDs are converted the same way as user SIDs, and a
                                // failure likewise leaves Sid unset without dropping the row.
                                sid = new SecurityIdentifier(group.Sid, 0);
                                item.Sid = sid.ToString();
                            }
                            catch (Exception exception)
                            {
                                VGTrace.TraceException(exception);
                            }
                        }

                        target.Add(item);
                    }
                }
            }

            // An empty filter array or an empty search result returns an empty list.
            return target;
        }
        #endregion
    }
}
