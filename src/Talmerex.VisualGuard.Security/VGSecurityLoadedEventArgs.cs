using System;

namespace Talmerex.VisualGuard.Security {
	/// <summary>
	/// Specifies arguments for VGSecurityManager.Loaded event
	/// </summary>
	public class VGSecurityLoadedEventArgs : System.EventArgs {
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="principal">An instance of VGIPrincipal</param>
		internal VGSecurityLoadedEventArgs(VGIPrincipal principal) {
			// Stored as given, without a null check, and exposed read-only to handlers.
			this.principal = principal;
		}

		/// <summary>
		/// Gets a VGIPrincipal instance related to the event
		/// </summary>
		public VGIPrincipal Principal {
			get { return this.principal; }
		}

		private VGIPrincipal principal;
	}
}
