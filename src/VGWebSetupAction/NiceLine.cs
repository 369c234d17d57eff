// Written for the build (not shipped): the decorative separator line of the setup forms.
using System.Drawing;
using System.Windows.Forms;

namespace VGWebSetupAction
{
    public class NiceLine : Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            int y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, y, Width, y);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, y + 1, Width, y + 1);
            base.OnPaint(e);
        }
    }
}
