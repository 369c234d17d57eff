using System;
using System.Diagnostics;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Deployment
{
	/// <summary>
	/// Represents the deployment customize settings. 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[Serializable]
    public sealed class VGDeploymentOptions
	{
		#region public Properties

		/// <summary>
		/// Gets or sets the level at which VisualGuard writes trace calls.
		/// </summary>
		[DefaultValue(TraceLevel.Info)]
		public TraceLevel TraceLevel { get; set; }

		/// <summary>
		/// Gets or sets the trace file name.
		/// </summary>
		[DefaultValue("")]
		public string TraceFileName { get; set; }

		/// <summary>
		/// Gets or sets a boolean value: True if user wants to upgrade repository when have the Minimal version else user wants to cancel operation.
		/// </summary>
		[DefaultValue(false)]
		public bool UpgradeMinimumSupportedRuntimeVersion { get; set; }

		#endregion
	}
}
