// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text: a document's text as immutable snapshots, offsets and line/character positions, ranges of a snapshot, a token reader.
namespace ActiproSoftware.Text
{
    using System.Collections.Generic;
    using System.Linq;

    public interface IClassificationType
    {
        string Key { get; }
    }

    /// <summary>A document holding text and a language.</summary>
    public interface ICodeDocument
    {
        ITextSnapshot CurrentSnapshot { get; }
        ISyntaxLanguage Language { get; set; }
        PropertyDictionary Properties { get; }
        void SetText(string text);
    }

    /// <summary>A language: its services (tagger and adornment providers, outliner) and line commenter.</summary>
    public interface ISyntaxLanguage
    {
        string Key { get; }
        void RegisterService<T>(T service);
        IEnumerable<object> Services { get; }
        void RegisterLineCommenter(ILineCommenter commenter);
    }

    public interface ILineCommenter
    {
    }

    /// <summary>Values attached to a document, by key (taggers by their type).</summary>
    public class PropertyDictionary : Dictionary<object, object>
    {
        public bool TryGetValue<T>(object key, out T value)
        {
            if (TryGetValue(key, out object found) && found is T typed) { value = typed; return true; }
            value = default(T);
            return false;
        }
    }

    /// <summary>The text of a document at one time.</summary>
    public interface ITextSnapshot
    {
        ICodeDocument Document { get; }
        string Text { get; }
        int Length { get; }
        TextRange TextRange { get; }
        ITextSnapshotLineCollection Lines { get; }
        ITextSnapshotReader GetReader(int offset);
        TextPosition OffsetToPosition(int offset);
        int PositionToOffset(TextPosition position);
    }

    public interface ITextSnapshotLineCollection
    {
        int Count { get; }
        TextRange GetLineTextRange(int lineIndex);
    }

    /// <summary>One change of a document's text: its operations, each applied to the text the previous one left.</summary>
    public interface ITextChange
    {
        IList<ITextChangeOperation> Operations { get; }
    }

    /// <summary>One replace: DeletionLength characters from StartOffset give way to InsertionLength others; SetText replaces the whole text programmatically.</summary>
    public interface ITextChangeOperation
    {
        int StartOffset { get; }
        int DeletionEndOffset { get; }
        int DeletionLength { get; }
        int InsertionLength { get; }
        bool IsProgrammaticTextReplacement { get; }
    }

    /// <summary>Reads a snapshot's tokens (words, numbers, white space, single punctuation characters) from an offset.</summary>
    public interface ITextSnapshotReader
    {
        bool IsAtSnapshotEnd { get; }
        int Offset { get; set; }
        TextPosition Position { get; }
        ActiproSoftware.Text.Lexing.IToken ReadToken();
    }

    public class NormalizedTextSnapshotRangeCollection : System.Collections.ObjectModel.ReadOnlyCollection<TextSnapshotRange>
    {
        public NormalizedTextSnapshotRangeCollection(IList<TextSnapshotRange> ranges) : base(ranges) { }
        public NormalizedTextSnapshotRangeCollection(TextSnapshotRange range) : base(new[] { range }) { }
    }

    /// <summary>A line (0-based) and character position; the display line is the line number shown (1-based).</summary>
    public struct TextPosition
    {
        public TextPosition(int line, int character) { Line = line; Character = character; }
        public TextPosition(int line, int character, bool isVirtual) : this(line, character) { }
        public int Line { get; }
        public int Character { get; }
        public int DisplayLine { get { return Line + 1; } }
        public static readonly TextPosition Zero = new TextPosition(0, 0);
        public override string ToString() { return "(" + Line + "," + Character + ")"; }
    }

    public struct TextPositionRange
    {
        public TextPositionRange(TextPosition first, TextPosition last) { FirstPosition = first; LastPosition = last; }
        public TextPosition FirstPosition { get; }
        public TextPosition LastPosition { get; }
    }

    /// <summary>A range of offsets [StartOffset, EndOffset).</summary>
    public struct TextRange
    {
        public TextRange(int offset) : this(offset, offset) { }
        public TextRange(int startOffset, int endOffset) { StartOffset = System.Math.Min(startOffset, endOffset); EndOffset = System.Math.Max(startOffset, endOffset); }
        public int StartOffset { get; }
        public int EndOffset { get; }
        public int Length { get { return EndOffset - StartOffset; } }
        public bool Contains(int offset) { return offset >= StartOffset && offset < EndOffset; }
        public static TextRange FromSpan(int offset, int length) { return new TextRange(offset, offset + length); }
    }

    public enum TextRangeTrackingModes { Default, ExpandFirstEdge, ExpandLastEdge, DeleteWhenZeroLength, PreserveAll }

    /// <summary>A range of one snapshot.</summary>
    public struct TextSnapshotRange
    {
        public TextSnapshotRange(ITextSnapshot snapshot, TextRange textRange) { Snapshot = snapshot; TextRange = textRange; }
        public TextSnapshotRange(ITextSnapshot snapshot, int startOffset, int endOffset) : this(snapshot, new TextRange(startOffset, endOffset)) { }

        public static TextSnapshotRange FromSpan(ITextSnapshot snapshot, int offset, int length) { return new TextSnapshotRange(snapshot, TextRange.FromSpan(offset, length)); }

        public ITextSnapshot Snapshot { get; }
        public TextRange TextRange { get; }
        public int StartOffset { get { return TextRange.StartOffset; } }
        public int EndOffset { get { return TextRange.EndOffset; } }
        public int Length { get { return TextRange.Length; } }
        public TextPosition StartPosition { get { return Snapshot.OffsetToPosition(StartOffset); } }
        public TextPositionRange PositionRange { get { return new TextPositionRange(StartPosition, Snapshot.OffsetToPosition(EndOffset)); } }

        public string Text
        {
            get
            {
                var text = Snapshot?.Text ?? "";
                int start = System.Math.Min(StartOffset, text.Length);
                return text.Substring(start, System.Math.Min(Length, text.Length - start));
            }
        }

        /// <summary>The same offsets on another snapshot (kept within its length).</summary>
        public TextSnapshotRange TranslateTo(ITextSnapshot snapshot, TextRangeTrackingModes mode)
        {
            int length = snapshot?.Length ?? 0;
            return new TextSnapshotRange(snapshot, new TextRange(System.Math.Min(StartOffset, length), System.Math.Min(EndOffset, length)));
        }
    }
}
