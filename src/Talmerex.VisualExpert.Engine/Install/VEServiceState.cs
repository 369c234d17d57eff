namespace Talmerex.VisualExpert.Engine.Install
{
    /// <summary>
    /// Running state of a service: On is 0, Off is 1.
    /// </summary>
    public enum VEServiceState
    {
        On,
        Off
    }
}
