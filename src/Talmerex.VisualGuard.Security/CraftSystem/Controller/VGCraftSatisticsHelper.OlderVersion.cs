/*
 * Builds entity-count statistics for a statistics custom action and stores them in the action's
 * return parameters. MakeCustomStatisticsAction picks one of two modes from the action type. In
 * repository-wide mode, each getter reads the controller cache's statistic first and queries
 * storage only when the cache holds null. In per-application mode, roles, permission sets and
 * permissions are counted by loading all of them for the given application id. The helper keeps
 * only the controller it was built with and reaches the connection through it on every call.
 */
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Repository;
using System;


namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    internal class VGCraftSatisticsHelper
    {
        private VGCraftController _controller;

        internal VGCraftSatisticsHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        private VGCraftController Controller
        {
            get { return _controller; }
        }

        private VGIRepositoryConnection Connection
        {
            get { return _controller.Connection; }
        }

        /// <summary>
        /// Return the application statistics in the storage
        /// </summary>      
        /// <returns>the application statistics</returns>
        private VGTableStatistic GetApplicationStatistics()
        {
            VGTableStatistic stats = null;
            stats = Controller.Cache.Application.Statistic;

            // The cached statistic wins whenever it is present, so storage is read only on a cache
            // miss; the same pattern repeats in the other repository-wide getters.
            if (stats == null)
                stats = Connection.GetStatistic(VGEntityStorage.Application);

            return stats;
        }

        private VGTableStatistic GetRoleStatistics(Guid? applicationId)
        {
            VGTableStatistic stats = null;

            // A null application id selects repository-wide figures. A value selects a count built
            // by loading every role of that application, so the cost grows with the number of
            // roles.
            if (!applicationId.HasValue)
            {
                stats = Controller.Cache.Role.Statistic;
                if (stats == null)
                    stats = Connection.GetStatistic(VGEntityStorage.Role);
            }
            else
            {
                // Both dates of this statistic are set to the current local time, because the
                // count is computed now rather than read from storage.
                stats = new VGTableStatistic(
                    Controller.RoleHelper.GetAllRolesByApplicationId(applicationId.Value).Count,
                    DateTime.Now, DateTime.Now);
            }
            return stats;
        }

        private VGTableStatistic GetPermissionSetStatistics(Guid? applicationId)
        {
            VGTableStatistic stats = null;

            if (!applicationId.HasValue)
            {
                stats = Controller.Cache.PermissionSet.Statistic;
                if (stats == null)
                    stats = Connection.GetStatistic(VGEntityStorage.PermissionSet);
            }
            else
            {
                // The statistic is the Count of the returned list, with 0 and Int32.MaxValue
                // passed as the last two arguments, so the figure covers whatever that call
                // returns in one go.
                stats = new VGTableStatistic(
                    Controller.PermSetHelper.GetAllPermissionSetByAppId(applicationId.Value, false, ".*", 0, Int32.MaxValue).Count,
                    DateTime.Now, DateTime.Now);
            }

            return stats;
        }

        private VGTableStatistic GetPermissionStatistics(Guid? applicationId)
        {
            VGTableStatistic stats = null;

            if (!applicationId.HasValue)
            {
                stats = Controller.Cache.Permission.Statistic;

                if (stats == null)
                    stats = Connection.GetStatistic(VGEntityStorage.Permission);
            }
            else
            {
                // The same counting approach as for permission sets, here through the controller's
                // own permission lookup.
                stats = new VGTableStatistic(  Controller.GetAllPermissionByAppId(applicationId.Value, 0, Int32.MaxValue).Count,
                    DateTime.Now, DateTime.Now);
            }

            return stats;

            
        }

        private VGTableStatistic GetGroupStatistics()
        {
            VGTableStatistic stats = null;
            stats = Controller.Cache.Groups.Statistic;

            if (stats == null)
                stats = Connection.GetStatistic(VGEntityStorage.Group);
            return stats;
        }

        /// <summary>
        /// Fills a new VGEntityStats according to the action type, writes it into the action's
        /// return parameters and returns the same action instance. It throws
        /// InvalidOperationException for an unhandled action type, or for an application request
        /// without an application id.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionStatistics> MakeCustomStatisticsAction(VGICraftCustomAction<VGCraftCustomActionStatistics> action)
        {



            VGEntityStats entStats = new VGEntityStats();

            VGCraftCustomActionStatistics actionToken = action.ActionType;

            switch (actionToken)
            {
                // Repository mode reports five entity kinds. Application mode reports only roles,
                // permission sets and permissions, since applications and groups have no
                // per-application getter here.
                case VGCraftCustomActionStatistics.RepositoryStatistics:
                    entStats.Statistics.Set(VGEntityStorage.Application, GetApplicationStatistics());
                    entStats.Statistics.Set(VGEntityStorage.Role, GetRoleStatistics(null));
                    entStats.Statistics.Set(VGEntityStorage.PermissionSet, GetPermissionSetStatistics(null));
                    entStats.Statistics.Set(VGEntityStorage.Permission, GetPermissionStatistics(null));
                    entStats.Statistics.Set(VGEntityStorage.Group, GetGroupStatistics());
                    break;
                case VGCraftCustomActionStatistics.ApplicationStatistics:                   

                    // The presence check comes before Get, so a missing id surfaces as an
                    // InvalidOperationException with a clear message.
                    if(!action.ParamsEntry.HasParam(VGCraftFinderParamType.ApplicationId))
                        throw new InvalidOperationException("This request do not have application id param.");

                    Guid appId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.ApplicationId);

                    entStats.Statistics.Set(VGEntityStorage.Role, GetRoleStatistics(appId));
                    entStats.Statistics.Set(VGEntityStorage.PermissionSet, GetPermissionSetStatistics(appId));
                    entStats.Statistics.Set(VGEntityStorage.Permission, GetPermissionStatistics(appId));

                    break;
                default:
                    throw new InvalidOperationException("Statistics action is not available in the controller");            

            }

            // Reached only by the two handled cases, because the default case throws before any
            // return parameter is set.
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetStatistics(entStats));

            return action;


            
        }

    }
}
