namespace Talmerex.VisualExpert.Common
{
    /// <summary>
    /// Where the analysed source is stored; AIStorage holds one of these values as text.
    /// </summary>
    public enum VEStorageType 
    {
        File, DBE, PBL, SourceControl,
        /// <summary>web service source.</summary>
        WebService = 4,
        /// <summary>source code text, told apart from local files in the same switch (VESourceCode).</summary>
        Code = 5
    }
}
