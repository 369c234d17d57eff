/*
 * Declares an internal class that holds no state; its only member is an empty constructor.
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder
{
    #region VESourceCodeLocationPBWorkSpace

    internal class VESourceCodeLocationPBWorkSpace
    {
        public VESourceCodeLocationPBWorkSpace()
        {
        }
    }

    #endregion
}
