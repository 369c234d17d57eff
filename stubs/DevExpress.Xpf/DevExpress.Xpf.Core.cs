// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Core: windows, the loading decorator and wait indicator, the splash-screen manager, themes.
namespace DevExpress.Xpf.Core
{
    using System.Collections.Generic;
    using System.Linq;

    public static class ApplicationThemeHelper
    {
        public static string ApplicationThemeName { get; set; }
    }

    public static class DXGridDataController
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }

    public class DXImage : System.Windows.Controls.Image
    {

    }

    public class DXWindow : System.Windows.Window
    {

    }

    public class ErrorMessagePanel : System.Windows.Controls.ContentControl
    {

    }

    public enum SplashScreenLock { None, InputOnly, Full, LoadingContent }

    /// <summary>Shows a wait splash over its content while IsSplashScreenShown is true.</summary>
    public class LoadingDecorator : System.Windows.Controls.ContentControl
    {
        public static readonly System.Windows.DependencyProperty IsSplashScreenShownProperty = System.Windows.DependencyProperty.Register(
            "IsSplashScreenShown", typeof(bool?), typeof(LoadingDecorator), new System.Windows.PropertyMetadata(false));

        public bool? IsSplashScreenShown
        {
            get { return (bool?)GetValue(IsSplashScreenShownProperty); }
            set { SetValue(IsSplashScreenShownProperty, value); }
        }

        public SplashScreenLock OwnerLock { get; set; }
        public object SplashScreenDataContext { get; set; }
    }

    /// <summary>The border of an editor's drop-down: Popup is the pop-up that holds it.</summary>
    public class PopupBorderControl : System.Windows.Controls.ContentControl
    {
        public System.Windows.Controls.Primitives.Popup Popup
        {
            get { return System.Windows.LogicalTreeHelper.GetParent(this) as System.Windows.Controls.Primitives.Popup ?? Parent as System.Windows.Controls.Primitives.Popup; }
        }
    }

    public class SimpleButton : System.Windows.Controls.Button
    {

    }

    /// <summary>Shows a splash window (made by a factory, with a view model as its data context) until closed.</summary>
    public class SplashScreenManager
    {
        private readonly System.Func<System.Windows.Window> createWindow;
        private System.Windows.Window window;

        private SplashScreenManager(System.Func<System.Windows.Window> createWindow, object viewModel)
        {
            this.createWindow = createWindow;
            ViewModel = viewModel;
        }

        public object ViewModel { get; }

        public static SplashScreenManager Create(System.Func<System.Windows.Window> createWindow, object viewModel)
        {
            return new SplashScreenManager(createWindow, viewModel);
        }

        public void ShowOnStartup(bool autoClose = true)
        {
            window = createWindow();
            window.DataContext = ViewModel;
            window.Show();
        }

        public void Close(bool fade = false)
        {
            window?.Close();
            window = null;
        }
    }

    public class SplashScreenWindow : System.Windows.Window
    {

    }

    /// <summary>A named theme held in an assembly; registered themes can be found by name.</summary>
    public class Theme
    {
        private static readonly List<Theme> themes = new List<Theme>();

        public Theme(string name, string assemblyName = null, string category = null)
        {
            Name = name;
            AssemblyName = assemblyName;
            Category = category;
        }

        public string Name { get; }
        public string AssemblyName { get; set; }
        public string Category { get; }

        public static Theme FindTheme(string name) { lock (themes) return themes.FirstOrDefault(t => t.Name == name); }
        public static void RegisterTheme(Theme theme) { lock (themes) if (!themes.Contains(theme)) themes.Add(theme); }
    }

    public static class ThemeManager
    {
        public static readonly System.Windows.DependencyProperty ThemeNameProperty = System.Windows.DependencyProperty.RegisterAttached(
            "ThemeName", typeof(string), typeof(ThemeManager));

        public static void SetTheme(System.Windows.DependencyObject element, Theme theme) { element.SetValue(ThemeNameProperty, theme?.Name); }
    }

    /// <summary>A wait indicator shown while DeferedVisibility is true.</summary>
    public class WaitIndicator : System.Windows.Controls.ContentControl
    {
        public static readonly System.Windows.DependencyProperty DeferedVisibilityProperty = System.Windows.DependencyProperty.Register(
            "DeferedVisibility", typeof(bool), typeof(WaitIndicator), new System.Windows.PropertyMetadata(false));

        public bool DeferedVisibility
        {
            get { return (bool)GetValue(DeferedVisibilityProperty); }
            set { SetValue(DeferedVisibilityProperty, value); }
        }
    }
}
