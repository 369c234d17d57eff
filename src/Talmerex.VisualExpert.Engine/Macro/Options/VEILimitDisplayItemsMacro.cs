/*
 * Option contract for macros that cap the number of displayed items.
 */
namespace Talmerex.VisualExpert.Engine.Macro.Options
{
    public interface VEILimitDisplayItemsMacro
    {
        int NBLimitedDisplay();
    }
}
