// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.Lexing.
namespace ActiproSoftware.Text.Lexing
{
    public interface IToken
    {
        string Key { get; }
    }

}
