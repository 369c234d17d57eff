// Compile stand-in for Actipro's text/document library (ActiproSoftware.Text.Wpf, not served): only the types and members the VisualExpert UI (032) uses.
// Namespace ActiproSoftware.Text.Utility.
namespace ActiproSoftware.Text.Utility
{
    public interface IKeyedObject
    {

    }

    public interface IOrderable
    {

    }

    public enum OrderPlacement { After, Before }

    public class Ordering
    {

    }

}
