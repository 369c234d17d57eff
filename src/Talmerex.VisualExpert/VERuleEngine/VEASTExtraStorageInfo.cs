/*
 * An empty class with a parameterless constructor and no state.
 */
namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEASTExtraStorageInfo
    {
        public VEASTExtraStorageInfo()
        {

        }
    }
}
