using System;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security {
	/// <summary>
	/// Specifies arguments for VGSecurityManager.Initialized event
	/// </summary>
	public class VGSecurityInitializedEventArgs : System.EventArgs {
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="runtime">An instance of VGSecurityRuntime</param>
		public VGSecurityInitializedEventArgs(VGSecurityRuntime runtime) {
			// The constructor takes the runtime without a check, while the setter rejects null, so
			// a null value can only come in through the constructor.
			this.runtime = runtime;
		}

		/// <summary>
		/// Gets/Sets a VGSecurityRuntime instance related to the initialization
		/// </summary>
		public VGSecurityRuntime Runtime {
			get { return this.runtime; }
			set {
				VGArgumentValidation.CheckForNullReference(value, "Runtime");
				this.runtime = value;
			}
		}

		private VGSecurityRuntime runtime;
	}
}
