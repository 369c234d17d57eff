/*
 * Wraps polymorphic content, written and read by VEContentJsonConverter, alongside its own
 * ContentType value.
 */
using Talmerex.VisualExpert.Common.Model;
using Newtonsoft.Json;

namespace Talmerex.VisualExpert.Engine.API.Common
{
	public class VEContentUI
	{
		public VEContentType ContentType { get; set; }

		[JsonConverter(typeof(VEContentJsonConverter))]
		public IVEContentUI Content { get; set; }
	}
}
