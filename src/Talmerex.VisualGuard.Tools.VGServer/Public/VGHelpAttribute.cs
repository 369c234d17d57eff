using System;

namespace Talmerex.VisualGuard.Tools.VGServer.Public
{
	/// <summary>
	/// Help-page entry of a REST operation (GetDocumentation): title, description, an HTML sample
	/// and what it returns; Display false keeps the operation off the page.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class VGHelpAttribute : Attribute
	{
		public VGHelpAttribute()
		{
			Display = true;
		}

		public string Title { get; set; }
		public string Description { get; set; }
		public string Sample { get; set; }
		public string ReturnDescription { get; set; }
		public bool Display { get; set; }
	}
}
