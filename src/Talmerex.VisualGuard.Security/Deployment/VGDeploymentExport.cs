using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Deployment
{
	/// <summary>
	/// Stores the context information used by <see cref="VGIDeploymentAction"/> when a deployment file is exported.
	/// </summary>
	public sealed class VGDeploymentExport
	{
		#region Constructor

		/// <summary>
		/// Create a new deployment export with the valid source runtime.
		/// </summary>
		/// <param name="controllerSource">the source controller.</param>
		/// <param name="progressReporter">the progress reporter.</param>
		internal VGDeploymentExport(VGCraftController controllerSource, VGIProgressReporter progressReporter)
		{
			_controllerSource = controllerSource;
			_runtimeSource = _controllerSource.Runtime;

			_connectionSource = _controllerSource.Connection;
			_progressReporter = progressReporter;
		}

		#endregion Constructor

		#region Methodes


		internal VGIProgressReporter ProgressReporter
		{
			get { return _progressReporter; }
		}

		VGIRepositoryConnection _connectionSource = null;
		VGSecurityRuntime _runtimeSource = null;

		VGCraftController _controllerSource = null;
		VGIProgressReporter _progressReporter = null;

		internal VGCraftController ControllerSource
		{
			get { return _controllerSource; }
		}
		/// <summary>
		/// Gets the source runtime.
		/// </summary>
		/// <value>the source runtime.</value>
		public VGSecurityRuntime RuntimeSource
		{
			get
			{
				return _runtimeSource;
			}
		}

		#endregion Methodes

		#region Properties

		/// <summary>
		/// Gets source connection.
		/// </summary>
		/// <value><see cref="VGIRepositoryConnection"/>source connection.</value>
		public VGIRepositoryConnection ConnectionSource
		{
			get { return _connectionSource; }
		}
		#endregion Properties
	}
}
