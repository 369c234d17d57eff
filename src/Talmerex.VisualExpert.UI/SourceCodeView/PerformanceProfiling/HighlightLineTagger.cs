using ActiproSoftware.Text;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.SourceCodeView.PerformanceProfiling
{
    /// <summary>
    /// Tags whole source lines from profiling results, each tinted by its activity percentage.
    /// </summary>
    public class HighlightLineTagger : TaggerBase<HighlightLineTag>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="HighlightLineTagger"/> class.
        /// </summary>
        /// <param name="document">The <see cref="ICodeDocument"/> to which the tagger is to be attached.</param>
        public HighlightLineTagger(ICodeDocument document)
            : base("HighlightLine", null, document, true)
        {
            PerformanceLines = new List<VEItemUIPerf>();
        }

        public List<VEItemUIPerf> PerformanceLines { get; private set; }
        public VEItemUI Container { get; private set; }

        public void SetPerfProfileLineHighlight(List<VEItemUIPerf> performanceLines, VEItemUI container)
        {
            // The list and container are replaced together. Nothing is tagged until IsActive is true.
            PerformanceLines = performanceLines;
            Container = container;
        }
        /// <summary>
        /// Gates all tagging. While it is false, GetTags yields nothing whatever PerformanceLines
        /// holds.
        /// </summary>
        public bool IsActive = false;
        public override IEnumerable<TagSnapshotRange<HighlightLineTag>> GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter)
        {
            if (IsActive == true)
            {
                if (snapshotRanges != null && (0 < PerformanceLines.Count))
                {
                    int startIndexContainer = 0;
                    if (Container != null)
                        startIndexContainer = Container.StartIndex;
                    // Tag the profiled lines within the snapshot ranges
                    foreach (TextSnapshotRange snapRange in snapshotRanges)
                    {
                        int startindex = -1;
                        // Getting the single or multispan text snapshot range
                        foreach (VEItemUIPerf referenceItem in PerformanceLines)
                        {
                            ITextSnapshotLineCollection allLines = snapRange.Snapshot.Lines;
                            // ActivityLineNumber is 1-based, so line 1 maps to index 0. Numbers
                            // past the snapshot's line count are skipped.
                            if (allLines.Count < referenceItem.ActivityLineNumber)
                                continue;
                            TextRange lineToHighlight = allLines.GetLineTextRange((int)(referenceItem.ActivityLineNumber)-1);
                            startindex =  lineToHighlight.StartOffset;
                            int length = lineToHighlight.Length;
                            // Yield back a tag snapshot range, which represnts this instance of tag in the snapshot
                            HighlightLineTag hTag = new HighlightLineTag();
                            HighlightLineTagColor(hTag, referenceItem.ActivityLinePercentage);
                            yield return new TagSnapshotRange<HighlightLineTag>(TextSnapshotRange.FromSpan(snapRange.Snapshot, startindex, length),hTag);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bands are ≥75, ≥50, ≥25 and &gt;1. Take 60: it gets the second colour. At 1 or below the
        /// tag keeps its transparent default. Failures are logged and leave the colour unchanged.
        /// </summary>
        private void HighlightLineTagColor(HighlightLineTag hTag, double activityLinePercentage)
        {
            try
            {
                if (activityLinePercentage >= 75)
                {
                   hTag.Color = (Color)ColorConverter.ConvertFromString("#EF8B8B");  // Light Red 
                }
                else if (activityLinePercentage >= 50)
                {
                    hTag.Color = (Color)ColorConverter.ConvertFromString("#ECA8A8");  // Medium Light Red 
                }
                else if (activityLinePercentage >= 25)
                {
                    hTag.Color = (Color)ColorConverter.ConvertFromString("#E8C7C7");   // Medium Light Red 
                }
                else if (activityLinePercentage > 1)
                {
                    hTag.Color = (Color)ColorConverter.ConvertFromString("#E7D4D4") ;  // Least Light Red 
                }
            }
            catch (Exception e)
            {
               VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Invalidates the whole snapshot so the editor re-queries tags. Set IsActive and the lines
        /// before calling it.
        /// </summary>
        public void ApplyHighlighting()
        {
            try
            {
                // Inform the text editor that all the tags have been invalidated
                ITextSnapshot snapshot = Document.CurrentSnapshot;
                OnTagsChanged(new TagsChangedEventArgs(new TextSnapshotRange(snapshot, snapshot.TextRange)));

            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
