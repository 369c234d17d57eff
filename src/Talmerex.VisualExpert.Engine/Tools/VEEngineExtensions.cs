using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine
{
    /// <summary>
    /// Extension forms the engine code calls: ex.WriteException() (VETraceHelper.WriteException) and enum.ToInt().
    /// </summary>
    public static class VEEngineExtensions
    {
        public static Exception WriteException(this Exception ex)
        {
            return VETraceHelper.WriteException(ex);
        }

        public static int ToInt(this Enum value)
        {
            return Convert.ToInt32(value);
        }
    }
}
