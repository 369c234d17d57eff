using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Common.Defect;
using Talmerex.VisualExpert.Common.Level;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Common.Repository;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common.Repository.Collection;
using Talmerex.VisualExpert.Common.Syntax;

namespace Talmerex.VisualExpert.Engine.API
{
	public sealed partial class VEAPIDefectInstance
	{
	}
}
