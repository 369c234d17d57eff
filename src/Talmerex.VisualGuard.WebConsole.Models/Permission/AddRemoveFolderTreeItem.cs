using Talmerex.VisualGuard.WebConsole.Models.Common;

namespace Talmerex.VisualGuard.WebConsole.Models.Permission
{
    /// <summary>
    /// Class AddRemoveFolderTreeItem
    /// </summary>
    public class AddRemoveFolderTreeItem : AddRemoveTreeItemBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AddRemoveFolderTreeItem"/> class.
        /// </summary>
        public AddRemoveFolderTreeItem() { }

        #endregion
    }
}
