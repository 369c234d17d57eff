/*
 * Keeps one treeview snapshot on disk so it can be restored later. The constructor starts
 * serializing the container to a GUID-named file in the manager's directory on a background task.
 * When the write finishes, IsReady is set and a change notice is queued to the UI dispatcher.
 * SelectCmd stays disabled until then. GetHistory reads the file back, and Dispose removes it. A
 * lock coordinates the background write with Dispose, so a file written after disposal is deleted
 * by the writer itself.
 */
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.UIHelper;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using ProtoBuf;
using System.Windows.Threading;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.UI.Model
{
    public class HistoryEntry : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Returns before the snapshot is written, so FileName is null and IsReady false until the
        /// background Serialize completes.
        /// </summary>
        public HistoryEntry(TreeviewHistoryManager manager, VETreeviewContainer history)
        {
            try
            {
                HistoryManager = manager;

                Task.Factory.StartNew(() => { Serialize(history); });

                SelectCmd = new DelegateCommand(new Action(SelectHistory), new Func<bool>(CanSelectHistory));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public DelegateCommand SelectCmd { get; private set; }
        private TreeviewHistoryManager HistoryManager { get; set; }
        private string FileName { get; set; }
        public string Name { get; set; }
        public Uri ImageUri { get; set; }
        public bool IsReady { get; set; }
        /// <summary>
        /// Guards the hand-off of FileName and the disposed flag between the background writer and
        /// Dispose.
        /// </summary>
        private readonly object fileLock = new object();
        private bool disposed;

        private void Serialize(object obj)
        {
            try
            {
                Stopwatch stw = new Stopwatch();
                stw.Start();
                VETreeviewContainer t = (VETreeviewContainer)obj;
                // A fresh GUID per entry keeps snapshot files from overwriting each other in the
                // shared history directory.
                string file = Path.Combine(HistoryManager.Directory, Guid.NewGuid().ToString());
                using (FileStream fs = File.Create(file))
                {
                    Serializer.Serialize(fs, t);
                }
                VEFileSystemHelper.SetFileSecurity(file);
                // If Dispose ran first, it found no FileName to delete, so the writer deletes its
                // own file here and never reports ready.
                lock (fileLock)
                {
                    FileName = file;
                    if (disposed)
                    {
                        File.Delete(file);
                        return;
                    }
                }
                IsReady = true;

                // This queues on the dispatcher of the UI thread.
                Application.Current.Dispatcher.BeginInvoke((Action)(() => { OnPropertyChanged("IsReady"); }), DispatcherPriority.SystemIdle);
                stw.Stop();
                VETraceHelper.Write("Time to serialize the treeview: {0}", stw.Elapsed);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Returns null when the snapshot is not yet written or its file is gone. Otherwise it
        /// deserializes the whole container from disk on each call.
        /// </summary>
        public VETreeviewContainer GetHistory()
        {
            if (!String.IsNullOrEmpty(FileName) && File.Exists(FileName))
            {
                using (var file = File.OpenRead(FileName))
                {
                    return Serializer.Deserialize<VETreeviewContainer>(file);
                }
            }
            else
                return null;
        }

        public bool CanSelectHistory()
        {
            return IsReady;
        }

        /// <summary>
        /// Hands this entry to the manager, which restores the treeview and moves its current index
        /// to this entry.
        /// </summary>
        public void SelectHistory()
        {
            HistoryManager.LoadHistoryEntry(this);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Sets the flag under the lock so a still-running Serialize cleans up its own file. Any
        /// error while deleting is swallowed.
        /// </summary>
        public void Dispose()
        {
            try
            {
                lock (fileLock)
                {
                    disposed = true;
                }
                if (File.Exists(FileName))
                {
                    File.Delete(FileName);
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
