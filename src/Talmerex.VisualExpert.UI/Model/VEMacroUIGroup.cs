/*
 * A navigation bar group whose disposal only clears its Items collection.
 */
using DevExpress.Xpf.NavBar;
using System;

namespace Talmerex.VisualExpert.UI.Model
{
    public class VEMacroUIGroup : NavBarGroup, IDisposable
    {
        public void Dispose()
        {
            this.Items.Clear();
        }
    }
}
