// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.Parsing.
namespace ActiproSoftware.Text.Parsing
{
    public interface IParseData
    {

    }

}
