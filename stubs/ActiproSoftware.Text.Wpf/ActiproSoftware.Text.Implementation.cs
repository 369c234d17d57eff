// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.Implementation.
namespace ActiproSoftware.Text.Implementation
{
    public class ClassificationType
    {

    }

    public class EditorDocument
    {

    }

    public class LineBasedLineCommenter
    {
        public object StartDelimiter(params object[] args) { return null; }
    }

    public class SyntaxLanguage
    {
        public string PlainText { get; set; }
    }

}
