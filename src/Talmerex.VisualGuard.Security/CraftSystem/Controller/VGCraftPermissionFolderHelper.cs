/*
 * Deletes permission folders and answers two questions about the folder tree: which folders lie
 * below an application, returned one page at a time, and which application a folder belongs to.
 * Both questions load the whole folder list from the controller's connection and walk it in memory
 * through each folder's Parent id. The topmost Parent value in that chain is taken as the
 * application id.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Logging;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal class VGCraftPermissionFolderHelper
    {
        private readonly VGCraftController _controller = null;

        internal VGCraftPermissionFolderHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        private VGCraftController Controller
        {
            get { return _controller; }
        }

        internal void Delete(VGFolderInformation folder)
        {
            // The folder is removed before the log entry is built, so a delete that throws leaves
            // nothing logged.
            this.Controller.Connection.DeletePermissionFolder(folder);

            VGLogEntry logEntry = VGLogEntry.GetLogEntryForPermissionFolderDeletion(folder.Name, folder.Id.ToString());
            this.Controller.WriteLogCore(logEntry, false);
        }

        /// <summary>
        /// All folders are searched, and the requested page is taken from the folders of the
        /// application.
        /// </summary>
        internal VGCraftList<VGFolderInformation> GetAllFolderByAppId(Guid appId, int pageIndex, int pageSize)
        {
            VGCraftList<VGFolderInformation> allFolder = _controller.Connection.GetAllFolder(0, int.MaxValue);

            // The application id is the root Parent value, so all of its folders are found at
            // every depth before the page is cut.
            List<VGFolderInformation> AllChildren = GetAllChildren(allFolder, appId);
            // The product is computed as long so that pageIndex * pageSize cannot overflow int,
            // and the start is clamped to the list end. For example, with 25 children and pageSize
            // 10, pageIndex 2 gives first 20 and count 5, and pageIndex 3 gives first 25 and count
            // 0, an empty page.
            int first = (int)Math.Min((long)pageIndex * pageSize, AllChildren.Count);
            int count = (int)Math.Min((long)pageSize, AllChildren.Count - first);
            return new VGCraftList<VGFolderInformation>(AllChildren.GetRange(first, count));
        }

        /// <summary>
        /// Walks the tree depth first: each direct child of parentId is followed at once by all of
        /// its own descendants, which are found by recursing with the child's Id over the full
        /// list.
        /// </summary>
        internal static List<VGFolderInformation> GetAllChildren(List<VGFolderInformation> allFolder, Guid parentId)
        {
            List<VGFolderInformation> AllChildren = new List<VGFolderInformation>();
            List<VGFolderInformation> tempAllFolder = new List<VGFolderInformation>(allFolder);


            foreach (VGFolderInformation folder in tempAllFolder)
            {
                if (folder.Parent == parentId)
                {
                    AllChildren.Add(folder);
                    List<VGFolderInformation> subAllChildren = GetAllChildren(allFolder, folder.Id);
                    AllChildren.AddRange(subAllChildren);
                }
            }
            return AllChildren;
        }

        internal Guid GetAppIdByFolder(VGFolderInformation folder)
        {
            return GetFirstParent(folder);
        }

        private Guid GetFirstParent(VGFolderInformation folder)
        {
            Dictionary<Guid, VGFolderInformation> foldersId = new Dictionary<Guid, VGFolderInformation>();
            VGCraftList<VGFolderInformation> allFolder = this._controller.Connection.GetAllFolder(0, int.MaxValue);
            allFolder.ForEach(delegate(VGFolderInformation folderTmp)
            {
                // Dictionary.Add throws on a repeated folder Id.
                foldersId.Add(folderTmp.Id, folderTmp);
            });

            VGFolderInformation folderToCheck = folder;
            // Climbs Parent links while each parent is itself a known folder. The first parent
            // that is not a folder id is returned as the application id.
            while (foldersId.ContainsKey(folderToCheck.Parent))
            {
                folderToCheck = foldersId[folderToCheck.Parent];
            }
            return folderToCheck.Parent;
        }

    }
}
