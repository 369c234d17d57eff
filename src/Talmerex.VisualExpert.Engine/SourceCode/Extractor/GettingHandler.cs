/*
 * Callback type receiving a list of extracted source code pieces.
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor
{
    public delegate void GettingHandler(List<VESourceCodeExtracted> sourceCodes);
}
