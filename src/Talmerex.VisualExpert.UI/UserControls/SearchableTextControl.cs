/*
 * Displays a string with every occurrence of a search term drawn in bold with a highlight
 * foreground, and can ignore case. All six dependency properties share one change callback that
 * invalidates the visual. Any change therefore leads to OnRender, which rebuilds the inlines of
 * the template's PART_TEXT TextBlock from Text and SearchText. The text is recomputed at render
 * time, not when a property is set. For non-empty Text the code expects the template to contain a
 * TextBlock named PART_TEXT.
 */
namespace Talmerex.VisualExpert.UI.UserControls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Documents;

    public class SearchableTextControl : Control
    {
        #region Constants and Fields

        /// <summary>
        /// Defaults to yellow; like every property here, a change to it triggers
        /// UpdateControlCallBack and a full re-render.
        /// </summary>
        public static readonly DependencyProperty HighlightBackgroundProperty = 
            DependencyProperty.Register(
                                        "HighlightBackground", 
                                        typeof(Brush), 
                                        typeof(SearchableTextControl), 
                                        new UIPropertyMetadata(Brushes.Yellow, UpdateControlCallBack));
        
        /// <summary>
        /// Foreground of highlighted runs; plain runs use the control's own Foreground instead.
        /// </summary>
        public static readonly DependencyProperty HighlightForegroundProperty = 
            DependencyProperty.Register(
                                        "HighlightForeground", 
                                        typeof(Brush), 
                                        typeof(SearchableTextControl), 
                                        new UIPropertyMetadata(Brushes.Black, UpdateControlCallBack));
        
        /// <summary>
        /// When false, OnRender shows Text as one plain string and SearchText is ignored.
        /// </summary>
        public static readonly DependencyProperty IsHighlightProperty = 
            DependencyProperty.Register(
                                        "IsHighlight", 
                                        typeof(bool), 
                                        typeof(SearchableTextControl), 
                                        new UIPropertyMetadata(false, UpdateControlCallBack));
        
        /// <summary>
        /// Defaults to true, so matching is case-sensitive unless cleared; when false, both Text
        /// and SearchText are upper-cased before IndexOf compares them.
        /// </summary>
        public static readonly DependencyProperty IsMatchCaseProperty = 
            DependencyProperty.Register(
                                        "IsMatchCase", 
                                        typeof(bool), 
                                        typeof(SearchableTextControl), 
                                        new UIPropertyMetadata(true, UpdateControlCallBack));

        /// <summary>
        /// An empty search term skips the match loop, so the whole Text becomes one unhighlighted
        /// run.
        /// </summary>
        public static readonly DependencyProperty SearchTextProperty = 
            DependencyProperty.Register(
                                        "SearchText", 
                                        typeof(string), 
                                        typeof(SearchableTextControl), 
                                        new UIPropertyMetadata(string.Empty, UpdateControlCallBack));

        /// <summary>
        /// Empty or null Text clears PART_TEXT and draws nothing else.
        /// </summary>
        public static readonly DependencyProperty TextProperty = 
            DependencyProperty.Register(
                                        "Text", 
                                        typeof(string), 
                                        typeof(SearchableTextControl), 
                                        new UIPropertyMetadata(string.Empty, UpdateControlCallBack));
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Overriding the default style key makes WPF look up this control's theme style, and with
        /// it the template holding PART_TEXT, by this type rather than by Control.
        /// </summary>
        static SearchableTextControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                                                     typeof(SearchableTextControl), 
                                                     new FrameworkPropertyMetadata(typeof(SearchableTextControl)));
        }
        #endregion

        #region Public Properties

        public Brush HighlightBackground
        {
            get
            {
                return (Brush)GetValue(HighlightBackgroundProperty);
            }

            set
            {
                SetValue(HighlightBackgroundProperty, value);
            }
        }

        public Brush HighlightForeground
        {
            get
            {
                return (Brush)GetValue(HighlightForegroundProperty);
            }

            set
            {
                SetValue(HighlightForegroundProperty, value);
            }
        }

        public bool IsHighlight
        {
            get
            {
                return (bool)GetValue(IsHighlightProperty);
            }

            set
            {
                SetValue(IsHighlightProperty, value);
            }
        }

        public bool IsMatchCase
        {
            get
            {
                return (bool)GetValue(IsMatchCaseProperty);
            }

            set
            {
                SetValue(IsMatchCaseProperty, value);
            }
        }

        public string SearchText
        {
            get
            {
                return (string)GetValue(SearchTextProperty);
            }

            set
            {
                SetValue(SearchTextProperty, value);
            }
        }

        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }

            set
            {
                SetValue(TextProperty, value);
            }
        }
        #endregion

        #region Public Methods and Operators

        protected override void OnRender(DrawingContext drawingContext)
        {
            // FindName returns null when the applied template has no element of that name.
            var txt = this.Template.FindName("PART_TEXT", this) as TextBlock;
            // With empty Text, txt is cleared so nothing shown before stays visible.
            if (string.IsNullOrEmpty(this.Text))
            {
                if (txt != null)
                {
                    txt.Text = string.Empty;
                }

                base.OnRender(drawingContext);
            }
            else if (!this.IsHighlight) 
            {
                // Assigning Text replaces any runs left by an earlier highlighted render.
                txt.Text = this.Text;
                base.OnRender(drawingContext);
            }
            else
            {
                // Runs from the previous render are removed first; otherwise each invalidation
                // would append another copy of the text.
                txt.Inlines.Clear();
                // With IsMatchCase false, Text "abcABC" and SearchText "bc" become input "ABCABC"
                // and search "BC". trueInput keeps the original casing, so the runs show the text
                // as typed.
                string search = this.IsMatchCase ? this.SearchText : this.SearchText.ToUpper();
                string input = this.IsMatchCase ? this.Text : this.Text.ToUpper();
                string trueInput = this.Text;
                Run run = null;

                // Each pass emits the text before the first match as a plain run and the match as
                // a highlighted run, then drops both. For the example, pass one finds position 1
                // and gives "a" and bold "bc". Pass two finds position 1 in "ABC" and gives "A"
                // and bold "BC", and the loop ends on an empty remainder.
                while (!string.IsNullOrEmpty(search) && !(input.IndexOf(search) < 0))
                {
                    int pos = input.IndexOf(search);
                    run = this.GenerateRun(trueInput.Substring(0, pos), false);
                    if (run != null)
                    {
                        txt.Inlines.Add(run);
                    } 
                    
                    
                    run = this.GenerateRun(trueInput.Substring(pos, search.Length), true);
                    if (run != null)
                    {
                        txt.Inlines.Add(run);
                    } 
                        
                    // input and trueInput are cut by the same length, which keeps a position found
                    // in input valid for trueInput.
                    input = input.Substring(pos + search.Length);
                    trueInput = trueInput.Substring(pos + search.Length);
                }

                // Whatever follows the last match, or the whole text when nothing matched, is
                // added as a plain run; an empty remainder yields null and is skipped.
                run = this.GenerateRun(trueInput, false);
                if (run != null)
                {
                    txt.Inlines.Add(run);
                } 

                base.OnRender(drawingContext);
            }
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Shared change callback for all properties. It only invalidates, so several property
        /// changes before the next render lead to a single rebuild.
        /// </summary>
        private static void UpdateControlCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var txt = d as SearchableTextControl;
            txt.InvalidateVisual();
        }

        /// <summary>
        /// Returns null for an empty or null piece, so callers never add empty runs. Highlighted
        /// runs take HighlightForeground and bold weight; others take the control's Foreground at
        /// normal weight.
        /// </summary>
        private Run GenerateRun(string searchedString, bool isHighlight)
        {
            if (!string.IsNullOrEmpty(searchedString))
            {
                return new Run(searchedString) { Foreground = isHighlight ? this.HighlightForeground : this.Foreground, FontWeight = isHighlight ? FontWeights.Bold: FontWeights.Normal };
            }

            return null;
        }
        #endregion
    }
}
