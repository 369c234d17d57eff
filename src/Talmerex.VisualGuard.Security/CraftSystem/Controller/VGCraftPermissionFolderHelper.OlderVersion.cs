/*
 * Handles permission folders, which form a tree whose top folders have an application id as their
 * parent. It deletes and logs a folder, returns one page of an application's folders, and finds
 * the application a folder belongs to. Listing and lookup both fetch every folder through the
 * controller's connection and work on that list in memory.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
	internal class VGCraftPermissionFolderHelper
	{
		private readonly VGCraftController _controller;

		internal VGCraftPermissionFolderHelper(VGCraftController controller)
		{
			_controller = controller;
		}

		private VGCraftController Controller
		{
			get { return _controller; }
		}

		/// <summary>
		/// The delete runs before the log entry is built, so if it throws, nothing is logged.
		/// </summary>
		internal void Delete(VGFolderInformation folder)
		{
			Controller.Connection.DeletePermissionFolder(folder);
			VGLogEntry logEntry = VGLogEntry.GetLogEntryForPermissionFolderDeletion(folder.Name, folder.Id.ToString());
			Controller.WriteLogCore(logEntry, false);
		}

		/// <summary>
		/// All folders are searched, and the requested page is taken from the folders of the
		/// application.
		/// </summary>
		internal VGCraftList<VGFolderInformation> GetAllFolderByAppId(Guid appId, int pageIndex, int pageSize)
		{
			List<VGFolderInformation> allFolder = _controller.Connection.GetAllFolder(0, int.MaxValue);
			List<VGFolderInformation> allChildren = GetAllChildren(allFolder, appId);
			// The long arithmetic keeps pageIndex * pageSize from overflowing. With 25 folders and
			// pageSize 10, pageIndex 2 gives first 20 and count 5, and pageIndex 3 gives first 25
			// and count 0, which is an empty page.
			int first = (int)Math.Min((long)pageIndex * pageSize, allChildren.Count);
			int count = (int)Math.Min((long)pageSize, allChildren.Count - first);
			return new VGCraftList<VGFolderInformation>(allChildren.GetRange(first, count));
		}

		/// <summary>
		/// The result is depth-first: each matching folder comes right before its own subtree.
		/// </summary>
		internal static List<VGFolderInformation> GetAllChildren(
			List<VGFolderInformation> allFolder,
			Guid parentId
		)
		{
			List<VGFolderInformation> allChildrens = new List<VGFolderInformation>();
			foreach (VGFolderInformation folder in new List<VGFolderInformation>(allFolder))
			{
				if (folder.Parent == parentId)
				{
					allChildrens.Add(folder);
					List<VGFolderInformation> childrens = GetAllChildren(allFolder, folder.Id);
					allChildrens.AddRange(childrens);
				}
			}
			return allChildrens;
		}

		internal Guid GetAppIdByFolder(VGFolderInformation folder)
		{
			return GetFirstParent(folder);
		}

		private Guid GetFirstParent(VGFolderInformation folder)
		{
			// Dictionary folders.
			Dictionary<Guid, VGFolderInformation> foldersId = new Dictionary<Guid, VGFolderInformation>();
			_controller.Connection.GetAllFolder(0, Int32.MaxValue).ForEach(
				delegate(VGFolderInformation folderTmp) { foldersId.Add(folderTmp.Id, folderTmp); }
				);

			// First parent.
			VGFolderInformation parentFolder = folder;
			// The loop climbs while the parent is itself a folder. For C under B under A under the
			// application, it stops at A and returns A's parent, the application id.
			while (foldersId.ContainsKey(parentFolder.Parent))
			{
				parentFolder = foldersId[parentFolder.Parent];
			}

			return parentFolder.Parent;
		}
	}
}
