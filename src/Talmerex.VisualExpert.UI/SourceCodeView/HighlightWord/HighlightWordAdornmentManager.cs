/*
 * Draws colored rectangles behind text ranges tagged with HighlightWordTag in an editor view. The
 * base manager calls the AddAdornment override for each tagged range with its text bounds; the
 * override rounds them to whole pixels and registers an adornment on the "HighlightWord" layer,
 * with OnDrawHighlightAdornment as the paint callback. At render time that callback turns the
 * stored location into view coordinates and fills it with the tag's own color. OnClosed empties
 * the layer before the base cleanup runs.
 */
using System;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation;
using ActiproSoftware.Text.Tagging;
using System.Windows;
using ActiproSoftware.Text.Utility;
using Talmerex.VisualExpert.UI.SourceCodeView;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.UI.SourceCodeView.HighlightWord
{
    public class HighlightWordAdornmentManager : DecorationAdornmentManagerBase<IEditorView, HighlightWordTag>


    {
        
        /// <summary>
        /// The layer definition is a static field, so it is set up before this base call and one
        /// definition is shared by every manager instance.
        /// </summary>
        public HighlightWordAdornmentManager(IEditorView view) : base(view, layerDefinition)
        {
                      
        }


        /// Handles the actual drawing of the draw adornment.
        private void OnDrawHighlightAdornment(TextViewDrawContext context, IAdornment adornment)
        {
            // Calculate the draw bounds for the real part area of the editor, not the entire adornment layer
            Rect textAreaBounds = context.TextAreaBounds;
            IEditorView view = base.View;
            // The stored location is offset by the text area origin and shifted left by the
            // horizontal scroll, while vertical position is not adjusted; e.g. text area X 40,
            // location X 120, scrolled 30 gives X 130.
            Rect renderBounds = new Rect(new Point(textAreaBounds.X + adornment.Location.X - view.ScrollState.HorizontalAmount,
                     textAreaBounds.Y + adornment.Location.Y), adornment.Size);


            // Draw using the draw bounds
            HighlightWordTag contTag = adornment.Tag as HighlightWordTag;
            // The color comes from the tag built by the tagger, so each tagger's color choice
            // reaches the screen here.
            context.FillRectangle(renderBounds, contTag.Color);
           
        }

        protected override void AddAdornment(AdornmentChangeReason reason, ITextViewLine viewLine, TagSnapshotRange<HighlightWordTag> tagRange, TextBounds bounds)
        {
            // Rounding away from zero snaps the rectangle to whole pixels, e.g. a left of 10.5
            // becomes 11 and a width of 2.4 becomes 2.
            try
            {
                // Calculate the bounds with roudings
                Rect frameBounds = new Rect(Math.Round(bounds.Left, MidpointRounding.AwayFromZero),
                    Math.Round(bounds.Top, MidpointRounding.AwayFromZero),
                    Math.Round(bounds.Width,MidpointRounding.AwayFromZero ),
                    Math.Round(bounds.Height, MidpointRounding.AwayFromZero));

                // Add the adornment
                AdornmentLayer.AddAdornment(reason, OnDrawHighlightAdornment,
                    frameBounds, tagRange.Tag, viewLine, tagRange.SnapshotRange, TextRangeTrackingModes.Default);
            }
            catch (Exception e)
            {
                // The exception is logged and then rethrown, so the caller still sees the failure.
                VETraceHelper.WriteException(e);
                throw;
            }
        }

        protected override void OnClosed()
        {
            // Adornments are removed before the base close so none stay on the layer after the
            // manager is shut down.
            AdornmentLayer.RemoveAllAdornments(AdornmentChangeReason.Updated);
            base.OnClosed();
        }

        /// The definition for the custom adornment layer created and used by this manager.
        private static AdornmentLayerDefinition layerDefinition = new AdornmentLayerDefinition("HighlightWord",
           new Ordering(AdornmentLayerDefinitions.TextBackground.Key, OrderPlacement.Before));

    }
}
