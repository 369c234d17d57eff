/*
 * Splash window whose look comes from its XAML markup; the constructor only loads that markup.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI
{
    /// <summary>
    /// Interaction logic for CustomSplashScreen.xaml
    /// </summary>
    public partial class CustomSplashScreen : SplashScreenWindow
    {
        public CustomSplashScreen()
        {
            // Builds the elements declared in the XAML; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
