// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.Lexing: tokens read from a snapshot.
namespace ActiproSoftware.Text.Lexing
{
    public interface IToken
    {
        string Key { get; }
        int StartOffset { get; }
        int Length { get; }
    }

    public class Token : IToken
    {
        public Token(string key, int startOffset, int length, string text) { Key = key; StartOffset = startOffset; Length = length; Text = text; }
        public string Key { get; }
        public int StartOffset { get; }
        public int Length { get; }
        public string Text { get; }
    }
}
