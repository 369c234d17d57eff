// Stand-in for Microsoft.ManagementConsole.SnapIn (MMC 3.0 SDK): the snap-in object mmc.exe loads; here the
// WinForms host creates it and reads RootNode, the image lists and Console.
using System.Drawing;
using System.Windows.Forms;
using Microsoft.ManagementConsole.Advanced;

namespace Microsoft.ManagementConsole
{
    public abstract class SnapIn
    {
        private ScopeNode _rootNode;

        protected SnapIn()
        {
            SmallImages = new SnapInImageList();
            LargeImages = new SnapInImageList();
            Console = new NamespaceConsole();
        }

        public ScopeNode RootNode
        {
            get { return _rootNode; }
            set { _rootNode = value; if (value != null) value.Attach(this); }
        }

        public SnapInImageList SmallImages { get; private set; }
        public SnapInImageList LargeImages { get; private set; }
        public NamespaceConsole Console { get; private set; }
    }

    /// <summary>Stand-in for the snap-in's image lists: images by index.</summary>
    public class SnapInImageList
    {
        public readonly ImageList Images = new ImageList();

        public int Add(Image image) { return Add(image, Color.Empty); }
        public int Add(Icon icon) { return Add(icon.ToBitmap(), Color.Empty); }
        public int Add(Image image, Color transparentColor)
        {
            Images.Images.Add(image);
            return Images.Images.Count - 1;
        }
    }

    /// <summary>Stand-in for the console's dialog service: shows forms and message boxes as modal WinForms dialogs.
    /// A host may hand in its own handler (e.g. to drive a dialog from code).</summary>
    public class NamespaceConsole
    {
        public static System.Func<Form, DialogResult> FormDialogHandler;
        public static System.Func<MessageBoxParameters, DialogResult> MessageBoxHandler;

        public DialogResult ShowDialog(Form form)
        {
            return FormDialogHandler != null ? FormDialogHandler(form) : form.ShowDialog();
        }

        public DialogResult ShowDialog(CommonDialog dialog)
        {
            return dialog.ShowDialog();
        }

        public DialogResult ShowDialog(MessageBoxParameters parameters)
        {
            if (MessageBoxHandler != null) return MessageBoxHandler(parameters);
            return MessageBox.Show(parameters.Text, parameters.Caption, parameters.Buttons, parameters.Icon);
        }
    }
}

namespace Microsoft.ManagementConsole.Advanced
{
    using System.Windows.Forms;

    /// <summary>Stand-in for MessageBoxParameters.</summary>
    public class MessageBoxParameters
    {
        public MessageBoxButtons Buttons { get; set; }
        public string Caption { get; set; }
        public MessageBoxIcon Icon { get; set; }
        public string Text { get; set; }
    }
}
