using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Common
{
    /// <summary>
    /// The contract each language parser implements: analyse sources and convert items and links to
    /// and from data containers.
    /// </summary>
    public interface IVEParserManager
    {
        /// <summary>
        /// Analyse a list of sources code provided by a sources code locations.
        /// </summary>
        /// <param name="codeSources">The codes sources location.</param>
        /// <param name="setup">The setup of the treatment.</param>
        void Analyse(List<VESourceCodeParserLocation> codeSources, AnalyzeSetup setup);

        /// <summary>
        /// Retrieve a list of items from a data container.
        /// </summary>
        /// <param name="container">The data container holding the items.</param>
        /// <returns>The list of items.</returns>
        List<VEParserItemBase> ReadItems(VEDataContainer container);

        /// <summary>
        /// Retrieve a list of links from a data container.
        /// </summary>
        /// <param name="container">The data container holding the links.</param>
        /// <returns>The list of links.</returns>
        List<VEParserLinkBase> ReadLinks(VEDataContainer container);

        /// <summary>
        /// Record the items in a data container.
        /// </summary>
        /// <param name="items">The items to record.</param>
        /// <returns>The data container holding the items.</returns>
        VEDataContainer WriteItems(List<VEParserItemBase> items);

        /// <summary>
        /// Record the links in a data container.
        /// </summary>
        /// <param name="links">The links to record.</param>
        /// <returns>The data container holding the links.</returns>
        VEDataContainer WriteLinks(List<VEParserLinkBase> links);

        /// <summary>
        /// The version of the parser.
        /// </summary>
        /// <returns></returns>
        System.Version GetVersion();

        /// <summary>
        /// Get the parser's root built in type.
        /// </summary>
        /// <param name="language">The language.</param>
        /// <param name="version">The language version.</param>
        /// <returns>The parser's root built in type item.</returns>
        object GetRootBuiltInType(VELanguage language, System.Version version);
    }
}
