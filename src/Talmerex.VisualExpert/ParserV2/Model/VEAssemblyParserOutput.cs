using Mono.Cecil;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    /// <summary>
    ///  The goal of having this VEContaier wrapper is to preserve the
    ///  Model intergrity of the VEItems. This will allow the models to
    /// be reused by multiple processes without breaking the semantic
    /// </summary>
    public class VECSharpContainerItem
    {
        public VECSharpItem Item { get; set; }

        public Dictionary<string, VECSharpContainerItem> Children { get; set; }

        public VECSharpContainerItem(VECSharpItem item)
        {
            Item = item;
        }

        /// <summary>
        /// True only when at least one child exists; a null Children collection counts as none.
        /// </summary>
        public bool HasChild()
        {
            return Children != null && Children.Count > 0;
        }

        /// <summary>
        /// Adds the child items for parsing. Typically this is used for parsing
        /// Cs Items without worrying others. But as items execute their Children,
        /// it still has to be run using a container to ensure the correct model
        /// linkage between the model items.
        /// </summary>
        /// <param name="item"></param>
        internal VECSharpContainerItem AddChild(VECSharpItem item)
        {
            // A null item returns null and nothing is added.
            if (item == null)
                return null;

            if (Children == null)
                Children = new Dictionary<string, VECSharpContainerItem>();

            VECSharpContainerItem container = new VECSharpContainerItem(item);

            string name = item.OnlyName;
            VECSharpContainerItem cItem = null;
            // Only the first child with a given OnlyName is kept. A later duplicate is not stored,
            // yet it is still returned as a new container that is not attached to the tree.
            if (!Children.TryGetValue(name, out cItem))
            {
                Children.Add(name, container);
            }
            return container;
        }
    }

    public class VEAssemblyParserOutput
    {
        /// <summary>
        /// External items found as result of the assembly parsing. External items
        /// are items not found in the source code, e.g. if a class is found from
        /// a runtime dll and this class is not found in the code. This information
        /// will be used during Instance Processing.
        /// </summary>
        public Dictionary<string, VECSharpItem> ExternalItems { get; set; }

        /// <summary>
        /// Keys are plain objects, so matching relies on each key type's own Equals and
        /// GetHashCode.
        /// </summary>
        public Dictionary<object, VECSharpLink> UnresolvedAssemblyReferenceLinks { get; set; }

        public Dictionary<object, List<VECSharpLink>> UnresolvedLinksByReference { get; set; }

        /// <summary>
        /// Contains references to base types not yet resolved. This is use to resolve
        /// xx = base.yy() method calls
        /// </summary>
        public Dictionary<TypeReference, List<VECSharpItem>> UnresolvedBaseTypeLinks { get; set; }

        public VEAssemblyParserOutput()
        {
            ExternalItems = new Dictionary<string, VECSharpItem>();
            UnresolvedAssemblyReferenceLinks = new Dictionary<object, VECSharpLink>();
            UnresolvedLinksByReference = new Dictionary<object, List<VECSharpLink>>();
            UnresolvedBaseTypeLinks = new Dictionary<TypeReference, List<VECSharpItem>>();
        }
    }
}
