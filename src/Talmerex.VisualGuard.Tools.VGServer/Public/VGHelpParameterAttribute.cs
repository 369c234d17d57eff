using System;

namespace Talmerex.VisualGuard.Tools.VGServer.Public
{
	/// <summary>
	/// Help-page description of one parameter of a REST operation: name, how it is sent (in the
	/// URL or posted), its type and whether it is required.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public class VGHelpParameterAttribute : Attribute
	{
		public VGHelpParameterAttribute()
		{
			IsRequire = true;
		}

		public string Name { get; set; }
		public string Description { get; set; }
		public DataType DataPost { get; set; }
		public ParameterType Type { get; set; }
		public bool IsRequire { get; set; }
	}
}
