using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
	/// <summary>
	/// Instance of VisualGuard with performance tracing function
    /// and corresponding assets
	/// </summary>
	public sealed class VGPerformanceTracingInstance : VGIMembershipInstance
	{
		#region Private Members

	    /// <summary>
	    /// Runtime this instance reads tracing state from; set once in the constructor and never
	    /// replaced.
	    /// </summary>
	    private VGSecurityRuntime _runtime;

		#endregion

		#region Constructor

		internal VGPerformanceTracingInstance(VGSecurityRuntime runtime)
		{
		    // A null runtime is rejected here, so every member below can dereference it without
		    // checking.
		    VGArgumentValidation.CheckForNullReference(runtime, "runtime");
		    _runtime = runtime;
		}

		#endregion

		#region Implmentation of VGIMembershipInstance

		VGSecurityRuntime VGIMembershipInstance.Runtime
		{
			get { return _runtime; }
		}

		/// <summary>
		/// Activate performance tracing?
		/// </summary>
		public bool IsPerformanceTracingEnabled
		{
			get { return _runtime.IsPerformanceTracingActivated; }
		    set
		    {
		        // Tracing counts as active when the craft system is a connection timer. The
		        // runtime is only asked to switch when that differs from the requested value, so
		        // setting the current state again does nothing.
		        if ((_runtime.CraftSystem is VGCraftConnectionTimer) != value)
		            _runtime.ActivatePerformanceTracing(value);
		    }
		}

	    #endregion

	    #region Clean Up

        /// <summary>
		/// Clean up all performance monitoring data for the current
        /// connection only.
		/// </summary>
		public void CleanUpPerformanceTracing()
		{
		    // The cast below relies on tracing being enabled, which is taken to mean the craft
		    // system is a connection timer. When tracing is off there is nothing to clear.
		    if (this.IsPerformanceTracingEnabled)
		        ((VGCraftConnectionTimer)_runtime.CraftSystem).PerformanceTracingManager.Clear();
		}

        /// <summary>
        /// Clean up all performance monitoring data for the current
        /// connection and the global performance monitoring data.
        /// </summary>
        public void CleanUpGlobalPerformanceTracing()
        {
            // Connection data is cleared first, then the data held by the cache manager. The call
            // above does nothing when tracing is off, but the cache manager data is always
            // cleared.
            this.CleanUpPerformanceTracing();
            _runtime.CacheManager.PerformanceTracingManager.Clear();
        }

        #endregion

	    #region Performance Tracing Information

        /// <summary>
        /// Get performance tracing information for this connections
        /// Note that it get all information recorded for this connection,
        /// which includes the informations both got from the cache and
        /// from the database.
        /// To get only information from the database, see
        /// <see cref="VGPerformanceTracingInstance.GetGlobalPerformanceTracingInformation"/>.
        /// </summary>
        /// <returns>List of <see cref="VGPerformanceTracingItem"/>.</returns>
        public List<VGPerformanceTracingItem> GetPerformanceTracingInformation()
        {
            var items = new List<VGPerformanceTracingItem>();

            // With no craft system there is nothing to read. The result is an empty list, not an
            // exception.
            if (_runtime.CraftSystem == null)
                return items;

            if (!this.IsPerformanceTracingEnabled)
            {
                // The missing activation is traced rather than thrown, so callers always get a
                // list back. Here that list is empty.
                VGTrace.TraceException(new VGInvalidOperationException("Performance tracing is not activated, please activate it and try again. For activating it, you can add IsPerformanceTracingEnabled=\"true\" in VisualGuardConfiguration.config for this repository"));
                return items;
            }

            // This cast is valid only because the enabled check above passed.
            VGPerformanceTracingManager manager = ((VGCraftConnectionTimer)_runtime.CraftSystem).PerformanceTracingManager;

            foreach (VGPerformanceTracingItemInformation iteminfo in manager.GetAllPerformanceTracingItems())
            {
                // Each raw entry is wrapped so callers see only the read-only view.
                var cinfo = new VGPerformanceTracingItem(iteminfo);
                items.Add(cinfo);
            }

            return items;
        }

        /// <summary>
        /// Get performance tracing information globally.
        /// By globally, it means it will get information for all connections,
        /// including connections for cache and database.
        /// </summary>
        /// <returns>List of <see cref="VGPerformanceTracingItem"/>.</returns>
        public List<VGPerformanceTracingItem> GetGlobalPerformanceTracingInformation()
        {
            var items = new List<VGPerformanceTracingItem>();

            // Same guards as the per-connection query. The only difference is that this reads the
            // manager on the cache rather than on the connection timer.
            if (_runtime.CraftSystem == null) return items;

            if (!this.IsPerformanceTracingEnabled)
            {
                VGTrace.TraceException(new VGInvalidOperationException("Performance tracing is not activated, please activate it and try again. For activating it, you can add IsPerformanceTracingEnabled=\"true\" in VisualGuardConfiguration.config for this repository"));
                return items;
            }

            // No cast is needed here. The cache is reached through the craft system whatever its
            // concrete type.
            VGPerformanceTracingManager manager = _runtime.CraftSystem.Cache.PerformanceTracingManager;

            foreach (VGPerformanceTracingItemInformation iteminfo in manager.GetAllPerformanceTracingItems())
            {
                var cinfo = new VGPerformanceTracingItem(iteminfo);
                items.Add(cinfo);
            }

            return items;
        }

        #endregion
	}
}
