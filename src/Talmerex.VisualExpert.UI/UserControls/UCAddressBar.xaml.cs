/*
 * Backs an address-bar control that exposes VEItemsBar and Containers for data binding and holds a
 * macro instance, source-code links and a selected item for other code to fill. It also declares
 * AddressBarItemChanged, whose AddressBarEventArgs carries one item. MenuItemTag pairs a current
 * item with its parent item, and both helper classes are read-only once constructed.
 */
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.UserControls.AddressBar;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls
{
    public partial class UCAddressBar : UserControl
    {
        internal VEAPIMacroInstance vEAPIMacroInstance;
        internal VEItemSourceCodeLinks sourceCodeLinks;
        internal VEItemUI selectedItem;

        internal event EventHandler<AddressBarEventArgs> AddressBarItemChanged;

        private ObservableCollection<VEItemUI> _containers = new ObservableCollection<VEItemUI>();

        private ObservableCollection<VEItemUI> mycontainers = new ObservableCollection<VEItemUI>();
        public UCAddressBar()
        {
            VEItemsBar = new ObservableCollection<VEItemBar>();
            // VEItemsBar is created first and DataContext is set to the control before
            // InitializeComponent, so XAML bindings find a non-null collection when they first
            // resolve.
            DataContext = this;
            InitializeComponent();
        }

        public ObservableCollection<VEItemBar> VEItemsBar { get; set; }

        public ObservableCollection<VEItemUI> Containers 
        {
            get
            {
                return mycontainers;
            }
            // This setter only replaces the backing field and raises no change notification
            // itself.
            set
            {
                mycontainers = value;
            }
        }
    }

    internal class MenuItemTag
    {
        internal VEItemUI CurrentItem { get; private set; }
        internal VEItemUI ParentItem { get; private set; }

        internal MenuItemTag(VEItemUI currentItem, VEItemUI parentItem)
        {
            CurrentItem = currentItem;
            ParentItem = parentItem;
        }
    }

    internal class AddressBarEventArgs : EventArgs
    {
        internal VEItemUI Item { get; private set; }

        internal AddressBarEventArgs(VEItemUI item)
        {
            Item = item;
        }
    }
}
