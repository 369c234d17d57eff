using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ActiproSoftware.Text.Implementation;
using ActiproSoftware.Text.Utility;
using ActiproSoftware.Windows.Controls;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Margins;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.UI.LineIndicators
{

	/// <summary>
	/// Margin for displaying performance percentages per line in a <see cref="ISyntaxEditor" /> control.
	/// </summary>
	[TemplatePart(Name = "PART_Presenter", Type = typeof(CustomDrawElement))]
	public class PerformanceProfileMargin :
		Control, IEditorViewMargin, IOrderable, IKeyedObject
	{
		/// <summary>
		/// The margin draws only through this template part's CustomDraw event; while it is null
		/// nothing is drawn and layout events do not invalidate anything.
		/// </summary>
		private CustomDrawElement	customDrawElement;
		public IEditorView view;
		private const String PresenterPartName = "PART_Presenter";

		/// <summary>
		/// Both defaults are one shared list instance from the metadata; the constructor gives each
		/// instance its own current-view list, which OnCustomDraw clears and fills.
		/// </summary>
		public static readonly DependencyProperty PerformanceLineNumbersForCurrentViewProperty = DependencyProperty.RegisterAttached("PerformanceLineNumbersForCurrentView", typeof(List<int>), typeof(PerformanceProfileMargin), new PropertyMetadata(new List<int>()));
        public static readonly DependencyProperty PerformanceLinesProperty = DependencyProperty.RegisterAttached("PerformanceLines", typeof(List<VEItemUIPerf>), typeof(PerformanceProfileMargin), new PropertyMetadata(new List<VEItemUIPerf>()));

        [System.ComponentModel.Bindable(true)]
        public List<VEItemUIPerf> PerformanceLines
        {
            get { return (List<VEItemUIPerf>)GetValue(PerformanceLinesProperty); }
            set { SetValue(PerformanceLinesProperty, value); }
        }
        [System.ComponentModel.Bindable(true)]
        public List<int> PerformanceLineNumbersForCurrentView
        {
            get { return (List<int>)GetValue(PerformanceLineNumbersForCurrentViewProperty); }
            set { SetValue(PerformanceLineNumbersForCurrentViewProperty, value); }
        }
	

		/// <summary>
		/// Static constructor.
		/// </summary>
		static PerformanceProfileMargin()
		{
			// Override the default style key
			IsTabStopProperty.OverrideMetadata(typeof(PerformanceProfileMargin), new FrameworkPropertyMetadata(false));
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PerformanceProfileMargin), new FrameworkPropertyMetadata(typeof(PerformanceProfileMargin)));
			FocusableProperty.OverrideMetadata(typeof(PerformanceProfileMargin), new FrameworkPropertyMetadata(false));
		}

		/// <summary>
		/// Subscribes to the view here and unsubscribes only when the view destroys its margins, so
		/// the view keeps this margin alive until then.
		/// </summary>
		public PerformanceProfileMargin(IEditorView view)
		{            
            this.view = view;
            SetCurrentValue(PerformanceLineNumbersForCurrentViewProperty, new List<int>());
            view.MarginsDestroyed += OnViewMarginsDestroyed;
            view.TextAreaLayout += OnViewTextAreaLayout;
		}

        String IKeyedObject.Key
        {
			get { return "PerformanceProfile"; }
		}

        public void OnCustomDraw(Object sender, CustomDrawElementCustomDrawEventArgs e)
        {
            try
            {
                // Empty input draws nothing and leaves the visible-line list as it was.
                if (PerformanceLines.Count > 0)
                {
                    // On dégroupe les performances par ligne
                    Dictionary<long, double> map = new Dictionary<long, double>();
                    // Several entries may share a line number; the map keeps the highest
                    // percentage per line, so entries of 12 and 30 for line 5 show "30%".
                    PerformanceLines.ForEach(x =>
                    {
                        if (map.ContainsKey(x.ActivityLineNumber))
                        {
                            if (map[x.ActivityLineNumber] < x.ActivityLinePercentage)
                                map[x.ActivityLineNumber] = x.ActivityLinePercentage;
                        }
                        else
                            map.Add(x.ActivityLineNumber, x.ActivityLinePercentage);
                    });

                    // On dessine le % pour chaque ligne
                    var typeface = new Typeface(this.FontFamily, this.FontStyle, this.FontWeight, this.FontStretch);
                    // Despite its name this is the font size handed to FormattedText.
                    double dpi = this.FontSize;
                    Width = 50;
                    // Rebuilt on every draw, so the list holds only the lines visible at the last
                    // draw.
                    PerformanceLineNumbersForCurrentView.Clear();
                    foreach (ActiproSoftware.Windows.Controls.SyntaxEditor.ITextViewLine line in view.VisibleViewLines)
                    {
                        // Adaptation de la performance à la ligne affichée
                        int lineNumber = line.PositionRange.FirstPosition.DisplayLine;
                        if(!PerformanceLineNumbersForCurrentView.Contains(lineNumber)) PerformanceLineNumbersForCurrentView.Add(lineNumber);
                        if (map.ContainsKey(lineNumber))
                        {
                            Rect bounds = view.TransformFromTextArea(line.Bounds);

                            // On crée le texte à afficher
                            FormattedText formattedText = new FormattedText(
                                map[lineNumber].ToString() + "%",
                                System.Globalization.CultureInfo.CurrentCulture,
                                FlowDirection.LeftToRight,
                                typeface, dpi,
                                new SolidColorBrush(Colors.Black));
                            formattedText.TextAlignment = TextAlignment.Left;

                            bounds = view.VisualElement.TransformToDescendant(customDrawElement).TransformBounds(bounds);

                            // On définit la position du texte
                            double x = 2;
                            // Aligns the text baseline with the editor line's baseline instead of
                            // its top edge.
                            double y = bounds.Top + line.Baseline - formattedText.Baseline;

                            // On dessine le texte
                            e.DrawingContext.DrawText(formattedText, new Point(x, y));
                        }
                    }
                }
            }
            catch (Exception e2)
            {
                // Any drawing failure is only traced, so the margin stays blank instead of
                // breaking the editor.
                VETraceHelper.WriteException(e2);
            }
        }

        private void OnViewMarginsDestroyed(Object sender, EventArgs e)
        {
            view.MarginsDestroyed		-= OnViewMarginsDestroyed;
            view.TextAreaLayout       -= OnViewTextAreaLayout;
        }

        private void OnViewTextAreaLayout(Object sender, TextViewTextAreaLayoutEventArgs e)
        {
            // Skips repaints while the margin is hidden or its template is not applied.
            if ((customDrawElement != null) && (Visibility == Visibility.Visible))
                customDrawElement.InvalidateVisual();
        }

        /// <summary>
        /// Called when the template is applied to the control.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // Invoke base method
            base.OnApplyTemplate();

            // Unsubscribe from old event
            if (customDrawElement != null)
                customDrawElement.CustomDraw -= OnCustomDraw;

            // Unsubscribing before this lookup keeps a re-applied template from drawing through
            // the old element.
            customDrawElement = GetTemplateChild(PresenterPartName) as CustomDrawElement;

            if (customDrawElement != null)
                customDrawElement.CustomDraw			+= OnCustomDraw;
        }

		/// <summary>
		/// Performs the work of drawing the margin.
		/// </summary>
		/// <param name="context">The context.</param>
		public void Draw(TextViewDrawContext context) { }

		/// <summary>
		/// Gets a collection of <see cref="Ordering" /> structures used to specify inserter order.
		/// </summary>
		public IEnumerable<Ordering> Orderings
		{
			get
			{
				// Places this margin relative to the indicator, line number and selection margins.
				return new Ordering[] {
					new Ordering("Indicator"),
					new Ordering("Line Number"),
					new Ordering("Selection")
				};
			}
		}

		/// <summary>
		/// Gets whether the margin is placed on the left or right side of the view.
		/// </summary>
		public EditorViewMarginPlacement Placement
		{
			get { return EditorViewMarginPlacement.Left; }
		}

		/// <summary>
		/// Gets the element that can be added to a WPF logical tree.
		/// </summary>
		public FrameworkElement VisualElement
		{
			get { return this; }
		}

		Visibility IEditorViewMargin.Visibility => base.Visibility;
    }
}
