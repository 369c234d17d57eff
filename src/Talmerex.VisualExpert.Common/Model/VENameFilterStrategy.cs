/*
 * Four ways to match a name against text; Start_With is implicitly 0, the default.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum VENameFilterStrategy 
    {
        Start_With,
        Contains,
        End_With,
        IsEquals
    }
}
