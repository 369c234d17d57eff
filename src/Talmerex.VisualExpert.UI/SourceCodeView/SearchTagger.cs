using ActiproSoftware.Text;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using Talmerex.VisualExpert.UI.SourceCodeView.HighlightWord;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.SourceCodeView
{
    /// <summary>
    /// Highlights every match of SearchText in yellow and collects the display lines that hold
    /// matches.
    /// </summary>
    public class SearchTagger : TaggerBase<HighlightWordTag>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchTagger"/> class.
        /// </summary>
        /// <param name="document">The <see cref="ICodeDocument"/> to which the tagger is to be attached.</param>
        public SearchTagger(ICodeDocument document)
            : base("SearchTagger", null, document, true)
        {
            LineNumber = new List<int>();
        }

        /// <summary>
        /// Gets or sets a <see cref="SearchText"/> for which highlighting is to be applied.
        /// </summary>
        /// <value>The <see cref="SearchText"/> to be highlighted.</value>
        public Regex SearchText { get; set; }

        public List<int> LineNumber { get; private set; }

        /// <summary>
        /// Gets all the tags overlapping the specified snapshot ranges.
        /// </summary>
        /// <param name="snapshotRanges">A collection of <see cref="ITextSnapshotRange"/> instances to get tags for.</param>
        /// <param name="parameter">An optional parameter to the tagging operation.</param>
        /// <returns>A sequence of tags overlapping the specified snapshot ranges.</returns>
        public override IEnumerable<TagSnapshotRange<HighlightWordTag>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter)
        {
            // A null regex means no search is active, so no tags are produced.
            if (snapshotRanges == null || SearchText == null)
                yield break;
            // Extract any search matches from the snapshot ranges
            foreach (TextSnapshotRange snapRange in snapshotRanges)
            {
                string text = snapRange.Text;
                int startindex = -1;

                // Each range's text is matched on its own, so a match crossing two ranges is in
                // neither. match.Index is relative to the range: a range at 500 with a match at 12
                // gives offset 512.
                MatchCollection matches = SearchText.Matches(text);
                foreach (Match match in matches)
                {
                    startindex = snapRange.StartOffset + match.Index;
                    // Yield back a tag snapshot range, which represnts this instance of tag in the snapshot
                    HighlightWordTag hTag = new HighlightWordTag();
                    hTag.Color = Colors.Yellow;
                    hTag.TagType = TagType.Search;
                    TextSnapshotRange snapshot = TextSnapshotRange.FromSpan(snapRange.Snapshot, startindex, match.Length);
                    // Each display line is recorded once, in the order the matches are yielded.
                    if (!LineNumber.Contains(snapshot.StartPosition.DisplayLine))
                        LineNumber.Add(snapshot.StartPosition.DisplayLine);
                    yield return new TagSnapshotRange<HighlightWordTag>(snapshot, hTag);
                }
            }
        }
        /// <summary>
        /// Applies updated tags to the view tags.
        /// </summary>
        public List<int> ApplyHighlighting()
        {
            try
            {
                // Cleared before the invalidation so the returned list is rebuilt by GetTags for
                // the current SearchText. The caller receives that same live instance.
                LineNumber.Clear();
                // Inform the text editor that all the tags have been invalidated
                ITextSnapshot snapshot = Document.CurrentSnapshot;
                OnTagsChanged(new TagsChangedEventArgs(new TextSnapshotRange(snapshot, snapshot.TextRange)));
                return LineNumber;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
