/*
 * Provides a property-grid folder picker by reusing FolderNameEditor and adjusting its folder
 * browser before it opens.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace Talmerex.VisualGuard.Tools.VisualGuardConsole.Repositories.File
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class RepositoryFolderPathEditor : FolderNameEditor
    {
        /// <summary>
        /// FolderNameEditor calls this before showing the dialog.
        /// </summary>
        protected override void InitializeDialog(FolderNameEditor.FolderBrowser folderBrowser)
        {
            folderBrowser.Description = "";
        }
    }
}
