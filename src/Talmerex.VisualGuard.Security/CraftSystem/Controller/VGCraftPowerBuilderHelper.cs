/*
 * Declares an internal helper class that holds no state and has only an empty parameterless
 * constructor.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
	internal class VGCraftPowerBuilderHelper
	{
		public VGCraftPowerBuilderHelper()
		{
		}
	}
}
