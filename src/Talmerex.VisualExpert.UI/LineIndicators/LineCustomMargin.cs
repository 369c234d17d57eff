/*
 * Draws display line numbers in a left margin of a syntax editor view. Like CustomMargin, it
 * subscribes to the view's TextAreaLayout event and repaints its template's CustomDrawElement on
 * each layout. The drawing happens in that element's CustomDraw handler, which writes each visible
 * line's number using the control's own font settings. Nothing is drawn until a template with
 * PART_Presenter has been applied, and the view subscriptions end when the view destroys its
 * margins.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Margins;
using ActiproSoftware.Text.Utility;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation;

namespace Talmerex.VisualExpert.UI.LineIndicators
{
    /// <summary>
    /// Its template must contain a CustomDrawElement named PART_Presenter, because all numbers are
    /// drawn through that element's CustomDraw event.
    /// </summary>
    [TemplatePart(Name = PresenterPartName, Type = typeof(CustomDrawElement))]
    public class LineCustomMargin : Control, IEditorViewMargin
    {
        #region Fields
        /// <summary>
        /// Set in OnApplyTemplate; while it is null, layout events request no repaint.
        /// </summary>
        CustomDrawElement customDrawElement;
        public IEditorView view;
        // Template parts
        private const string PresenterPartName = "PART_Presenter";
        #endregion


        #region Constructor

        /// <summary>
        /// Keeps the margin out of tab order and focus, and sets the default style key so the style
        /// defined for this type supplies the template.
        /// </summary>
        static LineCustomMargin()
        {

            Control.IsTabStopProperty.OverrideMetadata(typeof(LineCustomMargin), new FrameworkPropertyMetadata(false));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(LineCustomMargin), new FrameworkPropertyMetadata(typeof(LineCustomMargin)));
            Control.FocusableProperty.OverrideMetadata(typeof(LineCustomMargin), new FrameworkPropertyMetadata(false));
        }

        /// <summary>
        /// Subscribes to the view's events; OnViewMarginsDestroyed removes both subscriptions.
        /// </summary>
        public LineCustomMargin(IEditorView view)
        {
            this.view = view;
            // Delegate events to this object
            view.MarginsDestroyed += OnViewMarginsDestroyed;
            view.TextAreaLayout += OnViewTextAreaLayout;

        }
        #endregion

        #region Implementation of IKeyedObject

        /// <summary>
        /// Key that other margins' Orderings can refer to.
        /// </summary>
        string IKeyedObject.Key { get { return "LineCustomMargin"; } }
        #endregion

        public event EventHandler LineIndicatorDrawn;

        public void OnCustomDraw(object sender, CustomDrawElementCustomDrawEventArgs e)
        {
            try
            {

                // Draw
                Typeface typeFace = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);
                // Font family, style, weight, stretch and size all come from the control's own
                // properties and are read once per pass.
                double fontSize = FontSize;
                // One number is drawn per visible view line, so each row of a wrapped document
                // line shows the same number, because every row's first position has the same
                // DisplayLine.
                foreach (ITextViewLine viewLine in view.VisibleViewLines)
                {
                    // Create FormattedText
                    var formattedText = new FormattedText(
                        viewLine.PositionRange.FirstPosition.DisplayLine.ToString(),
                        System.Globalization.CultureInfo.CurrentCulture,
                        FlowDirection.RightToLeft,
                        typeFace,
                        fontSize,
                        new SolidColorBrush(Colors.Black));

                    // Transform to be relative to custom draw element
                    Rect viewLineBounds = view.TransformFromTextArea(viewLine.Bounds);
                    // Maps the row from text-area coordinates through the view into the draw
                    // element, where the drawing context's origin is.
                    viewLineBounds = ((Visual)view.VisualElement).TransformToDescendant(customDrawElement).TransformBounds(viewLineBounds);

                    // Position text
                    double x = 30;
                    // Right-to-left flow makes x = 30 the right edge of the number, so numbers of
                    // any length end at the same column. y puts the number's baseline on the text
                    // row's baseline. Example: a row top of 40, a row baseline of 13 and a number
                    // baseline of 11 give y = 42.
                    double y = viewLineBounds.Top + viewLine.Baseline - formattedText.Baseline;

                    // Draw text
                    e.DrawingContext.DrawText(formattedText, new Point(x, y));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region Event handlers and other internal members
        /// Handles the Destroyed event of the view instance.
        private void OnViewMarginsDestroyed(object sender, EventArgs e)
        {
            // Stop handling view events
            view.MarginsDestroyed -= OnViewMarginsDestroyed;
            // Once both handlers are removed, layout events from the view no longer repaint this
            // margin.
            view.TextAreaLayout -= OnViewTextAreaLayout;
        }

        private void OnViewTextAreaLayout(object sender, TextViewTextAreaLayoutEventArgs e)
        {

            // Each layout repaints the element, which reruns OnCustomDraw for the new visible
            // lines; this is skipped before the template is applied or while the margin is not
            // visible.
            if (customDrawElement != null && Visibility == Visibility.Visible)
            {
                customDrawElement.InvalidateVisual();
            }
        }

        #endregion



        #region Member Overrides

        /// <inheritdoc/>
        public override void OnApplyTemplate()
        {
            // After the base call, the handler is moved off any previous draw element and onto the
            // new one, so a reapplied template never leaves OnCustomDraw attached twice.
            base.OnApplyTemplate();

            // Check if custom draw element already exists
            if (customDrawElement != null) customDrawElement.CustomDraw -= OnCustomDraw;

            // Get the template children

            customDrawElement = GetTemplateChild(PresenterPartName) as CustomDrawElement;

            // Delegate events to this object
            if (customDrawElement != null) customDrawElement.CustomDraw += OnCustomDraw;
        }

        #endregion
        #region Implementation of ITextViewMargin

        /// <summary>
        /// Empty because the numbers are drawn through the template's draw element instead.
        /// </summary>
        public void Draw(TextViewDrawContext context)
        {

        }
        #endregion
        #region Implementation of IOrderable

        /// <summary>
        /// Same placement rules as CustomMargin: before the margins keyed Indicator, Line Number
        /// and Selection.
        /// </summary>
        public IEnumerable<Ordering> Orderings
        {
            get
            {
                return new[]
                       {
                       new Ordering("Indicator", OrderPlacement.Before),
                       new Ordering("Line Number", OrderPlacement.Before),
                       new Ordering("Selection", OrderPlacement.Before),
                   };
            }
        }

        #endregion

        public EditorViewMarginPlacement Placement { get { return EditorViewMarginPlacement.Left; } }
        public FrameworkElement VisualElement { get { return this; } }
        /// <summary>
        /// Reports the control's own WPF Visibility, the same value OnViewTextAreaLayout checks
        /// before repainting.
        /// </summary>
        Visibility IEditorViewMargin.Visibility { get { return Visibility; } }
    }

}
