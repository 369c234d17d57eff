namespace Talmerex.VisualExpert.Common
{
    /// <summary>
    /// Reads source files as text for parsing.
    /// </summary>
    public interface IVEFileManager
    {
        /// <summary>
        /// Retrieve a file content.
        /// </summary>
        /// <param name="file">The file path.</param>
        /// <returns>The file content.</returns>
        string ReadSourceCodeFile(string file);
    }
}
