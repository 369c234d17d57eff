/*
 * Paints background bands behind whole lines tagged with HighlightLineTag. The base manager calls
 * the AddAdornment override for each tagged range; it takes the bounds of the entire view line
 * rather than the tagged text, stretches them wide, and registers an adornment on the
 * "HighlightLine" layer with OnDrawAdornment as the paint callback. That callback fills the
 * rectangle with the tag's color. Failures while adding, drawing or closing are logged and
 * swallowed rather than rethrown, so one bad line does not stop painting. OnClosed clears the
 * layer before the base cleanup.
 */
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Utility;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Windows;
using System.Windows.Media;


namespace Talmerex.VisualExpert.UI.SourceCodeView.PerformanceProfiling
{
    public class PerformanceProfilingAdornmentManager : DecorationAdornmentManagerBase<IEditorView, HighlightLineTag>
    {
        /// <summary>
        /// The static layer definition is set up before this base call and shared by every
        /// instance.
        /// </summary>
        public PerformanceProfilingAdornmentManager(IEditorView view) : base(view, layerDefinition)
        {
                      
        }
        
        /// Adds an adornment of this decorator type at the specified view location.
        private void AddAdornment(ITextViewLine viewLine)
        {
            try
            {
                // Calculate the bounds with roudings
                Rect frameBounds = viewLine.Bounds;
                // A very large width makes the band run past the end of any line, so the whole row
                // is filled whatever the text length.
                frameBounds.Width = 1000000;
                // Add the adornment
                AdornmentLayer.AddAdornment(AdornmentChangeReason.Updated, OnDrawAdornment,
                    frameBounds, viewLine, null);
            }
            catch (Exception e)
            {               
                VETraceHelper.WriteException(e);
            }
        }
        /// Gets the adornment that matches the specified view text location.
        private IAdornment[] GetAdornmentsWithTag(object tag)
        {
            return AdornmentLayer.FindAdornments(tag);
        }

        /// Handles the actual drawing of the draw adornment.
        private void OnDrawAdornment(TextViewDrawContext context, IAdornment adornment)
        {
            try
            {
                HighlightLineTag tag = adornment.Tag as HighlightLineTag;
                // Unlike the word highlighter, the location is used as is, with no text area
                // offset or scroll correction added.
                context.FillRectangle(new Rect(adornment.Location, adornment.Size), tag.Color);
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, so painting of the other adornments
                // continues.
                VETraceHelper.WriteException(e);
            }
        }

        protected override void OnClosed()
        {
            try
            {
                // Adornments are removed first so none remain once the base close runs.
                AdornmentLayer.RemoveAllAdornments(AdornmentChangeReason.Updated);
                base.OnClosed();
            }
            catch (Exception e)
            {               
                VETraceHelper.WriteException(e);
            }
        }
        
         /// The definition for the custom adornment layer created and used by this manager.
        private static AdornmentLayerDefinition layerDefinition = new AdornmentLayerDefinition("HighlightLine",
           new Ordering(AdornmentLayerDefinitions.TextBackground.Key, OrderPlacement.Before));


        /// <summary>
        /// The band covers the whole view line, whatever part of it the tagged range spans, and the
        /// tag is kept with the adornment so the draw callback can read its color.
        /// </summary>
        protected override void AddAdornment(AdornmentChangeReason reason, ITextViewLine viewLine, TagSnapshotRange<HighlightLineTag> tagRange, TextBounds bounds)
        {
            try
            {
                // Calculate the bounds with roudings
                Rect frameBounds = viewLine.Bounds;
                // The very large width extends the band past the line's text to cover the full
                // row.
                frameBounds.Width = 1000000;
                // Add the adornment
                AdornmentLayer.AddAdornment(reason, OnDrawAdornment,
                    frameBounds, tagRange.Tag, viewLine, tagRange.SnapshotRange, TextRangeTrackingModes.Default);
            }
            catch (Exception e)
            {
                // Logged and swallowed, so one line that fails to add does not stop the others.
                VETraceHelper.WriteException(e);
            }
        }
    }
}
