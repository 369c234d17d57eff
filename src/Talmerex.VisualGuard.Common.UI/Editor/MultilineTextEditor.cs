/*
 * Provides a property-grid drop-down editor. EditValue shows a borderless 150×80 multiline text
 * box filled with the value's string, and returns the edited text unless Escape was pressed.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System;
using System.Drawing;

namespace Talmerex.VisualGuard.Common.UI.Editor
{
    // http://msdn2.microsoft.com/en-us/library/aa302326.aspx
    public class MultiLineTextEditor : UITypeEditor
    {
        public MultiLineTextEditor()
        {
        }

        /// <summary>
        /// With no provider or no editor service, the value comes back untouched. Otherwise
        /// DropDownControl blocks until the drop-down closes, and only then is the text read.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (provider != null)
            {
                IWindowsFormsEditorService service = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
                if (service == null)
                    return value;

                MultilineTextBox box1 = new MultilineTextBox();
                box1.BorderStyle = BorderStyle.None;
                box1.Size = new Size(150, 80);

                // A null value opens as an empty box.
                box1.Text = (value == null ? string.Empty : value.ToString());
                service.DropDownControl(box1);

                // After Escape the old value is kept, even if text was typed before it.
                if (!box1.Cancelled)
                    value = box1.Text;

                box1.Dispose();
            }

            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }
		
        private class MultilineTextBox : TextBox
        {
            private bool cancelled;

            internal MultilineTextBox()
            {
                this.cancelled = false;
                this.Multiline = true;
            }

            /// <summary>
            /// Escape is recorded before the base handling sees the key, so Cancelled is already
            /// set when DropDownControl returns.
            /// </summary>
            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (keyData == Keys.Escape)
                    this.cancelled = true;

                return base.ProcessDialogKey(keyData);
            }

            internal bool Cancelled
            {
                get { return this.cancelled; }
            }
        }
    }
}
