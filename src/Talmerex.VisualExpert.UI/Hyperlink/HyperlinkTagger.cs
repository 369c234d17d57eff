/*
 * Turns the items and links of one source code container into hyperlink tags for the editor
 * document. Their offsets count from the start of the whole source, and the container's StartIndex
 * is subtracted to map them into the document. Replacing ItemSourceCodeLinks makes the editor
 * request tags again across the whole document, and while IsActive is false no tags are produced.
 */
using System;
using System.Collections.Generic;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using ActiproSoftware.Text.Utility;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.UI.Hyperlink
{
    /// <summary>
    /// Provides a tagger for hyperlink tags.
    /// </summary>
    public class HyperlinkTagger : TaggerBase<HyperlinkTag>
    {
        public event EventHandler LinkClicked;

        private VEItemSourceCodeLinks itemSourceCodeLinks = new VEItemSourceCodeLinks();
        public VEItemSourceCodeLinks ItemSourceCodeLinks
        {
            get
            {
                return itemSourceCodeLinks;
            }
            set
            {
                // Assigning the same instance does nothing; a new instance raises a change over
                // the whole current snapshot, so every tag is requested again.
                if (itemSourceCodeLinks != value)
                {
                    itemSourceCodeLinks = value;
                    ITextSnapshot snap = this.Document.CurrentSnapshot;
                    OnTagsChanged(new TagsChangedEventArgs(new TextSnapshotRange(snap, snap.TextRange)));
                }
            }
        }

        public bool IsActive { get; set; }

        public VEEngine Engine { get; set; }

        /// <summary>
		/// Initializes a new instance of the HyperlinkTagger class.
		/// </summary>
		public HyperlinkTagger(ICodeDocument document)
            : base("Hyperlink", null, document, true)
        {
        }


        public override IEnumerable<TagSnapshotRange<HyperlinkTag>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter)
        {
            if (!IsActive)
                yield break;
            if (snapshotRanges == null || ItemSourceCodeLinks == null) yield break;
            // Without a container, item offsets are used as document offsets unchanged.
            int startOffset = 0;
            if (ItemSourceCodeLinks.Container != null)
            {
                startOffset = ItemSourceCodeLinks.Container.StartIndex;
            }
            foreach (TextSnapshotRange snapRange in snapshotRanges)
            {

                // An item is kept when its StartIndex, shifted by the container start, lies within
                // the requested range with both ends inclusive; only the start is tested, so an
                // item may run past the range.
                List<VEItemUI> veItems = ItemSourceCodeLinks.Items.FindAll(X => snapRange.StartOffset + startOffset <= X.StartIndex && !(X.StartIndex > snapRange.EndOffset + startOffset));
                // Web URI items get no tag.
                veItems.RemoveAll(X => X.Type == VEItemType.WEBURI);
                foreach (VEItemUI veitem in veItems)
                {
                    // A new tag is built on each call, so a cached tooltip lives only as long as
                    // that tag instance.
                    HyperlinkTag tagItem = new HyperlinkTag(veitem, Engine);
                    // EndIndex is inclusive, hence the +1; for example, with a container start of
                    // 1000, an item spanning 1010 to 1014 becomes a 5-character span at offset 10.
                    yield return new TagSnapshotRange<HyperlinkTag>(TextSnapshotRange.FromSpan(snapRange.Snapshot, veitem.StartIndex - startOffset, veitem.EndIndex - veitem.StartIndex + 1), tagItem);
                }


                // Links use the same start test as items, but web URI items are not filtered out
                // here.
                List<VELinkUI> veLinks = ItemSourceCodeLinks.Links.FindAll(X => snapRange.StartOffset + startOffset <= X.StartIndex && !(X.StartIndex > snapRange.EndOffset + startOffset));
                foreach (VELinkUI veLink in veLinks)
                {
                    HyperlinkTag tagLink = new HyperlinkTag(veLink, Engine);
                    yield return new TagSnapshotRange<HyperlinkTag>(TextSnapshotRange.FromSpan(snapRange.Snapshot, veLink.StartIndex - startOffset, veLink.EndIndex - veLink.StartIndex + 1), tagLink);
                }
            }
        }
    }
}
