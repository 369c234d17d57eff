/*
 * Keeps a list of serialized treeview snapshots for back/forward navigation. New pages are
 * inserted at the current index, so lower indexes hold newer pages. GoNext moves toward index 0
 * and GoPrev toward higher indexes. Each move restores the treeview from the entry's file and
 * marks the entry as the treeview's current history item. Snapshot files live in a TreeviewHistory
 * folder under the UI context folder.
 */
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls;

using ProtoBuf;

using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using DevExpress.Xpf.Editors;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.UI.Model
{
    public class TreeviewHistoryManager
    {
        /// <summary>
        /// An entry added under this name is stored but not made the treeview's current item.
        /// </summary>
        private const string CLEARHISTORY = "Clear History";
        private const int Capacity = 21;

        private UCTreeView Treeview { get; set; }

        /// <summary>
        /// A value of -1 means no position yet. AddHistoryPage treats it as 0, and
        /// ResetCurrentPageIndex restores it.
        /// </summary>
        private int CurrentPageIndex = -1;

        private ObservableCollection<HistoryEntry> _entries = new ObservableCollection<HistoryEntry>();

        public ObservableCollection<HistoryEntry> HistoryPages 
        { 
            get
            {
                return _entries;
            }
            set
            {
                _entries = value;
            }
        }

        public TreeviewHistoryManager(UCTreeView treeview)
        {
            Treeview = treeview;
            NextCmd = new DelegateCommand(new Action(GoNext), new Func<bool>(CanGoNext));
            PrevCmd = new DelegateCommand(new Action(GoPrev), new Func<bool>(CanGoPrev));
            // The folder is created and given its security settings only when it does not exist
            // yet.
            Directory = Path.Combine(VEFileSystemHelper.GetContextUIFolder(), "TreeviewHistory");
            if (!System.IO.Directory.Exists(Directory))
            {
                System.IO.Directory.CreateDirectory(Directory);
                VEFileSystemHelper.SetFolderSecurity(Directory);
            }
        }

        public DelegateCommand NextCmd { get; private set; }
        public DelegateCommand PrevCmd { get; private set; }
        public string Directory { get; private set; }

        public void AddHistoryPage(VETreeviewContainer tvView, String name, Uri img)
        {
            try
            {
                if (tvView == null)
                {
                    return;
                }

                // At capacity, the second-to-last entry is dropped so the last one survives. For
                // example, with 21 entries index 19 is removed, leaving 20, and the insert brings
                // the count back to 21.
                if (HistoryPages.Count >= (Capacity))
                {
                    HistoryPages.RemoveAt(HistoryPages.Count - 2);
                }

                HistoryEntry entry = new HistoryEntry(this, tvView);
                entry.Name = name;
                entry.ImageUri = img;

                if (CurrentPageIndex == -1) CurrentPageIndex = 0;

                // Inserting at the current index pushes the current page and everything after it
                // one place higher.
                HistoryPages.Insert(CurrentPageIndex, entry);
                if (name != CLEARHISTORY)Treeview.CurrentHistoryItem = HistoryPages[CurrentPageIndex];
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw ex;
            }
        }

        public void ResetCurrentPageIndex()
        {
            CurrentPageIndex = -1;
        }

        /// <summary>
        /// Puts the given entry at the front and makes it current.
        /// </summary>
        public void AddLastSelectedItemAfterClearHistory(HistoryEntry hentry)
        {
            HistoryPages.Insert(0, hentry);
            CurrentPageIndex = 0;
        }

        /// <summary>
        /// A newer page exists only when the index is above 0.
        /// </summary>
        public bool CanGoNext()
        {
            if (CurrentPageIndex > 0) return true;
            return false;

        }

        /// <summary>
        /// Requires index + 2 &lt; Count, so GoPrev never reaches the final list entry. For
        /// example, with Count 3, index 0 passes (2 &lt; 3) but index 1 fails (3 &lt; 3).
        /// </summary>
        public bool CanGoPrev()
        {
            if (HistoryPages.Count > 0  && CurrentPageIndex + 2 < HistoryPages.Count) return true;
            return false;
        }

        /// <summary>
        /// Loads the entry one index lower, then sets the index explicitly and marks that entry as
        /// current.
        /// </summary>
        public void GoNext()
        {
            int pageIndex = CurrentPageIndex - 1;
            if (pageIndex > -1)
            {
                HistoryEntry entry = HistoryPages[pageIndex];
                LoadHistoryEntry(entry);
                CurrentPageIndex = pageIndex;
                Treeview.CurrentHistoryItem = HistoryPages[CurrentPageIndex];
            }
        }

        /// <summary>
        /// The index itself is moved by LoadHistoryEntry via IndexOf. If the snapshot cannot be
        /// read, the index stays and the treeview keeps its current page.
        /// </summary>
        public void GoPrev()
        {
            int pageIndex = CurrentPageIndex + 1;
            if (CurrentPageIndex > HistoryPages.Count) return;

            HistoryEntry entry = HistoryPages[pageIndex];
            LoadHistoryEntry(entry);
            Treeview.CurrentHistoryItem = HistoryPages[CurrentPageIndex];

        }

        /// <summary>
        /// Shows the wait cursor while the snapshot is read back. A null result (not ready or file
        /// removed) leaves the treeview and the index untouched.
        /// </summary>
        public void LoadHistoryEntry(HistoryEntry entry)
        {
            using (VECursorSelected cursor = new VECursorSelected(Cursors.Wait))
            {
                VETreeviewContainer serializedContainer = entry.GetHistory();
                if (serializedContainer != null)
                {
                    Treeview.SetRootItems(serializedContainer.Roots);
                    CurrentPageIndex = HistoryPages.IndexOf(entry);
                }
            }
        }
    }
}
