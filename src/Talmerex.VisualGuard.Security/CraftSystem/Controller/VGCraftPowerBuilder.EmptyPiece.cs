using Talmerex.VisualGuard.Security.Database;
using System.Dynamic;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
	internal partial class VGCraftPowerBuilder
	{
	}
}
