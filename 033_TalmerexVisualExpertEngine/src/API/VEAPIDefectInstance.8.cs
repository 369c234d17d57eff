using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.API
{
	public sealed partial class VEAPIDefectInstance
	{
	}
}
