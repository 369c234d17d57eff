/*
 * An empty public class with no members or behavior.
 */
namespace Talmerex.VisualGuard.Security.Files.Model
{
	public class VGFileModuleMappedProfile
	{
	}
}
