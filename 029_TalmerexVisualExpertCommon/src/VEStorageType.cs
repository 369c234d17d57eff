namespace Talmerex.VisualExpert.Common
{
    /// <summary>
    /// Where the analysed source is stored; AIStorage holds one of these values as text.
    /// </summary>
    public enum VEStorageType 
    {
        File, DBE, PBL, SourceControl
    }
}
