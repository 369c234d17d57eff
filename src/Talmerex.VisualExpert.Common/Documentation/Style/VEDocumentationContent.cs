/*
 * Chooses the documentation scope: WholeProject is 0 and SelectedComponents is 1.
 */
namespace Talmerex.VisualExpert.Common.Documentation.Style
{
    public enum VEDocumentationContent
    {
        WholeProject,
        SelectedComponents
    }
}
