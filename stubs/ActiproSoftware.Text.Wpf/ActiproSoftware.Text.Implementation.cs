// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.Implementation: the editor document, its snapshots, languages and line commenters.
namespace ActiproSoftware.Text.Implementation
{
    using System.Collections.Generic;
    using System.Linq;

    public class ClassificationType : IClassificationType
    {
        public ClassificationType(string key) { Key = key; }
        public ClassificationType(string key, string description) : this(key) { Description = description; }
        public string Key { get; }
        public string Description { get; }
    }

    /// <summary>A document: setting its text makes a new snapshot; setting its language lets the language's tagger providers attach their taggers.</summary>
    public class EditorDocument : ICodeDocument
    {
        private ISyntaxLanguage language;

        /// <summary>
        /// The language starts as null here and no tagger providers run, unlike the library, where
        /// a new document uses the plain-text language.
        /// </summary>
        public EditorDocument() { CurrentSnapshot = new TextSnapshot(this, ""); }

        public ITextSnapshot CurrentSnapshot { get; private set; }
        public PropertyDictionary Properties { get; } = new PropertyDictionary();
        public string FileName { get; set; }
        public bool IsReadOnly { get; set; }
        public event System.EventHandler TextChanged;

        public ISyntaxLanguage Language
        {
            get { return language; }
            set
            {
                language = value;
                Properties.Clear();
                foreach (var provider in (value?.Services ?? Enumerable.Empty<object>()).OfType<ActiproSoftware.Text.Tagging.ICodeDocumentTaggerProvider>()) provider.OnDocumentActivated(this);
            }
        }

        public void SetText(string text)
        {
            CurrentSnapshot = new TextSnapshot(this, text ?? "");
            TextChanged?.Invoke(this, System.EventArgs.Empty);
        }
    }

    /// <summary>An immutable text with its line starts.</summary>
    public class TextSnapshot : ITextSnapshot
    {
        private readonly List<int> lineStarts = new List<int> { 0 };

        public TextSnapshot(ICodeDocument document, string text)
        {
            Document = document;
            Text = text;
            for (int i = 0; i < text.Length; i++) if (text[i] == '\n') lineStarts.Add(i + 1);
            Lines = new LineCollection(this);
        }

        public ICodeDocument Document { get; }
        public string Text { get; }
        public int Length { get { return Text.Length; } }
        public TextRange TextRange { get { return new TextRange(0, Text.Length); } }
        public ITextSnapshotLineCollection Lines { get; }

        public ITextSnapshotReader GetReader(int offset) { return new TextSnapshotReader(this, offset); }

        public TextPosition OffsetToPosition(int offset)
        {
            offset = System.Math.Max(0, System.Math.Min(offset, Text.Length));
            int line = lineStarts.BinarySearch(offset);
            if (line < 0) line = ~line - 1;
            return new TextPosition(line, offset - lineStarts[line]);
        }

        public int PositionToOffset(TextPosition position)
        {
            if (position.Line >= lineStarts.Count) return Text.Length;
            var range = Lines.GetLineTextRange(System.Math.Max(0, position.Line));
            return System.Math.Min(range.StartOffset + position.Character, range.EndOffset);
        }

        private sealed class LineCollection : ITextSnapshotLineCollection
        {
            private readonly TextSnapshot snapshot;
            public LineCollection(TextSnapshot snapshot) { this.snapshot = snapshot; }
            public int Count { get { return snapshot.lineStarts.Count; } }

            /// <summary>The range of a line without its line break.</summary>
            public TextRange GetLineTextRange(int lineIndex)
            {
                int start = snapshot.lineStarts[lineIndex];
                int end = lineIndex + 1 < snapshot.lineStarts.Count ? snapshot.lineStarts[lineIndex + 1] - 1 : snapshot.Text.Length;
                if (end > start && snapshot.Text[end - 1] == '\r') end--;
                return new TextRange(start, System.Math.Max(start, end));
            }
        }
    }

    internal sealed class TextSnapshotReader : ITextSnapshotReader
    {
        private readonly TextSnapshot snapshot;

        public TextSnapshotReader(TextSnapshot snapshot, int offset) { this.snapshot = snapshot; Offset = offset; }

        public int Offset { get; set; }
        public bool IsAtSnapshotEnd { get { return Offset >= snapshot.Length; } }
        public TextPosition Position { get { return snapshot.OffsetToPosition(Offset); } }

        /// <summary>
        /// Tokens come from fixed character classes here (letters and underscore, digits, white
        /// space, one punctuation character), whatever the document's language, unlike the library,
        /// whose reader tokenizes with the language's lexer.
        /// </summary>
        public ActiproSoftware.Text.Lexing.IToken ReadToken()
        {
            if (IsAtSnapshotEnd) return null;
            var text = snapshot.Text;
            int start = Offset;
            char c = text[start];
            string key;
            if (char.IsLetter(c) || c == '_') { key = "Identifier"; while (Offset < text.Length && (char.IsLetterOrDigit(text[Offset]) || text[Offset] == '_')) Offset++; }
            else if (char.IsDigit(c)) { key = "Number"; while (Offset < text.Length && char.IsDigit(text[Offset])) Offset++; }
            else if (char.IsWhiteSpace(c)) { key = "Whitespace"; while (Offset < text.Length && char.IsWhiteSpace(text[Offset])) Offset++; }
            else { key = "Punctuation"; Offset++; }
            return new ActiproSoftware.Text.Lexing.Token(key, start, Offset - start, text.Substring(start, Offset - start));
        }
    }

    /// <summary>Comments lines by putting StartDelimiter in front of them.</summary>
    public class LineBasedLineCommenter : ILineCommenter
    {
        public string StartDelimiter { get; set; }
    }

    /// <summary>A language: a key and its registered services.</summary>
    public class SyntaxLanguage : ISyntaxLanguage
    {
        private readonly List<object> services = new List<object>();

        public SyntaxLanguage(string key) { Key = key; }

        public static ISyntaxLanguage PlainText { get; } = new SyntaxLanguage("PlainText");

        public string Key { get; }
        public ILineCommenter LineCommenter { get; private set; }
        public IEnumerable<object> Services { get { return services; } }
        public void RegisterService<T>(T service) { services.RemoveAll(s => s is T && s.GetType() == service?.GetType()); services.Add(service); }
        public void RegisterLineCommenter(ILineCommenter commenter) { LineCommenter = commenter; }
        public T GetService<T>() where T : class { return services.OfType<T>().FirstOrDefault(); }
    }
}
