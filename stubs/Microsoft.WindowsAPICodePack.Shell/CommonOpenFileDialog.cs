// Stand-in for the Windows API Code Pack's shell dialogs (not served): the open dialog for files or, with
// IsFolderPicker, folders; shown through WPF's OpenFileDialog / OpenFolderDialog.
using System.Collections.Generic;
using Microsoft.Win32;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None,
        Ok,
        Cancel
    }

    public class CommonOpenFileDialog
    {
        private readonly List<string> fileNames = new List<string>();

        public string Title { get; set; }

        public bool IsFolderPicker { get; set; }

        public bool Multiselect { get; set; }

        public string InitialDirectory { get; set; }

        public bool AddToMostRecentlyUsedList { get; set; }

        public bool AllowNonFileSystemItems { get; set; }

        public bool EnsureFileExists { get; set; }

        public bool EnsurePathExists { get; set; }

        public bool EnsureReadOnly { get; set; }

        public bool EnsureValidNames { get; set; }

        public bool ShowPlacesList { get; set; }

        public IEnumerable<string> FileNames => fileNames;

        public string FileName => fileNames.Count > 0 ? fileNames[0] : null;

        /// <summary>
        /// AllowNonFileSystemItems, EnsureReadOnly and ShowPlacesList are never passed on, and the
        /// folder picker drops the Ensure checks, unlike the Code Pack dialog, which applies them.
        /// </summary>
        public CommonFileDialogResult ShowDialog()
        {
            fileNames.Clear();
            if (IsFolderPicker)
            {
                var dialog = new OpenFolderDialog { Title = Title, Multiselect = Multiselect, InitialDirectory = InitialDirectory, AddToRecent = AddToMostRecentlyUsedList };
                if (dialog.ShowDialog() != true) return CommonFileDialogResult.Cancel;
                fileNames.AddRange(dialog.FolderNames);
            }
            else
            {
                var dialog = new OpenFileDialog { Title = Title, Multiselect = Multiselect, InitialDirectory = InitialDirectory, AddToRecent = AddToMostRecentlyUsedList, CheckFileExists = EnsureFileExists, CheckPathExists = EnsurePathExists, ValidateNames = EnsureValidNames };
                if (dialog.ShowDialog() != true) return CommonFileDialogResult.Cancel;
                fileNames.AddRange(dialog.FileNames);
            }
            return CommonFileDialogResult.Ok;
        }
    }
}
