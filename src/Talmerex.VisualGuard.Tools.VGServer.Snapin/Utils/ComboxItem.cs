/*
 * Pairs display text with an arbitrary object, so a list control shows Text through ToString while
 * Tag carries the value.
 */
using System;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Utils
{
    class ComboxItem
    {
        internal Object Tag = null;
        internal string Text = "";

        internal ComboxItem(string text, object obj)
        {
            Tag = obj;
            Text = text;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
