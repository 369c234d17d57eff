/*
 * A navigation history entry that pairs an item with its source code links, plus a bindable
 * selection flag, back and forward markers and a saved line position. The constructor stores the
 * result of veItem.ResetClone() rather than the instance passed in. ToString shows the item's type
 * and name. Dispose drops both references, after which ToString would fail on the null item.
 */
using System;
using System.Windows;
using Talmerex.VisualExpert.Engine.API.Common;
namespace Talmerex.VisualExpert.UI.SourceCodeView
{
    public class SourceCodeHistoryItem : DependencyObject, IDisposable
    {
    
        public SourceCodeHistoryItem(VEItemUI veItem, VEItemSourceCodeLinks sourceCode)
        {
            VeItem = veItem.ResetClone();
            SourceCode = sourceCode;
        }
        public VEItemUI VeItem { get; private set; }


        public VEItemSourceCodeLinks SourceCode { get; private set; }

        // Using a DependencyProperty as the backing store for IsSelected.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.RegisterAttached("IsSelected", typeof(bool), typeof(SourceCodeHistoryItem), new PropertyMetadata(false));
        /// <summary>
        /// Backed by a dependency property registered as attached with a default of false, so it
        /// can be bound or styled from XAML.
        /// </summary>
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
        public bool IsBackwordHistoryItem { get; set; }
        public bool IsForwardHistoryItem { get; set; }

    
        public override string ToString()
        {
            // Text is the item type followed by " - " and the name, e.g. "Table - Orders".
            return VeItem.Type.ToString()+" - "+ VeItem.Name;
        }

        public int LastLinePosition { get; set; }


        #region IDisposable Membres

        /// <summary>
        /// Releases the item and links by nulling them; the entry should not be displayed or
        /// navigated to afterwards.
        /// </summary>
        public void Dispose()
        {
            VeItem = null;
            SourceCode = null;
        }
        #endregion
    }
}
