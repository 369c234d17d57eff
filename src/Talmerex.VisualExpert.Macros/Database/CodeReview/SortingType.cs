
/*
 * Lists the sorting criteria. ByNumberOfObjects carries the ByMinimumOccurrences description key
 * rather than its own name.
 */
namespace Talmerex.VisualExpert.Macros.Database.CodeReview
{
    public enum SortingType
    {
        [LocalizedDescription("ByName")]
        ByName,

        [LocalizedDescription("ByNameLength")]
        ByNameLength,

        [LocalizedDescription("ByMinimumOccurrences")]
        ByNumberOfObjects,
    }
}
