// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Diagram.Core.NativeMath: a rectangle with a rotation angle.
namespace DevExpress.Diagram.Core.NativeMath
{
    public struct Rect_Angle
    {
        public Rect_Angle(System.Windows.Rect rect, double angle) { Rect = rect; Angle = angle; }
        public double Angle { get; }
        public System.Windows.Rect Rect { get; }
    }
}
