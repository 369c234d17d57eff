
/*
 * Enumerates the two sort directions, each tagged with a localized description key.
 */
namespace Talmerex.VisualExpert.Macros.Database.CodeReview
{
    /// <summary>
    /// Sort order type
    /// </summary>
    public enum SortOrder
    {
        /// <summary>
        /// As the first member, Ascending has the value 0 and is the enum's default.
        /// </summary>
        [LocalizedDescription("Ascending")]
        Ascending,

        [LocalizedDescription("Descending")]
        Descending,
    }
}
