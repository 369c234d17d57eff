namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem
{
    /// <summary>
    /// Extra processing mode for file system sources: none, or WS_Objects.
    /// </summary>
    public enum VESpecialProcessing
    {
        None,
        WS_Objects
    }
}
