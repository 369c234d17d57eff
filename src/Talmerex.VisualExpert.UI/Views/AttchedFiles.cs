namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// A file the user attaches to a support ticket (KayakoSupportWizard's list: name and path columns).
    /// </summary>
    public class AttchedFiles
    {
        public AttchedFiles(string fileName, string filePath)
        {
            this.fileName = fileName;
            this.filePath = filePath;
        }

        public string fileName { get; set; }

        public string filePath { get; set; }
    }
}
