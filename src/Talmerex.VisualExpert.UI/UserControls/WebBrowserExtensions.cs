/*
 * Shows or hides script error dialogs of a WPF WebBrowser by setting the Silent property of its
 * ActiveX browser object through reflection. It does nothing when the private field is absent or
 * the browser object has not been created yet.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls
{
    public static class WebBrowserExtensions
    {
        public static void SuppressScriptErrors(this WebBrowser webBrowser, bool hide)
        {
            FieldInfo field = typeof(WebBrowser).GetField("_axIWebBrowser2", BindingFlags.Instance | BindingFlags.NonPublic);
            if (field == null)
                return;

            object axBrowser = field.GetValue(webBrowser);
            if (axBrowser == null)
                return;

            // Late-bound COM property set; passing true suppresses the dialogs.
            axBrowser.GetType().InvokeMember("Silent",
                                       BindingFlags.SetProperty,
                                       null,
                                       axBrowser,
                                       new object[] { hide });
        }
    }
}
