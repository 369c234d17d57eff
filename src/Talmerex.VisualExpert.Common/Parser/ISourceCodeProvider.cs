/*
 * Contract that returns source code text for a given parser location.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Common.Parser;

public interface ISourceCodeProvider
{
	string GetSourceCode(VESourceCodeParserLocation sourceCodeLocation);
}
