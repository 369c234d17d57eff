/*
 * View model for an address bar entry that wraps a VEItemUI. It loads the entry's children on
 * demand when OpenListCmd runs and shows a selected child's source through the main window's
 * UIManager. Children is filled from the engine and cached, and HasChildren tells the view whether
 * anything can be expanded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Views;


namespace Talmerex.VisualExpert.UI.UserControls.AddressBar
{
    public class VEItemBar : INotifyPropertyChanged
    {
        #region properties
        /// <summary>
        /// Read once, when the type is first used, so MainWindow must already be a
        /// WPFConsole.MainWindow; all instances share it.
        /// </summary>
        private static WPFConsole.MainWindow _mainController = (WPFConsole.MainWindow)System.Windows.Application.Current.MainWindow;

        /// <summary>
        /// the treeview item viewmodel related to this control.
        /// </summary>
        public Engine.API.Common.VEItemUI VEItem { get; private set; }

        /// <summary>
        /// lazy loading property, when active flag is enabled, the child collection will be load.
        /// </summary>
        public ObservableCollection<VEItemUI> Children { get; set; }

        /// <summary>
        /// the command mapping to the lazy loading action.
        /// </summary>
        public ICommand OpenListCmd { get; private set; }

        /// <summary>
        /// the command mapping to the item selection action.
        /// </summary>
        public ICommand SelectItemCmd { get; private set; }

        /// <summary>
        /// indicate if this shortcut has any child.
        /// </summary>
        public bool HasChildren { get; set; }
        #endregion
        private static RoutedUICommand selectItemCommand = new RoutedUICommand("Select", "SelectItemCommand", typeof(VEItemBar));
        public static RoutedUICommand SelectItemCommand
        {
            get { return selectItemCommand; }
        }
        #region CTOR
        public VEItemBar(VEItemUI veItem)
        {
            Children = new ObservableCollection<VEItemUI>();
            VEItem = veItem;
            OpenListCmd = new DelegateCommand(OpenListExecute);
            SelectItemCmd = new DelegateCommand<VEItemUI>(SelectItemExecute);
            // Starts as true so the entry offers expansion before its children have been queried.
            HasChildren = true;
        }

        #endregion

        #region lazy loading
        private void SelectItemExecute(VEItemUI selectedItem)
        {
            _mainController.UIManager.DisplaySouceCode(selectedItem);
        }

        private void OpenListExecute()
        {
            try
            {
                // Children that are already loaded are kept; if the first query returned nothing,
                // Children stays empty and the next call queries again.
                if (Children.Count != 0)
                    return;

                List<VEItemUI> items = _mainController.Engine.Macro.GetItemsByContainer(VEItem);

                if (0 < items.Count)
                    items.ForEach(X => Children.Add(X));

                HasChildren = 0 < items.Count;

                // A child named "No result" turns HasChildren off, but that item stays in
                // Children.
                if (HasChildren && Children.Any(i => i.Name == "No result"))
                    HasChildren = false;

                // Fire notifications
                OnPropertyChanged("HasChildren");
            }
            catch (Exception ex)
            {
                // Engine errors are shown in a dialog rather than propagating out of the command.
                ExceptionWindow.ShowError(ex);
            }
        }
        #endregion

        void SelectRootCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        { }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Only HasChildren is announced here; Children reports its own additions as an
        /// ObservableCollection.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
