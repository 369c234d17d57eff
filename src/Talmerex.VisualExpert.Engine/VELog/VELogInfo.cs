namespace Talmerex.VisualExpert.Engine.VELog
{
    /// <summary>
    /// Result of reading back a support log (VELogManager.GetVELog).
    /// </summary>
    public class VELogInfo
    {
    }
}
