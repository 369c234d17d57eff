using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Deployment.Storage;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Deployment
{
	/// <summary>
	/// Stores the context information used by <see cref="VGIDeploymentAction"/> when a deployment file is imported.
	/// </summary>
	public sealed class VGDeploymentImport
	{
		#region Constructors

		/// <summary>
		/// Create a nouveau deployment import object for an import function
		/// </summary>
		/// <param name="connectionSource">the source connection</param>
		/// <param name="controllerTarget">the target controller</param>
		/// <param name="progressReporter">the progress reporter</param>
		/// <exception cref="VGArgumentNullException"></exception>
		internal VGDeploymentImport(VGDeploymentRepositoryConnection connectionSource, VGCraftController controllerTarget, VGIProgressReporter progressReporter)
		{
			VGArgumentValidation.CheckForNullReference(connectionSource, "connectionSource");
			VGArgumentValidation.CheckForNullReference(controllerTarget, "controllerTarget");

			this.ConnectionSource = connectionSource;
			this.ControllerTarget = controllerTarget;

			_progressReporter = progressReporter;

			_runtimeTarget = ControllerTarget.Runtime;
			_connectionTarget = ControllerTarget.Connection;
		}

		#endregion Constructors

		#region Properties

		internal VGIProgressReporter ProgressReporter
		{
			get { return _progressReporter; }
		}

		internal VGDeploymentRepositoryConnection ConnectionSource
		{
			get;
			set;
		}

		VGSecurityRuntime _runtimeTarget = null;
		VGIRepositoryConnection _connectionTarget = null;
		VGIProgressReporter _progressReporter = null;

		/// <summary>
		/// Gets the target runtime.
		/// </summary>
		/// <value>the target runtime.</value>
		public VGSecurityRuntime RuntimeTarget
		{
			get
			{
				return _runtimeTarget;
			}
		}

		/// <summary>
		/// Gets the target connection.
		/// </summary>
		/// <value><see cref="VGIRepositoryConnection"/> target connection.</value>
		public VGIRepositoryConnection ConnectionTarget
		{
			get { return _connectionTarget; }
		}

		internal VGCraftController ControllerTarget
		{
			get;
			set;
		}
		#endregion Properties
	}
}
