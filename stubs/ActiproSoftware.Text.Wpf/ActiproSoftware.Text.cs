// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.
namespace ActiproSoftware.Text
{
    public interface IClassificationType
    {

    }

    public interface ICodeDocument
    {

    }

    public interface ISyntaxLanguage
    {
        object RegisterLineCommenter(params object[] args);
        object RegisterService(params object[] args);
    }

    public interface ITextSnapshot
    {
        object GetReader(params object[] args);
        string Text { get; }
        object TextRange { get; }
    }

    public interface ITextSnapshotLineCollection
    {
        int Count { get; }
        object GetLineTextRange(params object[] args);
    }

    public interface ITextSnapshotReader
    {
        bool IsAtSnapshotEnd { get; }
        object ReadToken(params object[] args);
    }

    public class NormalizedTextSnapshotRangeCollection
    {

    }

    public class TextPosition
    {

    }

    public class TextRange
    {
        public int Length { get; set; }
        public object StartOffset(params object[] args) { return null; }
    }

    public enum TextRangeTrackingModes { Default, PreserveAll }

    public class TextSnapshotRange
    {
        public object EndOffset(params object[] args) { return null; }
        public object FromSpan(params object[] args) { return null; }
        public object Snapshot { get; set; }
        public object StartOffset(params object[] args) { return null; }
        public object StartPosition(params object[] args) { return null; }
        public string Text { get; set; }
        public object TextRange { get; set; }
        public object TranslateTo(params object[] args) { return null; }
    }

}
