/*
 * Builds entity statistics for a custom statistics action. For repository-wide statistics, each
 * entity kind's figure comes from the controller's cache and falls back to the repository
 * connection when the cache holds none. For one application, the role, permission set and
 * permission figures are counts of the entities listed for that application. The result is stored
 * in the action's return parameters, and the same action object is handed back.
 */
using System;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
	internal class VGCraftSatisticsHelper
	{
		#region Fields

		/// <summary>
		/// Owning controller; every statistic is read through its cache, its connection or its
		/// entity helpers.
		/// </summary>
		private VGCraftController _controller = null;

		#endregion

		#region Constructor

		internal VGCraftSatisticsHelper(VGCraftController controller)
		{
			_controller = controller;
		}

		#endregion

		#region Private members

		private VGCraftController Controller
		{
			get
			{
				return _controller;
			}
		}

		private VGIRepositoryConnection Connection
		{
			get
			{
				return _controller.Connection;
			}
		}

		/// <summary>
		/// The cached statistic wins when present; the connection is queried only when the cache
		/// holds none.
		/// </summary>
		private VGTableStatistic GetApplicationStatistics()
		{
			VGTableStatistic stats = null;

			stats = Controller.Cache.Application.Statistic;

			if (stats == null)
			{
				stats = Connection.GetStatistic(VGEntityStorage.Application);
			}

			return stats;
		}

		/// <summary>
		/// A null application id means repository-wide: cached role statistic first, then the
		/// stored one. With an id, the figure is built from the count of that application's roles,
		/// and DateTime.Now is passed for both date arguments.
		/// </summary>
		private VGTableStatistic GetRoleStatistics(Guid? applicationId)
		{
			VGTableStatistic stats = null;

			if (applicationId == null)
			{
				stats = Controller.Cache.Role.Statistic;

				if (stats == null)
				{
					stats = Connection.GetStatistic(VGEntityStorage.Role);
				}
			}
			else
			{
				// Loads the whole role list for the application just to take its Count.
				Int32 cpt = Controller.RoleHelper.GetAllRolesByApplicationId(applicationId.Value).Count;
				stats = new VGTableStatistic(cpt, DateTime.Now, DateTime.Now);
			}

			return stats;
		}

		private VGTableStatistic GetPermissionSetStatistics(Guid? applicationId)
		{
			VGTableStatistic stats = null;

			if (applicationId == null)
			{
				stats = Controller.Cache.PermissionSet.Statistic;

				if (stats == null)
				{
					stats = Connection.GetStatistic(VGEntityStorage.PermissionSet);
				}
			}
			else
			{
				// The count comes from the listing call with pattern ".*" and range 0 to
				// Int32.MaxValue; the false flag is passed as given.
				Int32 cpt = Controller.PermSetHelper.GetAllPermissionSetByAppId(applicationId.Value, false, ".*", 0, Int32.MaxValue).Count;
				stats = new VGTableStatistic(cpt, DateTime.Now, DateTime.Now);
			}

			return stats;
		}

		private VGTableStatistic GetPermissionStatistics(Guid? applicationId)
		{
			VGTableStatistic stats = null;

			if (applicationId == null)
			{
				stats = Controller.Cache.Permission.Statistic;

				if (stats == null)
				{
					stats = Connection.GetStatistic(VGEntityStorage.Permission);
				}
			}
			else
			{
				// Same approach for permissions: list with 0 to Int32.MaxValue and take Count.
				Int32 cpt = Controller.GetAllPermissionByAppId(applicationId.Value, 0, Int32.MaxValue).Count;
				stats = new VGTableStatistic(cpt, DateTime.Now, DateTime.Now);
			}

			return stats;
		}

		private VGTableStatistic GetGroupStatistics()
		{
			VGTableStatistic stats = null;

			stats = Controller.Cache.Groups.Statistic;

			if (stats == null)
			{
				stats = Connection.GetStatistic(VGEntityStorage.Group);
			}

			return stats;
		}

		#endregion

		#region Internal members

		/// <summary>
		/// RepositoryStatistics fills five entries: application, role, permission set, permission
		/// and group. ApplicationStatistics fills only role, permission set and permission, for one
		/// application. Any other action type throws before ParamsReturn is touched.
		/// </summary>
		internal VGICraftCustomAction<VGCraftCustomActionStatistics> MakeCustomStatisticsAction(VGICraftCustomAction<VGCraftCustomActionStatistics> action)
		{
			VGEntityStats stats = new VGEntityStats();

			switch (action.ActionType)
			{
				case VGCraftCustomActionStatistics.RepositoryStatistics:
					stats.Statistics.Set(VGEntityStorage.Application, GetApplicationStatistics());
					stats.Statistics.Set(VGEntityStorage.Role, GetRoleStatistics(null));
					stats.Statistics.Set(VGEntityStorage.PermissionSet, GetPermissionSetStatistics(null));
					stats.Statistics.Set(VGEntityStorage.Permission, GetPermissionStatistics(null));
					stats.Statistics.Set(VGEntityStorage.Group, GetGroupStatistics());
					break;
				case VGCraftCustomActionStatistics.ApplicationStatistics:
					// An application-scoped request must carry an ApplicationId parameter; without
					// it the call fails rather than falling back to repository-wide figures.
					if (action.ParamsEntry.HasParam(VGCraftFinderParamType.ApplicationId) == false)
					{
						throw new InvalidOperationException("This request do not have application id param.");
					}

					Guid appId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.ApplicationId);

					stats.Statistics.Set(VGEntityStorage.Role, GetRoleStatistics(appId));
					stats.Statistics.Set(VGEntityStorage.PermissionSet, GetPermissionSetStatistics(appId));
					stats.Statistics.Set(VGEntityStorage.Permission, GetPermissionStatistics(appId));
					break;
				default:
					throw new InvalidOperationException("Statistics action is not available in the controller");
			}

			// Stores the filled statistics in the action's return parameters; the caller reads
			// them from the same instance it passed in.
			action.ParamsReturn.Set(VGCraftFinderSubParams.GetStatistics(stats));
			return action;
		} 

		#endregion
	}
}
