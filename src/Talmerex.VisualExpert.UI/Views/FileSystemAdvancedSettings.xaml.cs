/*
 * A modal dialog that toggles whether one item uses WS_Objects special processing. Each
 * constructor takes either a file-system entry or a source-control item, so only one of the two
 * fields is ever set. The constructor reads the item's current setting into the bound flag. The OK
 * handler writes the flag back to whichever item was supplied, and Cancel closes the dialog
 * without changing the item.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Logique d'interaction pour FileSystemAdvancedSettings.xaml
    /// </summary>
    public partial class FileSystemAdvancedSettings : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Set only by the first constructor. When it is null, the OK handler writes to
        /// sourceControlItem instead.
        /// </summary>
        private EntryFileSystem entryFileSystem;
        /// <summary>
        /// Set only by the second constructor. The OK handler uses it only when entryFileSystem is
        /// null.
        /// </summary>
        private Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.VESourceControlItem sourceControlItem;

        private bool isProcess_WS_Objects;
        /// <summary>
        /// Bound to the dialog's control. The setter raises PropertyChanged so the control picks up
        /// changes made in code.
        /// </summary>
        public bool IsProcess_WS_Objects
        {
            get { return isProcess_WS_Objects; }
            set
            {
                isProcess_WS_Objects = value;
                OnPropertyChanged("IsProcess_WS_Objects");
            }
        }


        public FileSystemAdvancedSettings(EntryFileSystem entryFileSystem)
        {
            this.entryFileSystem = entryFileSystem;
            // Any SpecialProcessing value other than WS_Objects shows as unchecked, and pressing
            // OK would then store None.
            IsProcess_WS_Objects = this.entryFileSystem.SpecialProcessing == VESpecialProcessing.WS_Objects;

            InitializeComponent();

        }

        public FileSystemAdvancedSettings(Engine.SourceCode.Localization.SourceControl.VESourceControlItem sourceControlItem)
        {
            this.sourceControlItem = sourceControlItem;
            IsProcess_WS_Objects = this.sourceControlItem.SpecialProcessing == VESpecialProcessing.WS_Objects;
            InitializeComponent();
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        /// <summary>
        /// The two-state flag is mapped to either WS_Objects or None. If an assignment throws, the
        /// exception is logged, DialogResult stays unset and the dialog still closes in finally. In
        /// that case the caller's ShowDialog returns false.
        /// </summary>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (IsProcess_WS_Objects)
                {
                    if (this.entryFileSystem != null)
                    {
                        this.entryFileSystem.SpecialProcessing = VESpecialProcessing.WS_Objects;
                    }
                    else
                    {
                        this.sourceControlItem.SpecialProcessing = VESpecialProcessing.WS_Objects;
                    }
                }
                else
                {
                    if (this.entryFileSystem != null)
                    {
                        this.entryFileSystem.SpecialProcessing = VESpecialProcessing.None;
                    }
                    else
                    {
                        this.sourceControlItem.SpecialProcessing = VESpecialProcessing.None;
                    }
                }
                this.DialogResult = true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                this.Close();
            }
        }

        /// <summary>
        /// The item is left untouched, and ShowDialog returns false because DialogResult is never
        /// set.
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
