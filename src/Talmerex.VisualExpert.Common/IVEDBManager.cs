using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Common
{
    /// <summary>
    /// Reads analysed sources and writes items, optionally with their parent link.
    /// </summary>
    public interface IVEDBManager
    {
        /// <summary>
        /// Retrieve an analyse source code locations.
        /// </summary>
        /// <param name="analyseId">The analyse identifier.</param>
        /// <returns>The locations of the analyse sources code file.</returns>
        List<VESourceCodeParserLocation> GetSourceCodeLocations(int analyseId);

        /// <summary>
        /// Retrieve an analyse source code.
        /// </summary>
        /// <param name="sourceCodeLocation">The source code location in the DB.</param>
        /// <returns>The source code.</returns>
        string GetSourceCode(VESourceCodeParserLocation sourceCodeLocation);

        /// <summary>
        /// Record the VisualExpert Item in the data base.
        /// </summary>
        /// <param name="item">The item to save.</param>
        /// <returns>Id of the Object</returns>
        int RecordVEItem(IVEItem item);

        /// <summary>
        /// Record the VisualExpert Item and parent link in database instead of V1 version.
        /// </summary>
        /// <param name="item">The item to save.</param>
        /// <param name="itemParent">The item parent to save the link.</param>
        /// <returns>The DbId of the item</returns>
        int RecordVEItem(IVEItem item, IVEItem itemParent);

        /// <summary>
        /// Record the VisualExpert Item.
        /// </summary>
        /// <param name="item">The item to save.</param>
        /// <returns>DbId of the item</returns>
        int RecordVEItemAndVELinks(IVEItem item);
    }
}
