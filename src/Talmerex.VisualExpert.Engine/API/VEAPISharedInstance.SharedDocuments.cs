/*
 * Manages shared documents. Each one is a VEShared row in the master database, with per-user role
 * rows (VESharedVEUserMaps) and item rows (VESharedVEItemMaps). Its payload rows (VESharedData)
 * live in the owning project's own database. A user's effective role is their own map's role when
 * one exists, otherwise the share's SharedScopeRole; GetVESharedRole, GetShared,
 * GetSharedDataForViewer and the paged listing all resolve it that way. Creation and editing go
 * through AddOrUpdateVEShared and AddOrUpdateVESharedUser, which also decide who gets a
 * Document_Shared notification. Deletion removes maps, item maps and project-side payloads before
 * the share row itself. Several read methods trace errors and return empty or null results, while
 * the mutating ones rethrow VECustomException unchanged.
 */
#nullable disable
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.Shared;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualStudio.Services.Common;


namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPISharedInstance
    {
        /// <summary>
        /// Returns the approved, non-anonymous users that can be offered as recipients. With a
        /// uniqueId, the users excluded are the owners of share rows carrying that UniqueId;
        /// without one, only the current session user is excluded. The result list is only assigned
        /// after the second query succeeds, so any failure is traced and an empty list comes back.
        /// </summary>
        public List<User> GetAllUsers(Guid? uniqueId)
        {
            List<User> users = new List<User>();

            try
            {
                List<int> skipUsers = new List<int>();

                if (uniqueId.HasValue)
                {
                    using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                    {
                        // An unknown uniqueId yields no rows, so nobody is skipped and every
                        // approved, non-anonymous user is returned.
                        skipUsers = context.VEShareds
                            .Where(x => x.UniqueId == uniqueId).Select(x => x.OwnerId).ToList();
                    }
                }
                else
                {
                    skipUsers.Add(this.Engine.VESession.UserId);
                }

                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(_engine.MasterDatabaseEDMX))
                {
                    // Contains on the in-memory id list becomes a membership test in the query.
                    // For example, skipUsers [7] keeps every approved, non-anonymous user except
                    // user 7.
                    users = context.Users.Where(user => !skipUsers.Contains(user.Id) && user.UserTypeEnum != (int)VEUserType.Anonymous && user.StatusEnum == (int)VEUserStatus.Approved).ToList();
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return users;
        }

        /// <summary>
        /// For a saved share, returns its stored user maps with the User object attached. For a
        /// null uniqueId (a share not yet saved), it returns a single in-memory map naming the
        /// current user as Owner. Errors are traced and whatever list was built so far is returned.
        /// </summary>
        public List<VESharedVEUserMap> GetSharedUsersByUniqueId(Guid? uniqueId)
        {
            List<VESharedVEUserMap> veSharedVEUserMaps = new List<VESharedVEUserMap>();

            try
            {
                if (uniqueId != null)
                {
                    // The user list is loaded once and matched in memory for every map. A map
                    // whose UserId is not in that list keeps a null User.
                    List<User> allUsers = this.Engine.Users.GetAllUsers();
                    using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                    {
                        veSharedVEUserMaps = context.VESharedVEUserMaps
                            .Where(x => x.VEShared.UniqueId == uniqueId).ToList();

                        veSharedVEUserMaps.ForEach((veSharedUser) =>
                        {
                            veSharedUser.User = allUsers.FirstOrDefault(x => x.Id == veSharedUser.UserId);
                        });
                    }
                }
                else
                {
                    // The map built here is not added to any context, so it has no VESharedId and
                    // is never persisted.
                    User currentUser = this.Engine.Users.GetCurrentUser();
                    VESharedVEUserMap currentUserMap = new VESharedVEUserMap() { UserId = currentUser.Id, SharedRoleEnum = (int)VESharedRole.Owner, User = currentUser, SharedByUserId = currentUser.Id };
                    veSharedVEUserMaps.Add(currentUserMap);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return veSharedVEUserMaps;
        }

        /// <summary>
        /// Builds the full audience of a share: its explicit maps, plus, for ProjectUsers scope,
        /// every project member who lacks a map. Example: maps for user 3 (Owner) and 5 (CanEdit),
        /// scope ProjectUsers with scope role CanView, project members 3, 5 and 8, gives 3 Owner, 5
        /// CanEdit and 8 CanView.
        /// </summary>
        public List<VESharedVEUserMap> GetAllSharedUsersByUniqueId(Guid uniqueId)
        {
            List<VESharedVEUserMap> veSharedUsers = new List<VESharedVEUserMap>();

            try
            {
                // Anonymous users are dropped from the lookup, so a map that belongs to an
                // anonymous user is returned with a null User.
                IEnumerable<User> allUsers = this.Engine.Users.GetAllUsers().Where(x => x.UserTypeEnum != (int)VEUserType.Anonymous);
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {

                    veSharedUsers = context.VESharedVEUserMaps
                            .Where(x => x.VEShared.UniqueId == uniqueId).ToList();

                    veSharedUsers.ForEach((veSharedUser) =>
                    {
                        veSharedUser.User = allUsers.FirstOrDefault(x => x.Id == veSharedUser.UserId);
                    });

                    VEShared share = context.VEShareds.FirstOrDefault(x => x.UniqueId == uniqueId);
                    if (share != null)
                    {
                        if (share.SharedScope == VESharedScope.ProjectUsers)
                        {
                            // ProjectId.Value throws when a ProjectUsers share has no project; the
                            // outer catch then traces it and returns the explicit maps already
                            // loaded.
                            List<User> projectUsers = this.Engine.Users.GetProjectUsers(share.ProjectId.Value);
                            projectUsers.ForEach((x) =>
                            {
                                if (!veSharedUsers.Any(y => y.UserId == x.Id))
                                {
                                    // Entries added for project members carry only the User object
                                    // and the scope role; UserId and VESharedId stay at their
                                    // defaults and nothing is saved.
                                    veSharedUsers.Add(new VESharedVEUserMap()
                                    {
                                        User = x,
                                        SharedRoleEnum = share.SharedScopeRoleEnum
                                    });
                                }
                            });
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return veSharedUsers;
        }

        /// <summary>
        /// Returns the current session user's map for the share with the given numeric Id. It
        /// returns null when that user has no map or when the query fails.
        /// </summary>
        public VESharedVEUserMap GetCurrentUserSharedMapping(int sharedId)
        {
            VESharedVEUserMap veSharedUser = null;

            try
            {
                List<User> allUsers = this.Engine.Users.GetAllUsers();
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    veSharedUser = context.VESharedVEUserMaps
                            .FirstOrDefault(x => x.VESharedId == sharedId && x.UserId == this.Engine.VESession.UserId);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return veSharedUser;
        }

        /// <summary>
        /// The user's own map role wins over the share-wide scope role. Example: scope role CanView
        /// with a map of CanEdit gives CanEdit, and with no map gives CanView. The share's
        /// VESharedVEUserMaps collection must be available on the object passed in.
        /// </summary>
        public VESharedRole GetVESharedRole(VEShared veShared, int userId)
        {
            VESharedVEUserMap currentUserSharedMap = veShared.VESharedVEUserMaps.FirstOrDefault(x => x.UserId == userId);

            return currentUserSharedMap?.SharedRole ?? veShared.SharedScopeRole;
        }

        /// <summary>
        /// Opens a share for display. It finds the share by UniqueId text or URL slug and resolves
        /// the caller's role. It throws a VECustomException when the share is missing, not
        /// viewable, or its project or analysis is gone or inaccessible. It switches the engine to
        /// the share's project and analysis, loads payloads, then records the visit. Every
        /// exception is traced and rethrown, and the engine state change stays in effect after the
        /// call.
        /// </summary>
        public VEShared GetSharedDataForViewer(string uniqueIdOrUrlSlug)
        {
            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // Only these share types get item location containers computed below.
                    VESharedType[] itemLocationSharedTypes = new VESharedType[] { VESharedType.ObjectDependencyMatrix };

                    // One parameter serves both lookups: it matches either the UniqueId's string
                    // form or the UrlSlug.
                    VEShared shared = context.VEShareds.FirstOrDefault(shareView => shareView.UniqueId.ToString() == uniqueIdOrUrlSlug || shareView.UrlSlug == uniqueIdOrUrlSlug);

                    // Anonymous sessions get null here, so only the scope role applies to them and
                    // no user map is written for them later.
                    int? currentUserId = this.Engine.VESession.IsAuthenticated ? (int?)this.Engine.VESession.UserId : null;
                    if (shared == null)
                    {
                        throw new VECustomException(Helper.VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Shared_CanNotFindShared"), ExceptionType.CanNotFindShared);
                    }

                    // Check Current User has permission
                    VESharedVEUserMap currentUserSharedMap = currentUserId != null ? shared.VESharedVEUserMaps.FirstOrDefault(x => x.UserId == currentUserId) : null;
                    // The resolved role is stored on the returned object so callers can use it
                    // without resolving it again.
                    shared.CurrentUserSharedRole = currentUserSharedMap?.SharedRole ?? shared.SharedScopeRole;
                    // CanViewShared accepts CanView, CanDiscuss, CanEdit or Owner.
                    if (!VEAPISharedInstance.CanViewShared(shared.CurrentUserSharedRole))
                    {
                        // The owner is loaded only to name them in the message; a missing owner
                        // passes a null user name into the format string.
                        User sharedOwner = this.Engine.Users.GetUser(shared.OwnerId);
                        throw new VECustomException(string.Format(Helper.VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Shared_CanNotViewShared"), sharedOwner?.UserName, shared.Name), ExceptionType.CanNotViewShared);
                    }

                    if (shared.ProjectId != null)
                    {
                        // Reuses the engine's loaded project when it has the same Id; otherwise
                        // the project is fetched, and a null result means it was deleted.
                        Project project = GetProject(shared.ProjectId.Value);

                        // check if document belongs to sharer project
                        if (project == null)
                        {
                            User sharedOwner = this.Engine.Users.GetUser(shared.OwnerId);
                            throw new VECustomException(string.Format(Helper.VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Shared_ProjectDeleted"),sharedOwner?.UserName, shared.ProjectName, shared.Name), ExceptionType.SharedProjectDeleted);
                        }

                        try
                        {
                            // Opening the project makes it Engine.CurrentProject, which the
                            // analysis and item lookups below depend on.
                            this.Engine.OpenProject(project);
                        }
                        catch (Exception ex)
                        {
                            // Any failure to open the project is replaced by CanNotAccessProject,
                            // worded with the project owner's name; the inner exception is not
                            // passed on.
                            string projectOwner = this.Engine.Users.GetProjectOwner(shared.ProjectId.Value);
                            throw new VECustomException(string.Format(Helper.VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Shared_NoProjectAccess"), projectOwner, shared.ProjectName, shared.Name), ExceptionType.CanNotAccessProject);
                        }

                        // Payloads are read from the project's own database, so this runs only
                        // when the share has a project.
                        shared.SharedData = this.GetSharedData(shared.Id, project);
                    }
                    if (shared.AnalyseId != null)
                    {
                        // The analysis is looked up in Engine.CurrentProject. When ProjectId is
                        // set, that is the project just opened above.
                        Analyse analyse = this.Engine.CurrentProject.GetAnalyse((int)shared.AnalyseId);
                        if (analyse.AnalyseStatus == Analysis.Status.Deleted)
                        {
                            User sharedOwner = this.Engine.Users.GetUser(shared.OwnerId);
                            throw new VECustomException(string.Format(Helper.VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Shared_AnalysisDeleted"), sharedOwner?.UserName, shared.ProjectName, shared.Name, shared.AnalyseName), ExceptionType.SharedAnalysisDeleted);
                        }
                        else
                        {
                            // Selecting the analysis first matters because the macro below is
                            // given this.Engine.AnalyseId.
                            this.Engine.CurrentProject.SelectAnalysis(analyse);
                            if (itemLocationSharedTypes.Contains(shared.SharedType))
                            {
                                // Only the first item map is used as the location whose containers
                                // are resolved.
                                VESharedVEItemMap veSharedVEItemMap = shared.VESharedVEItemMaps.FirstOrDefault();
                                if (veSharedVEItemMap != null)
                                {
                                    VEItemUI veItemUI = this.Engine.CurrentProject.GetVeItemById(veSharedVEItemMap.VEItemId);
                                    // The macro is found by its Id among the registered macros,
                                    // and its result becomes ItemLocationContainers on the
                                    // returned share.
                                    VEMacroBase getContainer = VEMacroManager.Macros.FirstOrDefault(x => x.Id == "PB_GetContainersForItemLocation");
                                    shared.ItemLocationContainers = getContainer.GetResult(this.Engine, new List<VEItemUI> { veItemUI }, this.Engine.ProjectDatabaseCS, this.Engine.AnalyseId, getContainer.CancelToken);
                                }
                            }
                        }
                    }


                    // A signed-in user who opens a share for the first time gets a map holding the
                    // role resolved above. SharedByUserId is set to the owner and CreatedAt to the
                    // share's creation date. From then on GetVESharedRole prefers this stored
                    // role, so later scope role changes no longer affect that user. A returning
                    // user only has LastOpened refreshed.
                    if (currentUserId != null)
                    {
                        if (currentUserSharedMap == null)
                        {
                            currentUserSharedMap = new VESharedVEUserMap()
                            {
                                VESharedId = shared.Id,
                                UserId = (int)currentUserId,
                                SharedRoleEnum = (int)shared.CurrentUserSharedRole,
                                SharedByUserId = shared.OwnerId,
                                CreatedAt = shared.CreatedDate,
                                LastOpened = DateTime.UtcNow,
                            };

                            context.VESharedVEUserMaps.Add(currentUserSharedMap);
                        }
                        else
                        {
                            currentUserSharedMap.LastOpened = DateTime.UtcNow;
                        }
                        // The favourite flag comes from the user's map, which exists here whether
                        // it was just created or already stored.
                        shared.IsFavourite = currentUserSharedMap.IsFavorite;
                    }

                    // The count rises on every successful open, anonymous ones included. The
                    // single SaveChanges writes the new or updated map and the count together.
                    shared.ViewCount = shared.ViewCount + 1;
                    context.SaveChanges();

                    return shared;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Convenience overload keyed by UniqueId. GetShared returns null on any failure, and
        /// shares without a project have no payload store, so both cases give an empty list.
        /// </summary>
        public List<VESharedData> GetSharedData(Guid uniqueId, List<VESharedDataType> sharedDataTypes = null)
        {
            List<VESharedData> sharedDatas = new List<VESharedData>();

            try
            {
                VEShared shared = this.GetShared(uniqueId);

                if (shared?.ProjectId != null)
                {
                    Project project = GetProject(shared.ProjectId.Value);
                    sharedDatas = this.GetSharedData(shared.Id, project, sharedDataTypes);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return sharedDatas;
        }

        /// <summary>
        /// Returns the engine's current Project object when it already holds this Id, avoiding a
        /// second load. Otherwise it asks the project service, whose result may be null.
        /// </summary>
        private Project GetProject(int projectId)
        {
            if (this.Engine.HasProjectLoaded && this.Engine.CurrentProject.Project?.Id == projectId)
            {
                return this.Engine.CurrentProject.Project;
            }

            return this.Engine.Projects.GetProject(projectId);
        }

        /// <summary>
        /// Returns the first payload row of one type for the share, or null when none exists or the
        /// query fails. Example: type X for share 42 reads the row with VESharedId 42 and
        /// SharedDataTypeEnum equal to X.
        /// </summary>
        public VESharedData GetSharedData(int veSharedId, Project project, VESharedDataType sharedDataType)
        {
            VESharedData sharedData = null;

            try
            {
                // Payload rows live in the project database, so the context is built from the
                // project's own connection string.
                using (SonataProjectEntities context = new SonataProjectEntities(project.GetConnectionString()))
                {
                    sharedData = context.VESharedData
                        .Where(x => x.VESharedId == veSharedId && x.SharedDataTypeEnum == (int)sharedDataType).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return sharedData;
        }

        /// <summary>
        /// Returns the share's payload rows from the project database. A null or empty type list
        /// returns every type. Errors are traced and an empty list is returned.
        /// </summary>
        public List<VESharedData> GetSharedData(int veSharedId, Project project, List<VESharedDataType> sharedDataTypes = null)
        {
            List<VESharedData> sharedData = new List<VESharedData>();

            try
            {
                using (SonataProjectEntities context = new SonataProjectEntities(project.GetConnectionString()))
                {
                    var query = context.VESharedData.Where(x => x.VESharedId == veSharedId);

                    if (!VECommonHelper.IsNullOrEmpty(sharedDataTypes))
                    {
                        // The types are turned into ints because the column stores the enum as an
                        // int; Contains then filters to those values.
                        List<int> sharedDataTypesInt = sharedDataTypes.Select(x => (int)x).ToList();
                        query = query.Where(x => sharedDataTypesInt.Contains(x.SharedDataTypeEnum));
                    }
                    sharedData = query.ToList();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return sharedData;
        }

        /// <summary>
        /// Loads a share by UniqueId and sets CurrentUserSharedRole for the session user. A missing
        /// share raises CanNotFindShared inside the try, which the catch traces and turns into a
        /// null return. Callers therefore get null, not that exception.
        /// </summary>
        public VEShared GetShared(Guid uniqueId)
        {
            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    VEShared shared = context.VEShareds.FirstOrDefault(x => x.UniqueId == uniqueId);


                    if (shared != null)
                    {
                        // Casting to int? lets an absent map come back as null instead of 0, so a
                        // missing map is not confused with the role whose value is 0.
                        int? currentUserRoleEnum = shared.VESharedVEUserMaps.Where(x => x.UserId == this.Engine.VESession.UserId).Select(x => (int?)x.SharedRoleEnum).FirstOrDefault();
                        shared.CurrentUserSharedRole = currentUserRoleEnum == null ? shared.SharedScopeRole : (VESharedRole)currentUserRoleEnum.Value;
                    }
                    else
                    {
                        throw new VECustomException(Helper.VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Shared_CanNotFindShared"), ExceptionType.CanNotFindShared);
                    }

                    return shared;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return null;
            }
        }

        /// <summary>
        /// Creates a share when no row matches the incoming Id or UniqueId, otherwise updates it.
        /// Both paths then notify newly added recipients. It returns the stored UniqueId.
        /// VECustomException passes through unchanged; other exceptions are traced and the
        /// exception returned by WriteException is thrown.
        /// </summary>
        public Guid AddOrUpdateVEShared(VEShared veShared)
        {
            Guid uniqueId = default;
            try
            {
                // The scope role is normalised before either path. Anyone scope always stores
                // None, and any other scope with None is raised to CanView. Example: scope
                // ProjectUsers with role None is stored as ProjectUsers/CanView.
                if (veShared.SharedScope == VESharedScope.Anyone)
                {
                    veShared.SharedScopeRoleEnum = (int)VESharedRole.None;
                }
                else if (veShared.SharedScope != VESharedScope.Anyone && veShared.SharedScopeRole == VESharedRole.None)
                {
                    veShared.SharedScopeRoleEnum = (int)VESharedRole.CanView;
                }

                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // Either identifier finds an existing row, so a client holding only the
                    // UniqueId still updates rather than duplicates.
                    VEShared veSharedDB = context.VEShareds.FirstOrDefault(x => x.Id == veShared.Id || x.UniqueId == veShared.UniqueId);
                    User currentUser = this.Engine.Users.GetCurrentUser();
                    // notifyUserIds collects candidates for notification. oldUserIds collects
                    // users who already had access, plus the owner, and these are removed from the
                    // candidates before sending.
                    bool notifyProjectUsers = false;
                    List<int> notifyUserIds = new List<int>();
                    List<int> oldUserIds = new List<int>();

                    if (veSharedDB == null)
                    {
                        // A new share always gets a fresh UniqueId generated here; any UniqueId on
                        // the incoming object is not stored.
                        uniqueId = Guid.NewGuid();

                        // The slug returned by CheckUrlSlugIsExists, not the incoming one, is what
                        // gets stored.
                        string urlSlug = CheckUrlSlugIsExists(veShared.UrlSlug);

                        // Project and analysis come from the engine's current state, not from the
                        // incoming object. OwnerId is always the current user on this path,
                        // ViewCount starts at 1 and the status starts as Available.
                        veSharedDB = new VEShared()
                        {
                            Name = veShared.Name,
                            UniqueId = uniqueId,
                            Description = veShared.Description,
                            AnalyseId = this.Engine.AnalyseId,
                            AnalyseName = this.Engine.AnalyseName,
                            ProjectId = this.Engine.CurrentProject.Id,
                            ProjectName = this.Engine.CurrentProject.ProjectName,
                            SharedTypeEnum = veShared.SharedTypeEnum,
                            SharedScopeEnum = veShared.SharedScopeEnum,
                            SharedScopeRoleEnum = veShared.SharedScopeRoleEnum,
                            OwnerId = currentUser.Id,
                            CreatedDate = DateTime.UtcNow,
                            UrlSlug = urlSlug,
                            ViewCount = 1,
                            SharedStatusEnum = (int)VESharedStatus.Available,
                            LocationHash = veShared.LocationHash
                        };

                        // With no recipients given, the creator becomes the sole Owner map.
                        // Otherwise each non-null entry is copied with SharedByUserId set to the
                        // creator, and every listed user other than the creator is queued for
                        // notification.
                        if (VECommonHelper.IsNullOrEmpty(veShared.VESharedVEUserMaps))
                        {
                            VESharedVEUserMap veSharedVEUserMap = new VESharedVEUserMap()
                            {
                                UserId = currentUser.Id,
                                SharedRoleEnum = (int)VESharedRole.Owner,
                                CreatedAt = DateTime.UtcNow,
                                LastOpened = DateTime.UtcNow,
                                SharedByUserId = currentUser.Id,
                            };
                            veSharedDB.VESharedVEUserMaps.Add(veSharedVEUserMap);
                        }
                        else
                        {
                            CheckOnlyOneOwner(veShared.VESharedVEUserMaps);
                            veShared.VESharedVEUserMaps.ForEach(user =>
                            {
                                if (user != null)
                                {
                                    VESharedVEUserMap veSharedVEUserMap = new VESharedVEUserMap() { UserId = user.UserId, SharedRoleEnum = user.SharedRoleEnum, CreatedAt = DateTime.UtcNow, SharedByUserId = currentUser.Id };

                                    if (currentUser.Id == user.UserId)
                                    {
                                        // Only the creator's own map gets LastOpened, because they
                                        // are the one who has just had the document open.
                                        veSharedVEUserMap.LastOpened = DateTime.UtcNow;
                                    }
                                    else
                                    {
                                        notifyUserIds.Add(user.UserId);
                                    }

                                    veSharedDB.VESharedVEUserMaps.Add(veSharedVEUserMap);
                                }
                            });
                        }

                        // On creation, a ProjectUsers scope always notifies the project's members.
                        notifyProjectUsers = veSharedDB.SharedScope == VESharedScope.ProjectUsers;

                        if (!VECommonHelper.IsNullOrEmpty(veShared.Items))
                        {
                            veShared.Items.ForEach(item =>
                            {
                                if (item != null)
                                {
                                    // HierarchyId is stored as VEItemId, which
                                    // GetSharedDataForViewer later passes to GetVeItemById.
                                    VESharedVEItemMap veSharedVEItemMap = new VESharedVEItemMap()
                                    {
                                        AnalysisId = item.AnalyseId,
                                        VEItemId = item.HierarchyId,
                                        Name = item.Name,
                                        VEItemParserId = item.ParserId,
                                        DisplayIconTypeEnum = (int)item.DisplayIcon
                                    };
                                    veSharedDB.VESharedVEItemMaps.Add(veSharedVEItemMap);
                                }
                            });
                        }

                        context.VEShareds.Add(veSharedDB);

                        // Saving before the payload write matters because AddOrUpdateVESharedData
                        // keys payload rows by veSharedDB.Id. Payloads are written only on the
                        // create path, into the engine's current project database.
                        context.SaveChanges();
                        veSharedDB.SharedData = veShared.SharedData;
                        AddOrUpdateVESharedData(veSharedDB);

                        // Records a tracking event whose detail is the share type and scope joined
                        // by a pipe.
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step3_Document_Shared, $"{veSharedDB.SharedType}|{veSharedDB.SharedScope}", false);
                    }
                    else
                    {
                        // The caller's role from this check decides below whether an ownership
                        // change is allowed.
                        VESharedRole currentUserRole = CheckCurrentUserHasEditPermission(veSharedDB);
                        string urlSlug = CheckUrlSlugIsExists(veShared.UrlSlug, veSharedDB.UniqueId);

                        // On update, project members are notified only when the scope changes to
                        // ProjectUsers. Example: Anyone to ProjectUsers notifies, and ProjectUsers
                        // to ProjectUsers does not.
                        notifyProjectUsers = veShared.SharedScope == VESharedScope.ProjectUsers && !(veSharedDB.SharedScopeEnum == veShared.SharedScopeEnum);

                        veSharedDB.Name = veShared.Name;
                        veSharedDB.Description = veShared.Description;
                        veSharedDB.SharedScopeEnum = veShared.SharedScopeEnum;
                        veSharedDB.SharedScopeRoleEnum = veShared.SharedScopeRoleEnum;
                        veSharedDB.UrlSlug = urlSlug;
                        veSharedDB.UpdatedDate = DateTime.UtcNow;

                        // Maps are touched only when the request carries a non-empty list. Users
                        // missing from the list keep their maps unchanged.
                        if (!VECommonHelper.IsNullOrEmpty(veShared.VESharedVEUserMaps))
                        {
                            // This snapshot of the stored maps is what each incoming entry is
                            // compared against, so maps added during the loop are not matched
                            // again.
                            List<VESharedVEUserMap> veSharedVEUserMapsDB = veSharedDB.VESharedVEUserMaps.ToList();

                            // Users who already held a real role are remembered so that saving the
                            // share again does not notify them a second time.
                            var oldIds = veSharedVEUserMapsDB.Where(x => x.SharedRole != VESharedRole.None).Select(x => x.UserId).ToList();

                            if (!VECommonHelper.IsNullOrEmpty(oldIds))
                            {
                                oldUserIds.AddRange(oldIds);
                            }

                            CheckOnlyOneOwner(veShared.VESharedVEUserMaps);

                            veShared.VESharedVEUserMaps.ForEach(user =>
                            {
                                if (user != null)
                                {
                                    // An incoming Owner role for someone other than the current
                                    // OwnerId transfers ownership only when the caller is Owner.
                                    // Otherwise CanNotChangeSharedOwner is thrown before
                                    // SaveChanges, so none of this update is stored. The previous
                                    // owner's map keeps whatever role the list gives it.
                                    if (user.SharedRole == VESharedRole.Owner && !(veSharedDB.OwnerId == user.UserId))
                                    {
                                        if (currentUserRole == VESharedRole.Owner)
                                        {
                                            veSharedDB.OwnerId = user.UserId;
                                        }
                                        else
                                        {
                                            throw new VECustomException(Helper.VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Shared_CanNotChangeSharedOwner"), ExceptionType.CanNotChangeSharedOwner);
                                        }
                                    }

                                    VESharedVEUserMap veSharedSharedMapDB = veSharedVEUserMapsDB.FirstOrDefault(x => x.UserId == user.UserId);

                                    // A user with no stored map gets one only for a real role, and
                                    // is then notified. An entry with role None for an unknown
                                    // user is ignored.
                                    if (veSharedSharedMapDB == null)
                                    {
                                        if (user.SharedRole != VESharedRole.None)
                                        {
                                            VESharedVEUserMap veSharedVEUserMap = new VESharedVEUserMap() { VESharedId = veSharedDB.Id, UserId = user.UserId, SharedRoleEnum = user.SharedRoleEnum, SharedByUserId = currentUser.Id, CreatedAt = DateTime.UtcNow, LastOpened = DateTime.UtcNow };
                                            context.VESharedVEUserMaps.Add(veSharedVEUserMap);
                                            notifyUserIds.Add(user.UserId);
                                        }
                                    }
                                    else
                                    {
                                        // When the role changes, None deletes the map, while any
                                        // other value overwrites it. Going from a stored None to a
                                        // real role also notifies the user.
                                        if (user.SharedRole != veSharedSharedMapDB.SharedRole)
                                        {
                                            if (user.SharedRole == VESharedRole.None)
                                            {
                                                context.VESharedVEUserMaps.Remove(veSharedSharedMapDB);
                                            }
                                            else
                                            {
                                                if (veSharedSharedMapDB.SharedRole == VESharedRole.None)
                                                    notifyUserIds.Add(user.UserId);
                                                veSharedSharedMapDB.SharedRoleEnum = user.SharedRoleEnum;
                                            }
                                        }

                                        // LastOpened is refreshed for every listed user who
                                        // already had a map, whether or not their role changed.
                                        veSharedSharedMapDB.LastOpened = DateTime.UtcNow;
                                    }
                                }
                            });
                        }

                        context.SaveChanges();
                    }

                    // Both paths return the UniqueId held by the database row.
                    uniqueId = veSharedDB.UniqueId;

                    // Adding the owner to the excluded ids means the owner never receives this
                    // notification. Example: excluded [3, 5, 3] and candidates [9, 3] leave only
                    // user 9.
                    oldUserIds.Add(veSharedDB.OwnerId);

                    if (notifyProjectUsers && veSharedDB.ProjectId != null)
                    {
                        // Project members are merged in without duplicates, so each user appears
                        // at most once among the candidates.
                        List<User> projectUsers = this.Engine.Users.GetProjectUsers(veSharedDB.ProjectId.Value);
                        projectUsers.ForEach(u =>
                        {
                            if (!notifyUserIds.Contains(u.Id))
                            {
                                notifyUserIds.Add(u.Id);
                            }
                        });
                    }

                    // exclude the one who share
                    notifyUserIds = notifyUserIds.Except(oldUserIds).ToList();

                    if (!VECommonHelper.IsNullOrEmpty(notifyUserIds))
                    {
                        // A single event is raised for all remaining recipients; nothing is raised
                        // when the list is empty.
                        this.Engine.Notification.TriggerEvent(VENotificationEventType.Document_Shared, veSharedDB, VENotificationSeverity.Information, false, notifyUserIds);
                    }

                    return uniqueId;
                }
            }
            catch (VECustomException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Upserts each payload item into the engine's current project database, keyed by share Id
        /// and payload type. It uses a new context and a save per item, so items saved before a
        /// failure remain saved. A null SharedData or item Data ends in the catch, which only
        /// traces the error.
        /// </summary>
        private void AddOrUpdateVESharedData(VEShared veShared)
        {

            try
            {
                foreach (var item in veShared.SharedData)
                {

                    using (SonataProjectEntities context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
                    {
                        VESharedData veSharedData = context.VESharedData.FirstOrDefault(x => x.SharedDataTypeEnum == item.SharedDataTypeEnum && x.VESharedId == veShared.Id);

                        if (veSharedData != null)
                        {
                            veSharedData.Data = item.Data;
                            // Size records the length of Data, kept together with the data itself
                            // on both the update and insert paths.
                            veSharedData.Size = item.Data.Length;
                        }
                        else
                        {
                            VESharedData veSharedDataToAdd = new VESharedData
                            {
                                VESharedId = veShared.Id,
                                Data = item.Data,
                                SharedDataTypeEnum = item.SharedDataTypeEnum,
                                Size = item.Data.Length
                            };
                            context.VESharedData.Add(veSharedDataToAdd);
                        }

                        context.SaveChanges();
                    }
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Sets one user's role on a share. A null role means the share's scope role. An existing
        /// map is overwritten when the role differs, even to None, while a missing map is created
        /// only for a real role. Example: scope role CanView with a null role for user 12, who has
        /// no map, creates a CanView map and notifies user 12.
        /// </summary>
        public void AddOrUpdateVESharedUser(Guid uniqueId, int userId, VESharedRole? sharedRole = null)
        {
            try
            {
                // GetShared returns null for a missing share, which leads to the CanNotFindShared
                // exception at the end of this method.
                VEShared veShared = this.GetShared(uniqueId);

                bool notifyUser = false;

                if (veShared != null)
                {
                    sharedRole ??= veShared.SharedScopeRole;
                    // The edit permission check runs before any write, so a caller without edit
                    // rights changes nothing.
                    VESharedRole currentUserRole = this.CheckCurrentUserHasEditPermission(veShared);

                    using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                    {
                        VESharedVEUserMap veSharedVEUserMap = context.VESharedVEUserMaps.FirstOrDefault(x => x.VESharedId == veShared.Id && x.UserId == userId);

                        if (veSharedVEUserMap != null)
                        {
                            if (veSharedVEUserMap.SharedRole != sharedRole)
                            {

                                veSharedVEUserMap.SharedRoleEnum = (int)sharedRole.Value;
                                veSharedVEUserMap.UpdatedAt = DateTime.UtcNow;
                                notifyUser = true;
                            }
                        }
                        else
                        {
                            if (sharedRole != VESharedRole.None)
                            {
                                veSharedVEUserMap = new VESharedVEUserMap()
                                {
                                    VESharedId = veShared.Id,
                                    UserId = userId,
                                    SharedRoleEnum = (int)sharedRole.Value,
                                    SharedByUserId = this.Engine.VESession.UserId,
                                    CreatedAt = DateTime.UtcNow,
                                    IsFavorite = false
                                };

                                notifyUser = true;
                                context.VESharedVEUserMaps.Add(veSharedVEUserMap);
                            }
                        }

                        context.SaveChanges();

                        // Notification goes only to this user, and only when something was written
                        // with a real role. Downgrading an existing map to None is saved silently.
                        if (notifyUser && sharedRole != VESharedRole.None)
                        {
                            this.Engine.Notification.TriggerEvent(VENotificationEventType.Document_Shared, veShared, VENotificationSeverity.Information, false, new List<int>() { userId });
                        }
                    }
                }
                else
                {
                    throw new VECustomException(Helper.VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Shared_CanNotFindShared"), ExceptionType.CanNotFindShared);
                }
            }
            catch (VECustomException ex)
            {
                // Not-found and permission exceptions reach the caller, while any other exception
                // is traced and swallowed.
                throw ex;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Returns every share row with no filter by user, status or project.
        /// </summary>
        public List<VEShared> GetAllShareds()
        {
            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    return context.VEShareds.ToList();
                }
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Returns up to five shares that have at least one user map, newest first by the latest
        /// LastOpened across all users' maps, not just the current user's.
        /// </summary>
        public List<VEShared> GetAllRecentSharedDocuments()
        {
            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    IQueryable<VEShared> recentDocuments =
                        context.VEShareds
                            .Where(shared => context.VESharedVEUserMaps.Any(map => map.VESharedId == shared.Id)) // child rows
                            .OrderByDescending(shared => context.VESharedVEUserMaps
                                .Where(map => map.VESharedId == shared.Id)
                                .Max(map => map.LastOpened)) // timestamp
                            .Take(5);

                    return recentDocuments.ToList();
                }
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Builds a paged list for one tab of the current user's shares. It picks a base query by
        /// docType and projects per-user values. It then applies field filters, free-text search
        /// and sorting, counts the matches, takes one page and copies the projected values onto the
        /// VEShared objects. The context created here lives until the method returns, after both
        /// awaited queries.
        /// </summary>
        public async Task<VEPagedQueryResult<VEShared>> GetCurrentUserSharedDocumentsAsync(VESharedDocType docType, VEPagedQueryRequest queryRequest, CancellationToken cancellationToken = default)
        {
            using var context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX);
            var currentUserId = this.Engine.VESession.UserId;

            // Get projects for filtering
            var currentUserProjectIds = docType == VESharedDocType.Project ? this.Engine.Projects.GetAllProjectsForCurrentUser()?.Select(p => p.Id).ToList() : null;

            IQueryable<VEShared> sharedQuery;

            // Build query based on doc type
            switch (docType)
            {
                // My lists shares the current user owns, whether or not they have a map.
                case VESharedDocType.My:
                    sharedQuery = context.VEShareds
                        .Include(x => x.VESharedVEUserMaps)
                        .Where(shared => shared.OwnerId == currentUserId);
                    break;

                // SharedWithMe lists any share the current user has a map on, which includes their
                // own shares when a map exists for them.
                case VESharedDocType.SharedWithMe:
                    sharedQuery = context.VESharedVEUserMaps
                        .Where(map => map.UserId == currentUserId)
                        .Include(map => map.VEShared!.VESharedVEUserMaps)
                        .Select(map => map.VEShared!);
                    break;

                case VESharedDocType.Project:
                    // The Project tab lists the user's own ProjectUsers-scoped shares whose
                    // project is among the projects available to the current user.
                    sharedQuery = context.VEShareds.Where(shared =>
                        shared.OwnerId == currentUserId &&
                        shared.SharedScopeEnum == (int)VESharedScope.ProjectUsers &&
                        shared.ProjectId.HasValue &&
                        currentUserProjectIds!.Contains(shared.ProjectId.Value));
                    break;

                case VESharedDocType.Favorites:
                    // Favorites lists shares where the current user's own map has IsFavorite set.
                    sharedQuery = context.VESharedVEUserMaps
                        .Where(map => map.UserId == currentUserId && map.IsFavorite == true)
                        .Select(map => map.VEShared!);
                    break;

                case VESharedDocType.All:
                    // All lists every share the current user has a map on, joined through that
                    // map.
                    sharedQuery = context.VEShareds
                        .Join(context.VESharedVEUserMaps,
                            shared => shared.Id,
                            map => map.VESharedId,
                            (shared, map) => new { shared, map })
                        .Where(h => h.map.UserId == currentUserId)
                        .OrderByDescending(h => h.map.LastOpened)
                        .Select(h => h.shared);
                    break;

                default:
                    // An unknown docType is rejected before any database query runs.
                    throw new VECustomException(
                        Helper.VEResourceManagerHelper.GetResourceValue("VEE_CustEx_Shared_CanNotViewShared"),
                        ExceptionType.CanNotViewShared);
            }

            // Unified projection logic
            var projectedBase = sharedQuery.Select(shared => new
            {
                Shared = shared,
                LastOpened = shared.VESharedVEUserMaps
                    .Where(v => v.UserId == currentUserId)
                    .Select(v => v.LastOpened)
                    .FirstOrDefault(),

                SharedUserCount = shared.VESharedVEUserMaps.Count,

                IsFavorite = shared.VESharedVEUserMaps
                    .Where(v => v.UserId == currentUserId)
                    .Select(v => v.IsFavorite)
                    .FirstOrDefault(),

                SharedByUserId = shared.OwnerId,
                SharedByName = context.Users
                    .Where(u => u.Id == shared.OwnerId)
                    .Select(u => u.UserName ?? (u.FirstName + " " + u.LastName).Trim())
                    .FirstOrDefault(),

                OwnerName = context.Users
                    .Where(u => u.Id == currentUserId)
                    .Select(u => u.UserName ?? (u.FirstName + " " + u.LastName).Trim())
                    .FirstOrDefault(),

                SharedByUserType = context.Users
                    .Where(u => u.Id == shared.OwnerId)
                    .Select(u => (VEUserType)u.UserTypeEnum)
                    .FirstOrDefault(),

                CreatedAt = shared.CreatedDate,

                CurrentUserSharedRole = shared.VESharedVEUserMaps
                    .Where(v => v.UserId == currentUserId)
                    .Select(v => (VESharedRole?)v.SharedRoleEnum)
                    .FirstOrDefault() ?? shared.SharedScopeRole
            });

            // Apply filtering
            void ApplyFilter(VEFilterNode filter)
            {
                // Walks the filter tree recursively; a null filter matches neither branch and adds
                // nothing. ProjectName, AnalyseName and SharedType are renamed to paths under the
                // projection's Shared member, and this method adds no predicate for them. Name and
                // SharedUserCount add a Where directly here, and successive Where calls combine
                // with AND whatever the group says.
                if (filter is VEFilterField filterField)
                {
                    if (filterField.Field == "ProjectName")
                    {
                        filterField.Field = "Shared.ProjectName";
                    }
                    else if (filterField.Field == "AnalyseName")
                    {
                        filterField.Field = "Shared.AnalyseName";
                    }
                    else if (filterField.Field == "Name")
                    {
                        var searchValue = filterField.Value?.ToString();
                        if (!string.IsNullOrWhiteSpace(searchValue))
                        {
                            // The operator picks the match: Equal, StartsWith, EndsWith,
                            // NotContains (neither field may contain the text), and anything else
                            // means Contains, each tested against Name or Description. Example:
                            // StartsWith "Inv" keeps a share named "Inventory" or one whose
                            // Description starts with "Inv".
                            projectedBase = projectedBase.Where(x => filterField.Operator == VEFilterOperator.Equal ?
                                                           x.Shared.Name == searchValue || x.Shared.Description == searchValue :
                                                           filterField.Operator == VEFilterOperator.StartsWith ? x.Shared.Name.StartsWith(searchValue) || x.Shared.Description.StartsWith(searchValue) :
                                                           filterField.Operator == VEFilterOperator.EndsWith ? x.Shared.Name.EndsWith(searchValue) || x.Shared.Description.EndsWith(searchValue) :
                                                           filterField.Operator == VEFilterOperator.NotContains ? !x.Shared.Name.Contains(searchValue) && !x.Shared.Description.Contains(searchValue) :
                                                           x.Shared.Name.Contains(searchValue) || x.Shared.Description.Contains(searchValue));
                        }

                        // Field is cleared once the predicate has been added; the node stays in
                        // queryRequest.Filter.
                        filterField.Field = null!;
                    }
                    else if (filterField.Field == "SharedType")
                    {
                        filterField.Field = "Shared.SharedTypeEnum";
                    }
                    else if (filterField.Field == "SharedUserCount")
                    {
                        var searchValue = filterField.Value?.ToString();
                        if (!string.IsNullOrWhiteSpace(searchValue))
                        {

                            // Despite the field name, this filter matches the share's users rather
                            // than a count. A share passes when a user holding a map on it matches
                            // the text in UserName, FirstName, LastName or EmailId, using the same
                            // operator choice as the Name filter. NotContains keeps shares where
                            // no such user matches.
                            projectedBase = projectedBase.Where(x => filterField.Operator == VEFilterOperator.Equal ?
                                                                context.Users.Where(u => x.Shared.VESharedVEUserMaps.Any(map =>
                                                                    u.Id == map.UserId &&
                                                                    (
                                                                        u.UserName == searchValue ||
                                                                        u.FirstName == searchValue ||
                                                                        u.LastName == searchValue ||
                                                                        u.EmailId == searchValue
                                                                    )))
                                                                .Any() :
                                                                filterField.Operator == VEFilterOperator.StartsWith ? context.Users.Where(u => x.Shared.VESharedVEUserMaps.Any(map =>
                                                                     u.Id == map.UserId &&
                                                                     (
                                                                         u.UserName.StartsWith(searchValue) ||
                                                                         u.FirstName.StartsWith(searchValue) ||
                                                                         u.LastName.StartsWith(searchValue) ||
                                                                         u.EmailId.StartsWith(searchValue)
                                                                     )))
                                                        .Any() :
                                                                filterField.Operator == VEFilterOperator.EndsWith ? context.Users.Where(u => x.Shared.VESharedVEUserMaps.Any(map =>
                                                                     u.Id == map.UserId &&
                                                                     (
                                                                         u.UserName.EndsWith(searchValue) ||
                                                                         u.FirstName.EndsWith(searchValue) ||
                                                                         u.LastName.EndsWith(searchValue) ||
                                                                         u.EmailId.EndsWith(searchValue)
                                                                     )))
                                                     .Any() :
                                                                filterField.Operator == VEFilterOperator.NotContains ? !context.Users.Where(u => x.Shared.VESharedVEUserMaps.Any(map =>
                                                                     u.Id == map.UserId &&
                                                                     (
                                                                         u.UserName.Contains(searchValue) ||
                                                                         u.FirstName.Contains(searchValue) ||
                                                                         u.LastName.Contains(searchValue) ||
                                                                         u.EmailId.Contains(searchValue)
                                                                     )))
                                                     .Any() :
                                                                context.Users.Where(u => x.Shared.VESharedVEUserMaps.Any(map =>
                                                                     u.Id == map.UserId &&
                                                                     (
                                                                         u.UserName.Contains(searchValue) ||
                                                                         u.FirstName.Contains(searchValue) ||
                                                                         u.LastName.Contains(searchValue) ||
                                                                         u.EmailId.Contains(searchValue)
                                                                     )))
                                                     .Any());
                        }

                        filterField.Field = null!;
                    }

                }
                else if (filter is VEFilterGroup filterGroup)
                {
                    foreach (var child in filterGroup.Children)
                    {
                        // Children are visited in order, and each Name or SharedUserCount leaf
                        // narrows projectedBase further.
                        ApplyFilter(child);
                    }
                }
            }

            // Filters are applied before search, sorting and paging, so the total count below
            // reflects them.
            ApplyFilter(queryRequest.Filter);

            // Search
            if (!string.IsNullOrWhiteSpace(queryRequest.SearchText))
            {
                // The search text and both columns are lowercased, and the text is wrapped in % on
                // both sides. Example: "Plan" becomes the pattern %plan%, which matches a Name of
                // "Q3 Planning".
                var search = queryRequest.SearchText.ToLower();
                projectedBase = projectedBase.Where(x => EF.Functions.Like(x.Shared.Name.ToLower(), $"%{search}%") ||
                                                         EF.Functions.Like(x.Shared.Description.ToLower(), $"%{search}%"));
            }

            // Sorting
            if (queryRequest.Sorts?.Count > 0)
            {
                for (int i = 0; i < queryRequest.Sorts.Count; i++)
                {
                    var sort = queryRequest.Sorts[i];
                    // Sort fields get the same renaming as filters so they point under the
                    // projection's Shared member.
                    if (sort.Field == "ProjectName")
                    {
                        sort.Field = "Shared.ProjectName";
                        // Writing the entry back into the list keeps the rename even when the sort
                        // entries are value types.
                        queryRequest.Sorts[i] = sort;
                    }
                    else if (sort.Field == "AnalyseName")
                    {
                        sort.Field = "Shared.AnalyseName";
                        queryRequest.Sorts[i] = sort;
                    }
                    else if (sort.Field == "SharedType")
                    {
                        sort.Field = "Shared.SharedTypeEnum";
                        queryRequest.Sorts[i] = sort;
                    }
                }

                projectedBase = projectedBase.ApplyVESorting(queryRequest.Sorts);
            }
            else if (docType == VESharedDocType.All)
            {
                // Without requested sorts, only the All tab is ordered, by the current user's
                // LastOpened, newest first; the other tabs get no explicit order here.
                projectedBase = projectedBase.OrderByDescending(x => x.LastOpened);
            }

            // Execute query
            var totalCount = await projectedBase.CountAsync(cancellationToken);
            // The count above runs on the filtered query before Skip and Take, so it is the total
            // number of matches, and this second query fetches only the requested page.
            var items = await projectedBase
                .Skip(queryRequest.Skip)
                .Take(queryRequest.Take)
                .ToListAsync(cancellationToken);

            // Projected values are copied onto each VEShared. LastOpened, IsFavorite and
            // CurrentUserSharedRole come from the current user's map, and the role falls back to
            // the scope role when there is no map. SharedUserCount is the number of maps.
            // SharedByUserName is the owner's UserName, or else first and last name trimmed.
            // OwnerName is looked up for currentUserId. SharedOn is the creation date.
            items.ForEach(x =>
            {
                x.Shared.LastOpened = x.LastOpened;
                x.Shared.SharedUserCount = x.SharedUserCount;
                x.Shared.IsFavourite = x.IsFavorite;
                x.Shared.SharedByUserId = x.SharedByUserId;
                x.Shared.SharedByUserName = x.SharedByName;
                x.Shared.SharedByUserType = x.SharedByUserType;
                x.Shared.SharedOn = x.CreatedAt;
                x.Shared.OwnerName = x.OwnerName;
                x.Shared.CurrentUserSharedRole = x.CurrentUserSharedRole;
            });

            List<VEShared> shareds = items.Select(x => x.Shared).ToList();

            // The page, the request and the full match count are wrapped together into the paged
            // result.
            return shareds.ToVEPagedQueryResult(queryRequest, totalCount);
        }

        /// <summary>
        /// Get Analyses
        /// </summary>
        /// <param name="uniqueId">uniqueId of shared document</param>
        /// <returns>the VEShared's analysis if any</returns>
        public Analyse GetAnalyses(string uniqueId)
        {
            // Returns null when the share, its project or the analysis is missing. A uniqueId that
            // Guid.Parse cannot read throws inside the try and also ends as a traced null.
            Analyse analyse = null;

            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    VEShared veShared = context.VEShareds
                            .FirstOrDefault(x => x.UniqueId == Guid.Parse(uniqueId));

                    if (veShared is not null)
                    {
                        // The project is read from the master database, and the analysis from that
                        // project's own database below.
                        Project project = context.Projects.FirstOrDefault(x => x.Id == veShared.ProjectId);

                        if (project is not null)
                        {
                            using (SonataProjectEntities contextProject = new SonataProjectEntities(project.GetConnectionString()))
                            {
                                analyse = contextProject.Analyses
                                    .FirstOrDefault(x => x.Id == veShared.AnalyseId);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return analyse;
        }

        /// <summary>
        /// Sets the current user's favourite flag on a share. With an existing map only the flag
        /// and UpdatedAt change. Without one, a map is created only when the role resolved by
        /// GetShared passes CanViewShared, and it stores that role. A share the user cannot view is
        /// left untouched, and no error is raised.
        /// </summary>
        public void UpdateSharedFavouriteDocument(Guid uniqueId, bool isFavourite)
        {
            int currentUserId = this.Engine.VESession.UserId;

            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    VESharedVEUserMap veSharedVEUserMap = context.VESharedVEUserMaps.FirstOrDefault(u => u.VEShared.UniqueId == uniqueId && u.UserId == currentUserId);

                    if (veSharedVEUserMap != null)
                    {
                        veSharedVEUserMap.IsFavorite = isFavourite;
                        veSharedVEUserMap.UpdatedAt = DateTime.UtcNow;
                        context.SaveChanges();
                    }
                    else
                    {
                        // GetShared returns null for an unknown UniqueId, so that case skips
                        // creation quietly.
                        VEShared veShared = GetShared(uniqueId);
                        if (veShared != null && VEAPISharedInstance.CanViewShared(veShared.CurrentUserSharedRole))
                        {
                            veSharedVEUserMap = new VESharedVEUserMap()
                            {
                                VESharedId = veShared.Id,
                                UserId = currentUserId,
                                SharedRoleEnum = (int)veShared.CurrentUserSharedRole,
                                SharedByUserId = veShared.OwnerId,
                                CreatedAt = veShared.CreatedDate,
                                IsFavorite = isFavourite
                            };

                            context.VESharedVEUserMaps.Add(veSharedVEUserMap);
                            context.SaveChanges();
                        }
                    }
                }
            }
            catch (VECustomException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        public bool UpdateDocumentStatus(Guid UniqueId, string status)
        {
            int currentUserId = this.Engine.VESession.UserId;

            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // Only a share owned by the current user is found. For any other user or
                    // UniqueId nothing changes, yet the method still returns true.
                    VEShared veShared = context.VEShareds.Include(v => v.VESharedVEUserMaps).Include(v => v.VESharedVEItemMaps).FirstOrDefault(v => v.UniqueId == UniqueId && v.OwnerId == currentUserId);

                    if (veShared != null)
                    {
                        // The status string is compared with the enum member names. Deleted
                        // removes maps, item maps and project-side payloads, then the share row
                        // itself.
                        if (status == VESharedStatus.Deleted.ToString())
                        {
                            if (veShared.VESharedVEUserMaps != null && veShared.VESharedVEUserMaps.Count > 0)
                            {
                                context.VESharedVEUserMaps.RemoveRange(veShared.VESharedVEUserMaps);
                            }

                            if (veShared.VESharedVEItemMaps != null && veShared.VESharedVEItemMaps.Count > 0)
                            {
                                context.VESharedVEItemMaps.RemoveRange(veShared.VESharedVEItemMaps);
                            }

                            Project sharedProject = veShared.ProjectId != null ? GetProject(veShared.ProjectId.Value) : null;
                            if (sharedProject != null)
                            {
                                // Payloads in the project database are deleted and saved right
                                // away. That happens before the master SaveChanges below, so it is
                                // committed even if the master save later fails.
                                using (SonataProjectEntities contextProject = new SonataProjectEntities(sharedProject.GetConnectionString()))
                                {
                                    IQueryable<VESharedData> sharedDatas = contextProject.VESharedData.Where(s => s.VESharedId == veShared.Id);
                                    if (sharedDatas.Any())
                                    {
                                        contextProject.VESharedData.RemoveRange(sharedDatas);
                                        contextProject.SaveChanges();
                                    }
                                }
                            }

                            context.VEShareds.Remove(veShared);
                        }
                        else if (status == VESharedStatus.Deleted.ToString())
                        {
                            veShared.SharedStatusEnum = (int)VESharedStatus.Deleted;
                        }
                        else if (status == VESharedStatus.Available.ToString())
                        {
                            // Available sets the share back to Available. A status string that
                            // matches no branch leaves the row as it was and still returns true.
                            veShared.SharedStatusEnum = (int)VESharedStatus.Available;
                        }
                    }

                    context.SaveChanges();
                    return true;
                }
            }
            catch (VECustomException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Updates only the name, description and slug of an existing share. It returns false when
        /// no row has that UniqueId. The edit permission check and the slug check run before any
        /// field is written.
        /// </summary>
        public bool UpdateVESharedDetails(VEShared veShared)
        {
            int currentUserId = this.Engine.VESession.UserId;
            try
            {
                if (veShared != null && !VECommonHelper.IsNullOrEmpty(veShared.UniqueId))
                {
                    using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                    {
                        VEShared veSharedDB = context.VEShareds.FirstOrDefault(x => x.UniqueId == veShared.UniqueId);

                        if (veSharedDB != null)
                        {
                            VESharedRole currentUserRole = CheckCurrentUserHasEditPermission(veSharedDB);
                            // The slug is checked against other shares by CheckUrlSlugIsExists,
                            // which is given this share's own UniqueId.
                            string urlSlug = CheckUrlSlugIsExists(veShared.UrlSlug, veSharedDB.UniqueId);

                            veSharedDB.Name = veShared.Name;
                            veSharedDB.Description = veShared.Description;
                            veSharedDB.UrlSlug = urlSlug;
                            veSharedDB.UpdatedDate = DateTime.UtcNow;

                            context.SaveChanges();
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (VECustomException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
            return true;
        }

        /// <summary>
        /// Returns 0 for an unknown UniqueId because FirstOrDefault of an int gives 0. Exceptions
        /// are not caught here.
        /// </summary>
        public int GetSharedViewCount(Guid uniqueId)
        {
            using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
            {
                int viewCount = context.VEShareds.Where(shared => shared.UniqueId == uniqueId).Select(shared => shared.ViewCount).FirstOrDefault();
                return viewCount;
            }
        }

        /// <summary>
        /// Finds an existing share for the same location so it can be reused instead of created
        /// again. First the viewer's share is tried: it must resolve to Owner for the current user,
        /// be Available and have the same location hash. Failing that, it looks for the current
        /// user's share in the current project and analysis with that hash and not Deleted.
        /// </summary>
        public Guid? GetSharedUniqueIdIfDocumentExists(Guid? viewerShareId, string locationString)
        {
            Guid? veSharedUniqueId = null;

            // The hash is computed once and used by both lookups; a null or empty location gives a
            // null hash.
            String locationHash = GetLocationHash(locationString);
            if (!VECommonHelper.IsNullOrEmpty(viewerShareId))
            {
                // GetShared returns null when the id is unknown, so that case falls through to the
                // location search.
                VEShared veShared = GetShared(viewerShareId.Value);
                if (veShared is not null &&
                     veShared.CurrentUserSharedRole == VESharedRole.Owner &&
                     veShared is not null &&
                     veShared.SharedStatus == VESharedStatus.Available &&
                     veShared.LocationHash == locationHash)
                {
                    veSharedUniqueId = veShared.UniqueId;
                }
            }

            // The fallback query runs only when the viewer's share did not qualify and a location
            // was given.
            if (VECommonHelper.IsNullOrEmpty(veSharedUniqueId) && !VECommonHelper.IsNullOrEmpty(locationString))
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // Here ownership is checked by OwnerId, while the first lookup checks the role
                    // resolved from the user's map.
                    VEShared veSharedDB = context.VEShareds.FirstOrDefault(x =>
                        x.LocationHash == locationHash &&
                        x.ProjectId == this.Engine.CurrentProject.Id &&
                        x.AnalyseId == this.Engine.AnalyseId &&
                        x.OwnerId == this.Engine.VESession.UserId &&
                        x.SharedStatusEnum != (int)VESharedStatus.Deleted
                    );
                    if (veSharedDB is not null)
                    {
                        veSharedUniqueId = veSharedDB.UniqueId;
                    }
                }
            }

            return veSharedUniqueId;
        }

        /// <summary>
        /// The location is lowercased with invariant culture before hashing, so two locations that
        /// differ only in letter case share one hash. A null or empty location returns null.
        /// </summary>
        public string GetLocationHash(string locationString)
        {
            string locationHash = null;
            if (!VECommonHelper.IsNullOrEmpty(locationString))
            {
                locationHash = VECommonHelper.GetHash(locationString.ToLowerInvariant());
            }

            return locationHash;
        }

        /// <summary>
        /// Permanently removes every share of the current user whose status is Deleted. For each
        /// one it removes maps, item maps and the payloads in that share's project database. It
        /// then removes the share rows with one master save. It returns false when there is nothing
        /// to remove, and rethrows errors after tracing them.
        /// </summary>
        public bool RemoveAllSharedDocuments()
        {
            try
            {
                int currentUserId = this.Engine.VESession.UserId;

                using (SonataMasterBaseEntities contextMaster = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    List<VEShared> veShared = contextMaster.VEShareds
                             .Include(x => x.VESharedVEUserMaps)
                             .Include(x => x.VESharedVEItemMaps)
                             .Where(x => x.SharedStatusEnum == (int)VESharedStatus.Deleted && x.OwnerId == currentUserId).ToList();


                    if (veShared.Any())
                    {
                        foreach (var sharedDoc in veShared)
                        {
                            contextMaster.VESharedVEUserMaps.RemoveRange(sharedDoc.VESharedVEUserMaps);
                            contextMaster.VESharedVEItemMaps.RemoveRange(sharedDoc.VESharedVEItemMaps);

                            // Shares without a project, or whose project can no longer be found,
                            // skip the payload cleanup and are still removed from the master
                            // database.
                            Project sharedProject = sharedDoc.ProjectId != null ? GetProject(sharedDoc.ProjectId.Value) : null;
                            if (sharedProject != null)
                            {
                                using (SonataProjectEntities contextProject = new SonataProjectEntities(sharedProject.GetConnectionString()))
                                {
                                    IQueryable<VESharedData> sharedDatas = contextProject.VESharedData.Where(s => s.VESharedId == sharedDoc.Id);
                                    if (sharedDatas.Any())
                                    {
                                        contextProject.VESharedData.RemoveRange(sharedDatas);
                                        // Each project's payload deletion is saved on its own
                                        // before the master save, so it stays committed even if a
                                        // later step fails.
                                        contextProject.SaveChanges();
                                    }
                                }
                            }
                        }

                        contextMaster.VEShareds.RemoveRange(veShared);
                        contextMaster.SaveChanges();
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
            return true;
        }
    }
}
