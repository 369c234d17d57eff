using Talmerex.Craftsman.Helpers;
using Talmerex.VisualGuard.Helper;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.UI;
using System.Dynamic;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
	internal partial class VGCraftPowerBuilder
	{
	}
}
