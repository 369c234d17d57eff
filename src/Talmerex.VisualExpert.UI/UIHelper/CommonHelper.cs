/*
 * Opens or closes the DevExpress popup that holds a control, found by walking up from the sender
 * to its PopupBorderControl; a sender outside any popup is ignored.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    public static class CommonHelper
    {
        public static void ClosePopup(object sender)
        {
            // The cast throws if sender is not a DependencyObject.
            PopupBorderControl popupBorderControl = LayoutHelper.FindLayoutOrVisualParentObject<PopupBorderControl>((DependencyObject)sender);
            if (popupBorderControl != null)
            {
                var popup = popupBorderControl.Popup;
                popup.IsOpen = false;
            }
        }
        public static void CancelPopupClosing(object sender)
        {
            PopupBorderControl popupBorderControl = LayoutHelper.FindLayoutOrVisualParentObject<PopupBorderControl>((DependencyObject)sender);
            if (popupBorderControl != null)
            {
                var popup = popupBorderControl.Popup;
                // Setting IsOpen back to true keeps or reopens a popup that is closing.
                popup.IsOpen = true;
            }
        }
    }
}
