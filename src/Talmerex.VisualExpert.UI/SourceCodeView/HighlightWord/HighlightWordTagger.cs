using ActiproSoftware.Text;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using ActiproSoftware.Text.Utility;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;

namespace Talmerex.VisualExpert.UI.SourceCodeView.HighlightWord
{
    /// <summary>
    /// Produces highlight tags for the editor in two modes: regex matches of SearchString, or the
    /// spans of the VEItemUI references set through SetReferencesToHighlight.
    /// </summary>
    public class HighlightWordTagger : TaggerBase<HighlightWordTag>
    {
        #region Public Properites

        /// <summary>
        /// IsTextSearchInAction is used to distinguish top bar search from right screen panel search in action .
        /// </summary>
        public bool IsTextSearchInAction { get; set; }

        /// <summary>
        /// Updates this property with the given references to highlight.
        /// </summary>
        public List<VEItemUI> ReferencesToHighlight { get; private set; }

        /// <summary>
        /// Gets the container of the items to highlight (VEInstruction or VECall).
        /// </summary>
        public VEItemUI Container { get; private set; }
        /// <summary>
        /// Pattern for the text-search mode; an invalid pattern is replaced here by its escaped
        /// form, so the property can change while tags are read.
        /// </summary>
        public string SearchString { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="HighlightWordTagger"/> class.
        /// </summary>
        /// <param name="document">The document.</param>
        public HighlightWordTagger(ActiproSoftware.Text.ICodeDocument document)
            : base("HighlightWord", null, document, true)
        {
            // Starts empty, so the reference branch of GetTags can read Count before any
            // references are set.
            this.ReferencesToHighlight = new List<VEItemUI>();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Sets the references to highlight.
        /// </summary>
        /// <param name="veItems">The vesystem items.</param>
        /// <param name="container"></param>
        public void SetReferencesToHighlight(List<VEItemUI> veItems, VEItemUI container)
        {
            // The list is stored as given, not copied, and a null list would make GetTags throw on
            // Count.
            this.ReferencesToHighlight = veItems;
            this.Container = container;
        }

        /// <summary>
        /// While false, GetTags returns no tags at all, whichever mode is set.
        /// </summary>
        public bool IsActive = false;

        /// <summary>
        /// Gets the tags.
        /// </summary>
        /// <param name="snapshotRanges">The snapshot range collection. </param>
        /// <param name="parameter">The user parameter.</param>
        /// <returns>
        /// A generic collection of <see cref="T:ActiproSoftware.Text.Tagging.TagSnapshotRange`1" /> instances representing
        /// the tags for the given snapshot ranges, if there are tags that overlap them.
        /// </returns>
        public override System.Collections.Generic.IEnumerable<ActiproSoftware.Text.Tagging.TagSnapshotRange<HighlightWordTag>> GetTags(ActiproSoftware.Text.NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter)
        {
            // GetTags is an iterator, so none of this runs until the editor enumerates the result.
            if (this.IsActive)
            {
                if (IsTextSearchInAction)
                {
                    if (snapshotRanges != null && !string.IsNullOrEmpty(SearchString))
                    {
                        Regex regex;
                        try
                        {
                            // Matching ignores case, so a search for "Select" also tags "SELECT".
                            regex = new Regex(SearchString, RegexOptions.IgnoreCase);
                        }
                        catch (Exception ex)
                        {
                            // A pattern that fails to parse is searched as literal text; for
                            // example "a(b" becomes "a\(b". The escaped form is kept, so later
                            // calls build the regex on the first try.
                            SearchString = Regex.Escape(SearchString);
                            regex = new Regex(SearchString, RegexOptions.IgnoreCase);
                        }

                        foreach (var snapRange in snapshotRanges)
                        {
                            string text = snapRange.Text;
                            int startindex = -1;
                            //Yeild return all
                            MatchCollection matches = regex.Matches(text);
                            foreach (Match match in matches)
                            {
                                // Match.Index is relative to the range text, so the range start is
                                // added to get a snapshot offset. For example, start 120 plus
                                // index 7 gives 127.
                                startindex = snapRange.StartOffset + match.Index;

                                HighlightWordTag hTag = new HighlightWordTag();
                                yield return new TagSnapshotRange<HighlightWordTag>(ActiproSoftware.Text.TextSnapshotRange.FromSpan(snapRange.Snapshot, startindex, match.Length), hTag);

                            }
                        }

                    }
                }
                else
                {
                    // Requires ReferencesToHighlight to be non-null.
                    if (snapshotRanges != null && this.ReferencesToHighlight.Count > 0)
                    {
                        // Reference indices are treated as shifted by the container start, so the
                        // range bounds are shifted by the same amount before comparing.
                        int startIndexContainer = 0;
                        if (Container != null)
                            startIndexContainer = Container.StartIndex;

                        foreach (var snapRange in snapshotRanges)
                        {
                            int startindex = -1;

                            //gets only reference items which lies with in instruction call item range
                            List<VEItemUI> refs = this.ReferencesToHighlight.FindAll(X => snapRange.StartOffset + startIndexContainer <= X.StartIndex
                                && X.StartIndex <= snapRange.EndOffset + startIndexContainer);
                            if (refs.Count == 0)
                            {
                            }
                            else
                            {
                                foreach (VEItemUI referenceItem in refs)
                                {
                                    // Only references on the range's first display line are
                                    // tagged. A reference whose start falls inside the range but
                                    // on a later line is skipped.
                                    if (snapRange.PositionRange.FirstPosition.DisplayLine == referenceItem.LineNumber)
                                    {
                                        startindex = referenceItem.StartIndex - startIndexContainer;
                                        HighlightWordTag hTag = new HighlightWordTag();
                                        // EndIndex is inclusive, hence the +1. For example,
                                        // StartIndex 10 and EndIndex 14 give length 5.
                                        yield return new TagSnapshotRange<HighlightWordTag>(ActiproSoftware.Text.TextSnapshotRange.FromSpan(snapRange.Snapshot, startindex, referenceItem.EndIndex - referenceItem.StartIndex + 1), hTag);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks the whole current snapshot as changed, so the editor asks for tags again after the
        /// IsActive flag, mode or inputs change.
        /// </summary>
        public void ApplyHighlighting()
        {
            try
            {
                ActiproSoftware.Text.ITextSnapshot snapshot = this.Document.CurrentSnapshot;
                OnTagsChanged(new ActiproSoftware.Text.Tagging.TagsChangedEventArgs(new ActiproSoftware.Text.TextSnapshotRange(snapshot, snapshot.TextRange)));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
