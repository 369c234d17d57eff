/*
 * Builds one shared Roboto FontFamily once, in the static constructor, from font files in
 * Resources\Fonts\Roboto under the application's base directory.
 */
using System;
using System.Linq;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.Resources
{
    public class FontsHelper
    {
        public static FontFamily Roboto { get; private set; }

        static FontsHelper()
        {
            #region Roboto Font
            string baseURi = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources\\Fonts\\Roboto\\");
            var font3 = "file:///" + baseURi;
            // "./#Roboto" selects the family named Roboto from the font files in that folder URI.
            Roboto = new FontFamily(new Uri(string.Concat(font3)), "./#Roboto");
            #endregion
        }
    }
}
