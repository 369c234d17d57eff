/*
 * Warning levels with explicit values 0, 80, 90 and 100. Casting any other integer yields an
 * unnamed value.
 */
namespace Talmerex.VisualExpert.Engine.License
{
    public enum WarningType
    { 
        None = 0,
        Yellow = 80,
        Red = 90,
        DarkRed = 100
    }
}
