// Compile stand-in for Actipro's syntax editor (ActiproSoftware.SyntaxEditor.Wpf, not served): only the types and members the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor: the editor control (a document shown in one view with a selection, a scroller and view margins).
namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using ActiproSoftware.Text;

    /// <summary>An element that raises CustomDraw when rendered, handing the drawing context over.</summary>
    public class CustomDrawElement : FrameworkElement
    {
        public event System.EventHandler<CustomDrawElementCustomDrawEventArgs> CustomDraw;

        protected override void OnRender(System.Windows.Media.DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            CustomDraw?.Invoke(this, new CustomDrawElementCustomDrawEventArgs(drawingContext));
        }
    }

    public class CustomDrawElementCustomDrawEventArgs : RoutedEventArgs
    {
        public CustomDrawElementCustomDrawEventArgs(System.Windows.Media.DrawingContext drawingContext) { DrawingContext = drawingContext; }
        public System.Windows.Media.DrawingContext DrawingContext { get; }
    }

    public class EditorDocument : ActiproSoftware.Text.Implementation.EditorDocument
    {

    }

    public class EditorViewSearchEventArgs : RoutedEventArgs
    {
        public EditorViewSearchEventArgs(IEditorView view, ActiproSoftware.Text.Searching.ISearchResultSet resultSet) { View = view; ResultSet = resultSet; }
        public IEditorView View { get; }
        public ActiproSoftware.Text.Searching.ISearchResultSet ResultSet { get; }
    }

    public delegate void EditorViewSearchEventHandler(object sender, EditorViewSearchEventArgs e);

    public class EditorViewSelectionEventArgs : RoutedEventArgs
    {
        public EditorViewSelectionEventArgs(IEditorView view) { View = view; }
        public IEditorView View { get; }
    }

    public delegate void EditorViewSelectionEventHandler(object sender, EditorViewSelectionEventArgs e);

    /// <summary>The change made to the editor's document.</summary>
    public class EditorSnapshotChangedEventArgs : RoutedEventArgs
    {
        public ITextChange TextChange { get; }
    }

    public enum HitTestResultType { None, ViewTextArea, ViewTextAreaOverCharacter, ViewTextAreaOverLine, ViewMargin, Other }

    public interface IHitTestResult
    {
        HitTestResultType Type { get; }
        ITextSnapshotReader GetReader();
    }

    /// <summary>The view of an editor: its snapshot, selection, scrolling, visible lines and margins.</summary>
    public interface IEditorView
    {
        SyntaxEditor SyntaxEditor { get; }
        ITextSnapshot CurrentSnapshot { get; }
        IEditorViewSelection Selection { get; }
        ITextViewScroller Scroller { get; }
        TextViewScrollState ScrollState { get; }
        ITextViewLine CurrentViewLine { get; }
        IEnumerable<ITextViewLine> VisibleViewLines { get; }
        FrameworkElement VisualElement { get; }
        Rect TransformFromTextArea(Rect bounds);
        event System.EventHandler MarginsDestroyed;
        event System.EventHandler<TextViewTextAreaLayoutEventArgs> TextAreaLayout;
    }

    public interface IEditorViewSelection
    {
        TextPosition StartPosition { get; set; }
        TextPosition EndPosition { get; set; }
        int StartOffset { get; set; }
        int EndOffset { get; set; }
        TextSnapshotRange SnapshotRange { get; }
        void SelectRange(TextRange range);
    }

    public interface ITextViewScroller
    {
        void ScrollTo(TextViewScrollState state);
        void ScrollToCaret();
        void ScrollVerticallyByLine(int lines);
    }

    public interface IEditorViewMargin : ActiproSoftware.Text.Utility.IOrderable
    {
        void Draw(ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation.TextViewDrawContext context);
        ActiproSoftware.Windows.Controls.SyntaxEditor.Margins.EditorViewMarginPlacement Placement { get; }
        FrameworkElement VisualElement { get; }
        Visibility Visibility { get; }
    }

    public interface IEditorViewMarginCollection : IList<IEditorViewMargin>
    {
    }

    public interface IEditorViewMarginFactory
    {
        IEditorViewMarginCollection CreateMargins(IEditorView view);
    }

    public interface IPrinterView
    {
        SyntaxEditor SyntaxEditor { get; }
    }

    public interface IPrinterViewMargin : ActiproSoftware.Text.Utility.IOrderable
    {
        void Draw(ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation.TextViewDrawContext context);
        ActiproSoftware.Windows.Controls.SyntaxEditor.Margins.PrinterViewMarginPlacement Placement { get; }
        FrameworkElement VisualElement { get; }
    }

    /// <summary>One shown line of a view: its position range, bounds (text-area coordinates) and text.</summary>
    public interface ITextViewLine
    {
        double Baseline { get; }
        Rect Bounds { get; }
        TextPositionRange PositionRange { get; }
        string Text { get; set; }
    }

    public class PrintSettings
    {
        public string DocumentTitle { get; set; }
    }

    /// <summary>The editor: Document holds the text, ActiveView its one view; view margins come from ViewMarginFactories.</summary>
    public class SyntaxEditor : System.Windows.Controls.Control
    {
        private ActiproSoftware.Text.Implementation.EditorDocument document;

        public SyntaxEditor()
        {
            document = new EditorDocument();
            ActiveView = new EditorView(this);
        }

        public ActiproSoftware.Text.Implementation.EditorDocument Document { get { return document; } set { document = value ?? new EditorDocument(); } }
        public IEditorView ActiveView { get; }
        /// <summary>
        /// Both flags are only stored and nothing in this stub reads them, while the real editor
        /// uses them to highlight the caret's line and to show the line number margin.
        /// </summary>
        public bool IsCurrentLineHighlightingEnabled { get; set; }
        public bool IsLineNumberMarginVisible { get; set; }
        public PrintSettings PrintSettings { get; } = new PrintSettings();
        /// <summary>
        /// No factory added here is ever asked for margins in this stub, so no view margin is
        /// created or drawn; the real editor builds its view margins from these factories.
        /// </summary>
        public ObservableCollection<IEditorViewMarginFactory> ViewMarginFactories { get; } = new ObservableCollection<IEditorViewMarginFactory>();
        public event EditorViewSearchEventHandler ViewSearch;
        public event EditorViewSelectionEventHandler ViewSelectionChanged;
        // Raised for the user's edits of the document, which the stand-in has none of.
        public event System.EventHandler<EditorSnapshotChangedEventArgs> DocumentTextChanged;

        public string Text { get { return Document.CurrentSnapshot.Text; } set { Document.SetText(value); } }

        internal void OnSelectionChanged() { ViewSelectionChanged?.Invoke(this, new EditorViewSelectionEventArgs(ActiveView)); }

        /// <summary>Finds every occurrence of the text and selects the first (raising ViewSearch).</summary>
        public ActiproSoftware.Text.Searching.ISearchResultSet Find(string text, bool matchCase = false)
        {
            var results = new ActiproSoftware.Text.Searching.SearchResultSet();
            var snapshot = Document.CurrentSnapshot;
            if (!string.IsNullOrEmpty(text))
            {
                var comparison = matchCase ? System.StringComparison.Ordinal : System.StringComparison.OrdinalIgnoreCase;
                for (int i = snapshot.Text.IndexOf(text, comparison); i >= 0; i = snapshot.Text.IndexOf(text, i + text.Length, comparison))
                    results.Results.Add(new ActiproSoftware.Text.Searching.SearchResult(TextSnapshotRange.FromSpan(snapshot, i, text.Length)));
            }
            ViewSearch?.Invoke(this, new EditorViewSearchEventArgs(ActiveView, results));
            return results;
        }

        /// <summary>
        /// The point is ignored: the result is always a text-area hit with a reader at the
        /// selection start, whereas the real editor reports what lies under the given point.
        /// </summary>
        public IHitTestResult HitTest(Point point) { return new HitTestResult(HitTestResultType.ViewTextArea, Document.CurrentSnapshot.GetReader(ActiveView.Selection.StartOffset)); }

        private sealed class HitTestResult : IHitTestResult
        {
            private readonly ITextSnapshotReader reader;
            public HitTestResult(HitTestResultType type, ITextSnapshotReader reader) { Type = type; this.reader = reader; }
            public HitTestResultType Type { get; }
            public ITextSnapshotReader GetReader() { return reader; }
        }
    }

    /// <summary>The editor's view: caret/selection as offsets, the first visible line, lines laid out at a fixed height.</summary>
    internal sealed class EditorView : IEditorView, IEditorViewSelection, ITextViewScroller
    {
        /// <summary>
        /// Every line is laid out at this fixed height, where the real editor measures lines from
        /// the font and text; with an ActualHeight of 100, VisibleViewLines yields up to 100 / 16 =
        /// 6, plus 1, so 7 lines.
        /// </summary>
        private const double LineHeight = 16;
        private readonly SyntaxEditor editor;
        private int startOffset;
        private int endOffset;
        private int firstVisibleLine;
        private string currentLineText;

        public EditorView(SyntaxEditor editor) { this.editor = editor; }

        public SyntaxEditor SyntaxEditor { get { return editor; } }
        public ITextSnapshot CurrentSnapshot { get { return editor.Document.CurrentSnapshot; } }
        public IEditorViewSelection Selection { get { return this; } }
        public ITextViewScroller Scroller { get { return this; } }
        public TextViewScrollState ScrollState { get { return new TextViewScrollState(new TextPosition(firstVisibleLine, 0)); } }
        public FrameworkElement VisualElement { get { return editor; } }
        public event System.EventHandler MarginsDestroyed;
        public event System.EventHandler<TextViewTextAreaLayoutEventArgs> TextAreaLayout;

        public ITextViewLine CurrentViewLine
        {
            get
            {
                var line = CurrentSnapshot.OffsetToPosition(startOffset).Line;
                return new ViewLine(this, line, currentLineText);
            }
        }

        public IEnumerable<ITextViewLine> VisibleViewLines
        {
            get
            {
                int count = System.Math.Max(1, (int)(editor.ActualHeight / LineHeight) + 1);
                int total = CurrentSnapshot.Lines.Count;
                for (int line = firstVisibleLine; line < total && line < firstVisibleLine + count; line++) yield return new ViewLine(this, line, null);
            }
        }

        /// <summary>
        /// Returns the bounds unchanged; the real view converts text-area coordinates to view
        /// coordinates.
        /// </summary>
        public Rect TransformFromTextArea(Rect bounds) { return bounds; }

        public TextPosition StartPosition { get { return CurrentSnapshot.OffsetToPosition(startOffset); } set { startOffset = endOffset = CurrentSnapshot.PositionToOffset(value); editor.OnSelectionChanged(); } }
        public TextPosition EndPosition { get { return CurrentSnapshot.OffsetToPosition(endOffset); } set { endOffset = CurrentSnapshot.PositionToOffset(value); editor.OnSelectionChanged(); } }
        public int StartOffset { get { return startOffset; } set { startOffset = Clamp(value); editor.OnSelectionChanged(); } }
        public int EndOffset { get { return endOffset; } set { endOffset = Clamp(value); editor.OnSelectionChanged(); } }
        public TextSnapshotRange SnapshotRange { get { return new TextSnapshotRange(CurrentSnapshot, startOffset, endOffset); } }
        public void SelectRange(TextRange range) { startOffset = Clamp(range.StartOffset); endOffset = Clamp(range.EndOffset); editor.OnSelectionChanged(); }
        private int Clamp(int offset) { return System.Math.Max(0, System.Math.Min(offset, CurrentSnapshot.Length)); }

        public void ScrollTo(TextViewScrollState state) { SetFirstLine(state.FirstVisiblePosition.Line); }
        public void ScrollToCaret() { SetFirstLine(CurrentSnapshot.OffsetToPosition(startOffset).Line); }
        public void ScrollVerticallyByLine(int lines) { SetFirstLine(firstVisibleLine + lines); }

        private void SetFirstLine(int line)
        {
            firstVisibleLine = System.Math.Max(0, System.Math.Min(line, CurrentSnapshot.Lines.Count - 1));
            // TextAreaLayout is raised only after a scroll here, not on resizing or other relayout
            // as in the real editor.
            TextAreaLayout?.Invoke(this, new TextViewTextAreaLayoutEventArgs());
        }

        internal void DestroyMargins() { MarginsDestroyed?.Invoke(this, System.EventArgs.Empty); }

        private sealed class ViewLine : ITextViewLine
        {
            private readonly EditorView view;
            private readonly int line;
            private string text;

            public ViewLine(EditorView view, int line, string text) { this.view = view; this.line = line; this.text = text; }

            /// <summary>
            /// The baseline is a fixed 0.8 of the line height, so 12.8, and not taken from the font
            /// as in the real editor.
            /// </summary>
            public double Baseline { get { return LineHeight * 0.8; } }
            public Rect Bounds { get { return new Rect(0, (line - view.firstVisibleLine) * LineHeight, view.editor.ActualWidth, LineHeight); } }

            public TextPositionRange PositionRange
            {
                get
                {
                    var range = view.CurrentSnapshot.Lines.GetLineTextRange(line);
                    return new TextPositionRange(new TextPosition(line, 0), new TextPosition(line, range.Length));
                }
            }

            /// <summary>The line's text (a value set here is kept for the current line).</summary>
            public string Text
            {
                get { return text ?? new TextSnapshotRange(view.CurrentSnapshot, view.CurrentSnapshot.Lines.GetLineTextRange(line)).Text; }
                set { text = value; view.currentLineText = value; }
            }
        }
    }

    /// <summary>Where a view is scrolled: its first visible position and horizontal offset.</summary>
    public class TextViewScrollState
    {
        public TextViewScrollState(TextPosition firstVisiblePosition) : this(firstVisiblePosition, 0) { }
        public TextViewScrollState(TextPosition firstVisiblePosition, double horizontalAmount) { FirstVisiblePosition = firstVisiblePosition; HorizontalAmount = horizontalAmount; }
        public TextPosition FirstVisiblePosition { get; }
        public double HorizontalAmount { get; }
    }

    /// <summary>The bounds of a range of text (text-area coordinates).</summary>
    public struct TextBounds
    {
        public TextBounds(double left, double top, double width, double height) { Left = left; Top = top; Width = width; Height = height; }
        public double Left { get; }
        public double Top { get; }
        public double Width { get; }
        public double Height { get; }
    }

    public class TextViewTextAreaLayoutEventArgs : System.EventArgs
    {

    }
}
