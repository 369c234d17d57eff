/*
 * Callback type invoked with a single source code being added.
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Localization
{
    public delegate void AddingHandler(VESourceCode sourceCode);
}
