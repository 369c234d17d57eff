/*
 * Backs an editor for comment headers whose XAML binds to the control itself. The constructor
 * builds bindable lists of every start mode, end mode and header syntax value. On load the control
 * pulls all headers from the engine's PowerBuilder preferences once and selects the first.
 * CurrentHeader and CurrentLine are dependency properties holding the header and line being
 * edited. Creating a header saves it through the engine and then reloads the whole list, while
 * adding a section changes only the selected header. Engine must be set before the control loads,
 * or the list stays empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Preferences;
using Talmerex.VisualExpert.Engine.ADO;
using CommentHeader = Talmerex.VisualExpert.Engine.API.Preferences.CommentHeader;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.UI.UserControls;

namespace Talmerex.VisualExpert.UI.UserControls.Configuration
{
    /// <summary>
    /// Interaction logic for UCHeaders.xaml
    /// </summary>
    public partial class UCHeaders : UserControl
    {
        public UCHeaders()
        {
            Headers = new ObservableCollection<CommentHeader>();

            // Each list receives every value of its enum, in the order Enum.GetValues returns
            // them.
            StartModes = new List<CommentStartAndEndTag.StartMode>();
            EndModes = new List<CommentStartAndEndTag.EndMode>();
            Formats = new List<CommentHeader.Syntax>();
            foreach (CommentStartAndEndTag.StartMode startMode in Enum.GetValues(typeof(CommentStartAndEndTag.StartMode)))
            {
                this.StartModes.Add(startMode);
            }
            foreach (CommentStartAndEndTag.EndMode endMode in Enum.GetValues(typeof(CommentStartAndEndTag.EndMode)))
            {
                this.EndModes.Add(endMode);
            }
            foreach (CommentHeader.Syntax syntax in Enum.GetValues(typeof(CommentHeader.Syntax)))
            {
                this.Formats.Add(syntax);
            }

            // DataContext is set before InitializeComponent so the XAML bindings resolve against
            // these properties as soon as the elements are created.
            DataContext = this;
            InitializeComponent();
        }

        public VEEngine Engine { get; set; }
        public ObservableCollection<CommentHeader> Headers { get; set; }
        public List<CommentStartAndEndTag.StartMode> StartModes { get; set; }
        public List<CommentStartAndEndTag.EndMode> EndModes { get; set; }
        public List<CommentHeader.Syntax> Formats { get; set; }


        public static readonly DependencyProperty CurrentHeaderProperty =
            DependencyProperty.Register("CurrentHeader", typeof(CommentHeader), typeof(UCHeaders), new PropertyMetadata(CurrentHeaderChangedDependency));


        //Current CommentHeader to edit
        public CommentHeader CurrentHeader
        {
            get { return (CommentHeader)GetValue(CurrentHeaderProperty); }
            set { SetValue(CurrentHeaderProperty, value); }
        }


        /// <summary>
        /// Registered with no metadata, so it has no change callback and defaults to null.
        /// </summary>
        public static readonly DependencyProperty CurrentLineProperty =
            DependencyProperty.Register("CurrentLine", typeof(CommentLine), typeof(UCHeaders), null);
        public CommentLine CurrentLine
        {
            get { return (CommentLine)GetValue(CurrentLineProperty); }
            set { SetValue(CurrentLineProperty, value); }
        }
        private static void CurrentHeaderChangedDependency(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {

            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The list is fetched only while it is empty, so later Loaded events keep the headers
            // already shown instead of reloading them.
            if (Headers.Count == 0)
            {
                this.Refresh();
            }
            // Selects the first header when none is chosen; with no headers, CurrentHeader stays
            // null.
            if (CurrentHeader == null && 0 < Headers.Count)
            {
                this.CurrentHeader = Headers[0];
            }
        }

        private void Refresh()
        {
            // Without an Engine nothing is cleared or loaded.
            if (this.Engine == null) return;
            // Clearing first keeps a second Refresh from duplicating headers.
            Headers.Clear();
            List<CommentHeader> allPbCommentHeader = Engine.Preference.PowerBuilder.GetAllPbCommentHeader();

            allPbCommentHeader.ForEach(X => this.Headers.Add(X));
        }

        private void NewHeaderBt_Click(object sender, RoutedEventArgs e)
        {
            // A new header starts with one mandatory DESCRIPTION line and is saved at once, so it
            // appears in the reloaded list in the form the engine stores it.
            CommentHeader item = new CommentHeader() { Name = "New header" };
            item.CommentLines.Add(new CommentLine(item) { IsMandatory = true, SectionName = "DESCRIPTION" });
            this.Engine.Preference.PowerBuilder.SavePbCommentHeader(item);
            this.Refresh();
        }

        private void NewSectionBt_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens while no header is selected.
            if (this.CurrentHeader == null) return;
            this.CurrentHeader.CreateNewLine();
        }
    }
}
