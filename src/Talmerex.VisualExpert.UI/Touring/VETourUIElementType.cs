/*
 * Names eight UI element kinds; Unknown, listed first, is the zero default.
 */
namespace Talmerex.VisualExpert.UI.Touring
{
    public enum VETourUIElementType
    {
        Unknown,
        Windows,
        Menu,
        UserObject,
        PBL,
        FunctionObject,
        DataWindows,
        ApplicationObject
    }
   
}
