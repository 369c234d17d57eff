// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Core.
namespace DevExpress.Xpf.Core
{
    public class ApplicationThemeHelper
    {
        public string ApplicationThemeName { get; set; }
    }

    public class DXGridDataController
    {
        public object DisableThreadingProblemsDetection(params object[] args) { return null; }
    }

    public class DXImage : System.Windows.Controls.Image
    {

    }

    public class DXWindow : System.Windows.Window
    {

    }

    public class ErrorMessagePanel : System.Windows.Controls.Control
    {

    }

    public class LoadingDecorator : System.Windows.Controls.ContentControl
    {
        public bool IsSplashScreenShown { get; set; }
        public object OwnerLock { get; set; }
        public object SplashScreenDataContext { get; set; }
    }

    public class PopupBorderControl : System.Windows.Controls.ContentControl
    {
        public object Popup { get; set; }
    }

    public class SimpleButton : System.Windows.Controls.Button
    {

    }

    public class SplashScreenManager
    {
        public object Close(params object[] args) { return null; }
        public object ShowOnStartup(params object[] args) { return null; }
    }

    public class SplashScreenWindow : System.Windows.Window
    {

    }

    public class Theme
    {
        public string AssemblyName { get; set; }
        public object FindTheme(params object[] args) { return null; }
        public string Name { get; set; }
        public object RegisterTheme(params object[] args) { return null; }
    }

    public class ThemeManager
    {
        public object SetTheme(params object[] args) { return null; }
    }

    public class WaitIndicator : System.Windows.Controls.ContentControl
    {

    }

}
