/*
 * Produces HighlightWordTag ranges from three item lists: references in yellow, and
 * compare-deleted and compare-inserted items in fixed pastel colors. Item offsets are measured in
 * an enclosing container's text, so GetTags subtracts Container.StartIndex to place them in the
 * displayed snapshot. SetReferencesToHighlight clears both compare lists, so the compare setters
 * must be called after it. ApplyHighlighting empties RefsLines, invalidates the whole snapshot and
 * returns that same list object, which GetTags fills with the display line of each tag as the
 * editor enumerates them.
 */
using ActiproSoftware.Text;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.SourceCodeView.HighlightWord;
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.SourceCodeView
{
    /// <summary>
    /// Represents the tagger responsible for highlighting reference tokens.
    /// </summary>
    public class RefsTagger : TaggerBase<HighlightWordTag>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RefsTagger"/> class.
        /// </summary>
        /// <param name="document">The <see cref="ICodeDocument"/> to which the tagger is to be attached.</param>
        public RefsTagger(ICodeDocument document)
            : base("RefsTagger", null, document, true)
        {
            // Created once and only cleared later, so a reference returned by ApplyHighlighting
            // stays the live list that GetTags adds to.
            RefsLines = new List<int>();
        }

        /// <summary>
        /// Null until SetCompareDeletedItems is called, and reset to null by
        /// SetReferencesToHighlight.
        /// </summary>
        public List<VEItemUI> CompareDeletedSourceCodeToHighlight { get; private set; }
        /// <summary>
        /// Null until SetCompareInsertedItems is called, and reset to null by
        /// SetReferencesToHighlight.
        /// </summary>
        public List<VEItemUI> CompareInsertedSourceCodeToHighlight { get; private set; }
        /// <summary>
        /// Fill color for compare-deleted ranges.
        /// </summary>
        Color _compareDeleteItemColor = Color.FromRgb(237, 203, 203);
        /// <summary>
        /// Fill color for compare-inserted ranges.
        /// </summary>
        Color _CompareInsertItemColor = Color.FromRgb(218, 231, 194);


        /// <summary>
        /// Gets or sets a <see cref="List of VEItemUI"/> items for which highlighting is to be applied.
        /// </summary>
        /// <value>The <see cref="List of VEItemUI"/> items to be highlighted.</value>
        public List<VEItemUI> ReferencesToHighlight { get; private set; }

        /// <summary>
        /// Its StartIndex is the offset subtracted from item indexes; with no container the item
        /// indexes are used as snapshot offsets.
        /// </summary>
        public VEItemUI Container { get; private set; }

        /// <summary>
        /// Gets or sets Reference line numbers to be hightlighted
        /// </summary>
        public List<int> RefsLines { get; private set; }
        
        /// <summary>
        /// Replacing the references also drops any compare lists, so a compare view must set its
        /// deleted and inserted items after this call.
        /// </summary>
        public void SetReferencesToHighlight(List<VEItemUI> referenceItems, VEItemUI container)
        {
            ReferencesToHighlight = referenceItems;
            Container = container;
            if (CompareDeletedSourceCodeToHighlight != null)
            {
                CompareDeletedSourceCodeToHighlight = null;
            }
            if (CompareInsertedSourceCodeToHighlight != null)
            {
                CompareInsertedSourceCodeToHighlight = null;
            }
        }

        /// <summary>
        /// Keeps the caller's list itself, so later changes to that list show up at the next tag
        /// query.
        /// </summary>
        public void SetCompareDeletedItems(List<VEItemUI> referenceItems)
        {
            CompareDeletedSourceCodeToHighlight = referenceItems;
        }

        /// <summary>
        /// Keeps the caller's list itself, so later changes to that list show up at the next tag
        /// query.
        /// </summary>
        public void SetCompareInsertedItems(List<VEItemUI> referenceItems)
        {
            CompareInsertedSourceCodeToHighlight = referenceItems;
        }

        /// <summary>
        /// Gets all the tags overlapping the specified snapshot ranges.
        /// </summary>
        /// <param name="snapshotRanges">A collection of <see cref="ITextSnapshotRange"/> instances to get tags for.</param>
        /// <param name="parameter">An optional parameter to the tagging operation.</param>
        /// <returns>A sequence of tags overlapping the specified snapshot ranges.</returns>
        public override IEnumerable<TagSnapshotRange<HighlightWordTag>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter)
        {
            // With no ranges to tag, nothing is yielded.
            if (snapshotRanges == null)
                yield break;
            // Zero offset when there is no container, so item indexes map straight onto snapshot
            // offsets.
            int startIndexContainer = 0;
            if (Container != null)
                startIndexContainer = Container.StartIndex;
            // Each list is checked once, up front, so null or empty lists are skipped for every
            // range.
            bool haveReferences = ReferencesToHighlight != null && 0 < ReferencesToHighlight.Count;
            bool haveCompareDeleted = CompareDeletedSourceCodeToHighlight != null && 0 < CompareDeletedSourceCodeToHighlight.Count;
            bool haveCompareInserted = CompareInsertedSourceCodeToHighlight != null && 0 < CompareInsertedSourceCodeToHighlight.Count;
            foreach (TextSnapshotRange snapRange in snapshotRanges)
            {
                int startindex = -1;
                // Only an item's start is tested, inclusive at both ends, so an item starting
                // inside the range but running past it is still tagged. With container StartIndex
                // 500 and a range 0 to 200, an item starting at 620 qualifies.
                if (haveReferences)
                {
                    //Filter all the VEItem which belong to this SnapshotRange
                    List<VEItemUI> refs = ReferencesToHighlight.FindAll(X =>
                                        ((snapRange.StartOffset + startIndexContainer <= X.StartIndex) && (X.StartIndex <= (snapRange.EndOffset + startIndexContainer))));
                    if (0 < refs.Count)
                    {
                        // Getting the single or multispan text snapshot range
                        foreach (VEItemUI referenceItem in refs)
                        {
                            // Converts the item's container-relative start into a snapshot offset,
                            // e.g. 620 - 500 = 120.
                            startindex = referenceItem.StartIndex - startIndexContainer;
                            // The length counts EndIndex as inclusive: start 620 and end 624 give
                            // 5 characters.
                            TextSnapshotRange snapshot = TextSnapshotRange.FromSpan(snapRange.Snapshot, startindex, referenceItem.EndIndex - referenceItem.StartIndex + 1);
                            // Each display line is recorded once, however many tags start on it.
                            if (!RefsLines.Contains(snapshot.StartPosition.DisplayLine))
                                RefsLines.Add(snapshot.StartPosition.DisplayLine);

                            HighlightWordTag hTag = new HighlightWordTag();
                            // References always draw in yellow whatever the tag's default color.
                            hTag.Color = Colors.Yellow;
                            hTag.TagType = TagType.Reference;
                            yield return new TagSnapshotRange<HighlightWordTag>(snapshot, hTag);
                        }
                    }
                }
                // Deleted items use the same container mapping and start test as references.
                if (haveCompareDeleted)
                {
                    List<VEItemUI> compareItems = CompareDeletedSourceCodeToHighlight.FindAll(X =>
                        ((snapRange.StartOffset + startIndexContainer <= X.StartIndex) && (X.StartIndex <= (snapRange.EndOffset + startIndexContainer))));
                    if (0 < compareItems.Count)
                    {
                        foreach (VEItemUI referenceItem in compareItems)
                        {
                            startindex = referenceItem.StartIndex - startIndexContainer;
                            // Here the length omits the +1 used for references, so EndIndex is
                            // treated as exclusive: start 620 and end 624 give 4 characters.
                            TextSnapshotRange snapshot = TextSnapshotRange.FromSpan(snapRange.Snapshot, startindex, referenceItem.EndIndex - referenceItem.StartIndex);
                            if (!RefsLines.Contains(snapshot.StartPosition.DisplayLine))
                            {
                                RefsLines.Add(snapshot.StartPosition.DisplayLine);
                            }

                            HighlightWordTag hTag = new HighlightWordTag();
                            hTag.Color = _compareDeleteItemColor;
                            hTag.TagType = TagType.CompareDelete;
                            yield return new TagSnapshotRange<HighlightWordTag>(snapshot, hTag);
                        }
                    }
                }
                // Inserted items use the same container mapping, start test and exclusive length
                // as deleted items.
                if (haveCompareInserted)
                {
                    List<VEItemUI> compareItems = CompareInsertedSourceCodeToHighlight.FindAll(X =>
                        ((snapRange.StartOffset + startIndexContainer <= X.StartIndex) && (X.StartIndex <= (snapRange.EndOffset + startIndexContainer))));
                    if (0 < compareItems.Count)
                    {
                        foreach (VEItemUI referenceItem in compareItems)
                        {
                            startindex = referenceItem.StartIndex - startIndexContainer;
                            // Same exclusive-end length as deleted items.
                            TextSnapshotRange snapshot = TextSnapshotRange.FromSpan(snapRange.Snapshot, startindex, referenceItem.EndIndex - referenceItem.StartIndex);
                            if (!RefsLines.Contains(snapshot.StartPosition.DisplayLine))
                            {
                                RefsLines.Add(snapshot.StartPosition.DisplayLine);
                            }

                            HighlightWordTag hTag = new HighlightWordTag();
                            hTag.Color = _CompareInsertItemColor;
                            hTag.TagType = TagType.CompareInsert;
                            yield return new TagSnapshotRange<HighlightWordTag>(snapshot, hTag);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Call after setting the item lists; the editor then re-queries tags and GetTags rebuilds
        /// the line list.
        /// </summary>
        public List<int> ApplyHighlighting()
        {
            try
            {
                // Cleared before invalidation so the list holds only lines of tags produced from
                // now on.
                RefsLines.Clear();
                // Inform the text editor that all the tags have been invalidated
                ITextSnapshot snapshot = Document.CurrentSnapshot;
                // A range covering the whole current snapshot makes the editor discard and
                // re-request every tag of this tagger.
                OnTagsChanged(new TagsChangedEventArgs(new TextSnapshotRange(snapshot, snapshot.TextRange)));
                return RefsLines;
            }
            catch (Exception e)
            {
                // The exception is passed on to the caller.
                throw e;
            }
        }
    }
}
