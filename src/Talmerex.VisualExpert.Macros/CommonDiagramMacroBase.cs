using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Imaging;

namespace Talmerex.VisualExpert.Macros
{
    /// <summary>
    /// Base class for interactive diagram-style macros.
    /// </summary>
    public abstract class CommonDiagramMacroBase : CommonMacroBase
    {
        /// <summary>
        /// Maximum number of tree nodes displayed in a diagram.
        /// </summary>
        public const int DIAGRAM_TREEVIEW_LIMIT = 500;

        /// <summary>
        /// Initializes a diagram-style macro.
        /// </summary>
        /// <param name="Id">Unique macro id.</param>
        /// <param name="macroType">Macro type used by Visual Expert.</param>
        /// <param name="SupportedVEItems">Supported item types.</param>
        /// <param name="Parameters">Optional macro parameters.</param>
        public CommonDiagramMacroBase(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        /// <summary>
        /// Creates an item ready to be added to a diagram tree branch.
        /// </summary>
        /// <param name="name">Item name.</param>
        /// <param name="type">Visual Expert item type.</param>
        /// <param name="linkinfo">Name of the relation used to expand this item.</param>
        /// <param name="hierarchyId">Hierarchy id.</param>
        /// <param name="displayIconType">Tree icon category.</param>
        /// <returns>The corresponding item.</returns>
        protected VEItemUI CreateVeItem(string name, VEItemType type, string linkinfo, string hierarchyId, VEDisplayIconType displayIconType)
        {
            // Enum.Parse throws if linkinfo is null or not a LinkInfo member name; matching is
            // case-sensitive.
            return new VEItemUI
            {
                Name = name,
                Type = type,
                LinkType = (LinkInfo)System.Enum.Parse(typeof(LinkInfo), linkinfo),
                HierarchyId = hierarchyId,
                DisplayIcon = displayIconType
            };
        }

        /// <summary>
        /// Creates a hidden placeholder child so unloaded diagram branches remain expandable.
        /// </summary>
        /// <param name="parentHierarchyId">Parent hierarchy id.</param>
        /// <returns>The placeholder item.</returns>
        protected VEItemUI CreateDummyVEItem(string parentHierarchyId)
        {
            // A node with this child shows an expander before its real children are loaded. The id
            // of a parent "A/" becomes "A/_dummy/".
            return new VEItemUI
            {
                Name = "Name",
                Tag = "Type",
                Img = (BitmapImage)null,
                HierarchyId = parentHierarchyId + "_dummy/"
            };
        }

        /// <summary>
        /// Creates a connection marker item for diagram traversals.
        /// </summary>
        /// <param name="item">Item that owns the connection.</param>
        /// <returns>The connection item.</returns>
        protected VEItemUI CreateConnection(VEItemUI item)
        {
            // For an item "Foo" the marker is named "Foo_Connection" and shares the owner's
            // hierarchy id.
            string ConnectionName = item.Name + "_Connection";
            return CreateVeItem(ConnectionName, VEItemType.CONNECTION, "Referencing", item.HierarchyId, VEDisplayIconType.CONNECTION);
        }

        /// <summary>
        /// Determines whether an item can participate in diagram counter limits.
        /// </summary>
        /// <param name="item">Item to evaluate.</param>
        /// <returns><c>true</c> for a regular item; <c>false</c> for a connection or placeholder.</returns>
        public virtual bool CanIncreaseCounter(VEItemUI item)
        {
            // Placeholders are recognized only by the "_dummy/" suffix that CreateDummyVEItem
            // appends; changing either string breaks the other. A null HierarchyId on a
            // non-connection item throws here.
            return !(item.Type == VEItemType.CONNECTION || item.HierarchyId.EndsWith("_dummy/"));
        }

        /// <summary>
        /// Recursively rebuilds the displayed diagram and stops at the configured limit.
        /// </summary>
        /// <param name="parent">Parent node receiving cloned children.</param>
        /// <param name="childrens">Children used for expansion.</param>
        /// <param name="counter">Current number of displayed nodes.</param>
        public override void UpdatedResult(VEItemUI parent, List<VEItemUI> childrens, ref int counter)
        {
            foreach (VEItemUI child in childrens)
            {
                // Connections and placeholders are cloned and recursed into without consuming the
                // node budget, so they never trigger the limit.
                if (CanIncreaseCounter(child))
                {
                    if (IncreaseCounter(ref counter, child.LinkType))
                    {
                        // Stops the whole remaining sibling loop, not just this child, once the
                        // limit is hit; the partially built parent keeps the children already
                        // added.
                        break;
                    }
                }

                // Children are cloned before being attached so the displayed tree gets its own
                // node instead of reusing the source item.
                VEItemUI newItem = ((VETreeviewItem)(object)child).Clone() as VEItemUI;
                ((VETreeviewItem)(object)parent).Children.Add((VETreeviewItem)(object)newItem);
                // The same counter is passed by reference down every branch, so the limit applies
                // to the whole tree, not per level; recursion depth follows the source tree's
                // depth.
                UpdatedResult(newItem, ((VETreeviewItem)(object)child).VeItemChildren.ToList(), ref counter);
            }
        }
    }
}
