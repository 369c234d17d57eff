using System.Windows.Forms;

namespace Talmerex.VisualGuard.Security.WinForm.MFA
{
    /// <summary>
    /// Text box for a secret (password, one-time code): the typed characters are masked.
    /// </summary>
    public class VGPasswordTextBox : TextBox
    {
        public VGPasswordTextBox()
        {
            UseSystemPasswordChar = true;
        }
    }
}
