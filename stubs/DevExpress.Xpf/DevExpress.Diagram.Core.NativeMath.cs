// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Diagram.Core.NativeMath.
namespace DevExpress.Diagram.Core.NativeMath
{
    public class Rect_Angle
    {
        public double Angle { get; set; }
        public object Rect { get; set; }
    }

}
