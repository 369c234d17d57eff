namespace Talmerex.VisualExpert.ParserV2.Utils
{
    /// <summary>
    /// a set of hardcoded constants
    /// </summary>
    public class UtilsConstants
    {
        /// <summary>
        /// hash prefix for normal variable
        /// </summary>
        public const string HASH_STRING = "#";

        /// <summary>
        /// hash prefix for global variable
        /// </summary>
        public const string HASH_GLOBAL_STRING = "#G";

        /// <summary>
        /// hash prefix for shared variable; the prefix is used to handle both local shared and global shared
        /// </summary>
        public const string HASH_SHARED_STRING = "#S";

        public const string PowerBuilderObject = "PBBuiltInType!powerobject";
    }
}
