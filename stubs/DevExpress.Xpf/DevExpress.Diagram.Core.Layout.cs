// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Diagram.Core.Layout.
namespace DevExpress.Diagram.Core.Layout
{
    public class MDSLayoutCalculator
    {

    }

    public class PositionInfo<T0>
    {

    }

    public class SugiyamaLayoutCalculator
    {

    }

    public enum TipOverOffsetMode { Level }

}
