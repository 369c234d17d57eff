namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Text constants of the code rules.
    /// </summary>
    public static class VEConstants
    {
        /// <summary>
        /// Line break of the rules' documentation examples.
        /// </summary>
        public const string CRLF = "\r\n";
    }
}
