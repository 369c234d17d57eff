using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.Macro.Sorter
{
    /// <summary>
    /// Represents a item sorter
    /// </summary>
    public interface VEIItemSorter
    {
        /// <summary>
        /// Gets the display icon to use
        /// </summary>
        VEDisplayIconType DisplayIcon { get; }

        /// <summary>
        /// Gets the name of the criteria
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the full name of the criteria
        /// </summary>
        string FullName { get; }
    }
}
