namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl
{
    /// <summary>
    /// Kind of source control entry to look for: any, folder, or file.
    /// </summary>
    public enum VESourceControlItemType
    {
        Any,
        Folder,
        File
    }
}
