/*
 * Draws a left margin for a syntax editor view that marks search hits with a small image beside
 * each matching line. Callers put the wanted display line numbers into Searched_LineNumbers and
 * set TextToSearch or ReferencesToSearch. When the view lays out its text area, the margin asks
 * its template's draw element to repaint, and that element's CustomDraw event runs OnCustomDraw.
 * OnCustomDraw walks the visible view lines, records which display lines are on screen in
 * Searched_LineNumbersForCurrentView, and paints the occurrence or reference image next to each
 * requested line. Nothing is drawn until a template with PART_Presenter has been applied, and
 * LineIndicatorDrawn fires at the end of each pass that completes, including one that draws
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Margins;
using ActiproSoftware.Text.Utility;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation;
using System.ComponentModel;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.UI.LineIndicators
{
    /// <summary>
    /// Left-side margin keyed "Custom"; all of its painting goes through the CustomDraw event of
    /// the CustomDrawElement its template must supply as PART_Presenter.
    /// </summary>
    [TemplatePart(Name = PresenterPartName, Type = typeof(CustomDrawElement))]
    public class CustomMargin : Control, IEditorViewMargin
    {
        #region Fields
        /// <summary>
        /// Set by OnApplyTemplate and null until a template with PART_Presenter is applied; while
        /// it is null, layout events request no repaint.
        /// </summary>
        CustomDrawElement customDrawElement;
        /// <summary>
        /// View this margin draws for; its visible lines and coordinate transforms drive
        /// OnCustomDraw.
        /// </summary>
        public IEditorView view;

        // Template parts
        private const string PresenterPartName = "PART_Presenter";
        #endregion
        #region DependencyProperty
        /// <summary>
        /// Plain property, not a dependency property: true selects the occurrence image and false
        /// the reference image, and setting it does not trigger a repaint.
        /// </summary>
        public bool IsTextSearchInAction { get; set; }

        /// <summary>
        /// The default lists are single instances shared by every margin that never sets its own;
        /// the constructor gives each margin its own current-view list, which OnCustomDraw clears.
        /// </summary>
        public static readonly DependencyProperty TextToSearchProperty =
                DependencyProperty.RegisterAttached("TextToSearch", typeof(string), typeof(CustomMargin), new PropertyMetadata(string.Empty));

        /// <summary>
        /// Only the Count of this list is read when drawing: a non-empty list lets a pass go ahead
        /// even with blank search text, but which lines get an image still comes from
        /// Searched_LineNumbers.
        /// </summary>
        public static readonly DependencyProperty ReferenceToSearchProperty =
            DependencyProperty.RegisterAttached("ReferencesToSearch", typeof(List<Talmerex.VisualExpert.Engine.API.Common.VEItemUI>), typeof(CustomMargin),
            new PropertyMetadata(new List<Talmerex.VisualExpert.Engine.API.Common.VEItemUI>()));


        [Bindable(true)]
        public List<Talmerex.VisualExpert.Engine.API.Common.VEItemUI> ReferencesToSearch
        {
            get { return (List<Talmerex.VisualExpert.Engine.API.Common.VEItemUI>)GetValue(ReferenceToSearchProperty); }
            set { SetValue(ReferenceToSearchProperty, value); }
        }

        [Bindable(true)]
        public string TextToSearch
        {
            get { return (string)GetValue(TextToSearchProperty); }
            set { SetValue(TextToSearchProperty, value); }
        }
        /// <summary>
        /// Display line numbers that should get an indicator; OnCustomDraw works on a copy, so
        /// drawing never changes the list stored here.
        /// </summary>
        public static readonly DependencyProperty Searched_LineNumbersProperty =
        DependencyProperty.RegisterAttached("Searched_LineNumbers", typeof(List<int>), typeof(CustomMargin),
        new PropertyMetadata(new List<int>()));

        [Bindable(true)]
        public List<int> Searched_LineNumbers
        {
            get { return (List<int>)GetValue(Searched_LineNumbersProperty); }
            set {
                SetValue(Searched_LineNumbersProperty, value);
            }
        }

        /// <summary>
        /// Refilled on each draw with the distinct display lines visible in the view, whether or
        /// not they have a hit; it keeps its old contents on a pass where Searched_LineNumbers is
        /// empty.
        /// </summary>
        public static readonly DependencyProperty Searched_LineNumbersForCurrentViewProperty =
        DependencyProperty.RegisterAttached("Searched_LineNumbersForCurrentView", typeof(List<int>), typeof(CustomMargin),
        new PropertyMetadata(new List<int>()));

        [Bindable(true)]
        public List<int> Searched_LineNumbersForCurrentView
        {
            get { return (List<int>)GetValue(Searched_LineNumbersForCurrentViewProperty); }
            set { SetValue(Searched_LineNumbersForCurrentViewProperty, value); }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// Turns off tab stop and focus so the margin never takes keyboard focus from the editor,
        /// and sets the default style key so the style defined for this type supplies the template.
        /// </summary>
        static CustomMargin()
        {

            Control.IsTabStopProperty.OverrideMetadata(typeof(CustomMargin), new FrameworkPropertyMetadata(false));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CustomMargin), new FrameworkPropertyMetadata(typeof(CustomMargin)));
            Control.FocusableProperty.OverrideMetadata(typeof(CustomMargin), new FrameworkPropertyMetadata(false));
        }

        /// <summary>
        /// Subscribes to the view's events; OnViewMarginsDestroyed detaches both handlers again.
        /// </summary>
        public CustomMargin(IEditorView view)
        {
            this.view = view;
            SetCurrentValue(Searched_LineNumbersForCurrentViewProperty, new List<int>());
            // Delegate events to this object
            view.MarginsDestroyed += OnViewMarginsDestroyed;
            view.TextAreaLayout += OnViewTextAreaLayout;

        }

        #endregion



        /// <summary>
        /// Only the search mode is stored; the next draw uses it to choose the image.
        /// </summary>
        public void SetData(bool isSearchMode, List<int> refNumber)
        {
            IsTextSearchInAction = isSearchMode;
        }
        #region Implementation of IKeyedObject

        /// <summary>
        /// Key that other margins' Orderings can refer to.
        /// </summary>
        string IKeyedObject.Key { get { return "Custom"; } }
        #endregion

        BitmapImage referenceLineIndicatorImage;

        /// <summary>
        /// Loaded on first use, once per margin instance, from the console assembly's resources and
        /// then reused; BeginInit and EndInit bracket the UriSource assignment, as BitmapImage
        /// requires.
        /// </summary>
        public BitmapImage ReferenceLineIndicatorImage
        {
            get
            {
                if (referenceLineIndicatorImage == null)
                {
                    referenceLineIndicatorImage = new BitmapImage();
                    referenceLineIndicatorImage.BeginInit();
                    referenceLineIndicatorImage.UriSource = new Uri("pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/SourceCodeView/LineIndicator/Line_indicator_references.png", UriKind.RelativeOrAbsolute);
                    referenceLineIndicatorImage.EndInit();
                }
                return referenceLineIndicatorImage;
            }
        }

        BitmapImage occurenceLineIndicatorImage;

        /// <summary>
        /// Same lazy, cached loading as ReferenceLineIndicatorImage; this image is used while
        /// IsTextSearchInAction is true.
        /// </summary>
        public BitmapImage OccurenceLineIndicatorImage
        {
            get
            {
                if (occurenceLineIndicatorImage == null)
                {
                    occurenceLineIndicatorImage = new BitmapImage();
                    occurenceLineIndicatorImage.BeginInit();
                    occurenceLineIndicatorImage.UriSource = new Uri("pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/SourceCodeView/LineIndicator/Line_indicator_occurrences.png", UriKind.RelativeOrAbsolute);
                    occurenceLineIndicatorImage.EndInit();
                }
                return occurenceLineIndicatorImage;
            }
        }

        /// <summary>
        /// Raised with the draw event args as its EventArgs, both on the early exit and after the
        /// drawing loop.
        /// </summary>
        public event EventHandler LineIndicatorDrawn;

        public void OnCustomDraw(object sender, CustomDrawElementCustomDrawEventArgs e)
        {
            try
            {
                // There is nothing to show when the reference list is empty and the search text is
                // blank or whitespace, but listeners are still told that the pass finished.
                if (ReferencesToSearch.Count ==0 && String.IsNullOrEmpty(TextToSearch.Trim()))
                {
                    LineIndicatorDrawn?.Invoke(this, e);
                    return;
                }

                // The list is copied so that matched numbers can be removed below without touching
                // the stored list.
                var lineNumbers = new List<int>(Searched_LineNumbers);
                if (0 < lineNumbers.Count)
                {
                    BitmapImage brush = OccurenceLineIndicatorImage;
                    if (!IsTextSearchInAction)
                    {
                        brush = ReferenceLineIndicatorImage;
                    }

                    Searched_LineNumbersForCurrentView.Clear();
                    foreach (ITextViewLine viewLine in view.VisibleViewLines)
                    {

                        // The width becomes 25 only when a pass with hit numbers reaches a visible
                        // line.
                        Width = 25;
                        // A wrapped document line produces several view lines with the same
                        // DisplayLine, and the Contains check keeps that number only once.
                        int line = viewLine.PositionRange.FirstPosition.DisplayLine;
                        if (!Searched_LineNumbersForCurrentView.Contains(line)) Searched_LineNumbersForCurrentView.Add(line);
                        if (!lineNumbers.Contains(line)) continue;

                        lineNumbers.Remove(line);

                        // The bounds arrive in text-area coordinates and are mapped into the view
                        // and then into the draw element, so y matches the row's position in this
                        // margin.
                        Rect viewLineBounds = view.TransformFromTextArea(viewLine.Bounds);
                        viewLineBounds = ((Visual)view.VisualElement).TransformToDescendant(customDrawElement).TransformBounds(viewLineBounds);

                        double x = 2;
                        double y = viewLineBounds.Top;

                        // The 12x12 image sits two pixels from the margin's left edge, aligned
                        // with the top of the row.
                        e.DrawingContext.DrawImage(brush, new Rect(x, y, 12, 12));
                    }
                }

                LineIndicatorDrawn?.Invoke(this, e);
            }
            catch(Exception) {
            }
        }
        #region Event handlers and other internal members
        /// Handles the Destroyed event of the view instance.
        private void OnViewMarginsDestroyed(object sender, EventArgs e)
        {
            // Stop handling view events
            view.MarginsDestroyed -= OnViewMarginsDestroyed;
            // Once both handlers are removed, the view's layout events no longer reach this
            // margin.
            view.TextAreaLayout -= OnViewTextAreaLayout;
        }

        private void OnViewTextAreaLayout(object sender, TextViewTextAreaLayoutEventArgs e)
        {

            // Each text-area layout repaints the draw element, which reruns OnCustomDraw for the
            // new set of visible lines; this is skipped before the template is applied or while
            // the margin is hidden or collapsed.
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
            // new one, so reapplying the template never leaves OnCustomDraw attached twice.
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
        /// Left empty because all painting happens in OnCustomDraw through the template's draw
        /// element.
        /// </summary>
        public void Draw(TextViewDrawContext context)
        {

        }
        #endregion
        #region Implementation of IOrderable

        /// <summary>
        /// Asks to be placed before the margins keyed Indicator, Line Number and Selection.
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
