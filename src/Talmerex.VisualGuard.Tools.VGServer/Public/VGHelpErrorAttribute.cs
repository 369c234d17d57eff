using System;
using System.Net;

namespace Talmerex.VisualGuard.Tools.VGServer.Public
{
	/// <summary>
	/// Help-page description of an HTTP status a REST operation answers with on error.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public class VGHelpErrorAttribute : Attribute
	{
		public HttpStatusCode Code { get; set; }
		public string Description { get; set; }
	}
}
