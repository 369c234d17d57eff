/*
 * Internal contract for extractors: Transform takes a source code, and Getting delivers extracted
 * results.
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Extractor
{
    interface IVESourceCodeExtractor
    {
        void Transform(VESourceCode SourceCode);
        event GettingHandler Getting;
    }
}
