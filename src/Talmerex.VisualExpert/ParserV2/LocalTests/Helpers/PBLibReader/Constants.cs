/*
 * Holds a single integer constant, PURE, set to zero.
 */
namespace Talmerex.VisualExpert.ParserV2.LocalTests.Helpers.PBLibReader;

public class Constants
{
    public const int PURE = 0;
}
