/*
 * Holds an item's source code text together with the links, referenced items, containers, blocks,
 * compare blocks and language that accompany it. It is built either empty or by copying every part
 * of a VEContentSourceCodeUI.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// Codomain for the API.
    /// This class represents the source code of a item with the links
    /// and the items.
    /// </summary>
    public class VEItemSourceCodeLinks
    {
        /// <summary>
        /// Every list starts empty rather than null, so callers can add to or enumerate them at
        /// once; Container, like ItemRef, stays null.
        /// </summary>
        public VEItemSourceCodeLinks()
        {
            this.SourceCode = "";
            Links = new List<VELinkUI>();
            Items = new List<VEItemUI>();
            ItemsRef = new List<VEItemUI>();
            Containers = new List<VEItemUI>();
            Blocks = new List<VEItemUI>();
            CompareDeletedBlocks = new List<VEItemUI>();
            CompareInsertedBlocks = new List<VEItemUI>();
            ItemRef = null;
            Language = VELanguage.Unknown;
        }

        public VEItemSourceCodeLinks(VEContentSourceCodeUI sourceCodeUI)
        {
            this.SourceCode = sourceCodeUI.SourceCode;
            // Each collection is copied into a new list, so adding or removing entries here leaves
            // the source collections unchanged, though the elements are shared; an element of the
            // wrong type makes Cast throw.
            Links = sourceCodeUI.Links.Cast<VELinkUI>().ToList();
            Items = sourceCodeUI.Items.Cast<VEItemUI>().ToList();
            ItemRef = (VEItemUI)sourceCodeUI.ItemRef;
            ItemsRef = sourceCodeUI.ItemsRef.Cast<VEItemUI>().ToList();
            Container = (VEItemUI)sourceCodeUI.Container;
            Containers = sourceCodeUI.Containers.Cast<VEItemUI>().ToList();
            Blocks = sourceCodeUI.Blocks.Cast<VEItemUI>().ToList();
            CompareDeletedBlocks = sourceCodeUI.CompareDeletedBlocks.Cast<VEItemUI>().ToList();
            CompareInsertedBlocks = sourceCodeUI.CompareInsertedBlocks.Cast<VEItemUI>().ToList();
            Language = sourceCodeUI.Language;
        }

        public string SourceCode { get; set; }

        public VEItemUI ItemRef { get; set; }

        public List<VEItemUI> ItemsRef { get; set; }

        public List<VELinkUI> Links { get; set; }

        public List<VEItemUI> Items { get; set; }

        public List<VEItemUI> Containers { get; set; }

        public VEItemUI Container { get; set; }

        public List<VEItemUI> Blocks { get; set; }

        /// <summary>
        /// With private setters only the constructors assign these lists, but callers can still
        /// change their contents.
        /// </summary>
        public List<VEItemUI> CompareDeletedBlocks { get; private set; }

        public List<VEItemUI> CompareInsertedBlocks { get; private set; }

        public VELanguage Language { get; set; }
    }
}
