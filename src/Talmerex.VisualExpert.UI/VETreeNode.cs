/*
 * Tree view node wrapping a VEItemUI and showing its Name as the header; also declares
 * MacroSettings, a holder whose GetAll flag starts out true.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI
{
    public class VETreeNode : TreeViewItem
    {
        private VEItemUI _item;
        public VETreeNode(VEItemUI item)
        {
            _item = item;
            // The header is copied once, so later changes to the item's Name are not shown.
            Header = _item.Name;
        }

        public VEItemUI VEItem
        {
            get { return _item; }
        }
    }
    class MacroSettings
    {
        public bool GetAll
        {
            get { return _getAll; }
            set { _getAll = value; }
        }
        private bool _getAll = true;
    }
}
