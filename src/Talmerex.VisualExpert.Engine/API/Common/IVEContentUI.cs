namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// Content shown by a VEContentUI (source code or AI output); VEContentJsonConverter writes and
    /// reads it with its ContentType.
    /// </summary>
    public interface IVEContentUI
    {
    }
}
