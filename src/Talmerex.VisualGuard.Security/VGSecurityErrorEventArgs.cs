using System;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security {
	/// <summary>
	/// Specifies arguments for VGSecurityManager.LoadError event
	/// </summary>
	public class VGSecurityErrorEventArgs : System.EventArgs {
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="principal">An instance of VGIPrincipal</param>
		internal VGSecurityErrorEventArgs(VGIPrincipal principal, Exception exception) {
			// Both values may be null; nothing here checks them.
			this.principal = principal;
			this.exception = exception;
		}

		/// <summary>
		/// Gets a VGIPrincipal instance related to the error
		/// </summary>
		public VGIPrincipal Principal {
			get { return this.principal; }
		}

		/// <summary>
		/// Gets/Sets a value that indicates if the error is treated and that the VGSecurityManager
		/// may continue safely. By default, the value is false.
		/// </summary>
		public bool Continue {
			get { return this.continueFlag; }
			set { this.continueFlag = value; }
		}

		/// <summary>
		/// Gets/Sets the exception thrown by the VGSecurityManager.
		/// </summary>
		public Exception Exception {
			get { return this.exception; }
			set { this.exception = value; }
		}

		private VGIPrincipal principal;
		private Exception exception;
		private bool continueFlag;
	}
}
