namespace Talmerex.VisualExpert.Engine.SourceCode
{
    /// <summary>
    /// Unknow is 0, the default; add new members at the end so existing values stay fixed.
    /// </summary>
    public enum SourceCodeType
    {
        /// <summary>
        /// Indique que la source n'appartient a l'un des types énuméré 
        /// </summary>
        Unknow,
        /// <summary>
        /// Indique que la source est une table
        /// </summary>
        DatabaseTable,
        /// <summary>
        /// Indique que la source est une procédure
        /// </summary>
        DatabaseProcedure,
        /// <summary>
        /// Identifie SourceCode as PowerSoftSourceCodes
        /// </summary>
        PBGSourceCode,
        /// <summary>
        /// Identifie SourceCode as ExtractedFromLibrarySourceCodes
        /// </summary>
        PBLExtractedCode
    }
}
