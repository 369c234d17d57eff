/*
 * Keeps DevExpress combo box popups open while their check boxes are clicked and provides
 * visual-tree search helpers. The static constructor registers a class-level PreviewMouseDown
 * handler for every PopupBorderControl. On each press, that handler decides whether to set
 * StaysPopupOpen on the ComboBoxEdit that owns the popup. ClosePopups clears that flag and closes
 * every combo box in the main window, and the two search methods walk a visual tree with
 * VisualTreeEnumerator.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    public static class PopupHelper
    {
        static PopupHelper()
        {
            // Registered once, when the type is initialized, and applies to all PopupBorderControl
            // instances, including ones created later.
            EventManager.RegisterClassHandler(typeof(PopupBorderControl), UIElement.PreviewMouseDownEvent, new MouseButtonEventHandler(OnPopupBorderControlPreviewMouseDown));
        }

        /// <summary>
        /// Calling this empty method forces the static constructor to run, which registers the
        /// handler.
        /// </summary>
        public static void Init()
        {
        }

        public static void Dispose()
        {
        }

        private static void OnPopupBorderControlPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            PopupBorderControl popupBorderControl = sender as PopupBorderControl;

            if (popupBorderControl == null)
                return;

            // Popups not owned by a ComboBoxEdit are left alone.
            ComboBoxEdit cmb = (BaseEdit.GetOwnerEdit(popupBorderControl) as ComboBoxEdit);

            if (cmb == null)
                return;

            Point point = Mouse.GetPosition(popupBorderControl);
            // A miss means the press fell outside the popup, so the combo box is allowed to close.
            HitTestResult result = VisualTreeHelper.HitTest(popupBorderControl, point);

            if (result == null)
            {
                if (cmb != null)
                    cmb.StaysPopupOpen = false;

                return;
            }

            FrameworkElement source = e.OriginalSource as FrameworkElement;

            if (source == null)
            {
                cmb.StaysPopupOpen = false;

                return;
            }

            // Finds the CheckBox that contains the clicked element, such as the text in its
            // content.
            CheckBox chk = LayoutHelper.FindLayoutOrVisualParentObject<CheckBox>(source);

            if (chk == null)
            {
                cmb.StaysPopupOpen = false;

                return;
            }

            // Hit-testing the check box at the event's own position confirms that the press lies
            // on it.
            point = e.GetPosition(chk);
            result = VisualTreeHelper.HitTest(chk, point);

            if (result == null)
            {
                cmb.StaysPopupOpen = false;

                return;
            }
            // Only a press that passes every check above keeps the popup open; every other path
            // clears the flag.
            cmb.StaysPopupOpen = true;

            return;
        }

        /// <summary>
        /// When a press misses the popup, this handler re-raises MouseDown on the UIElement under
        /// the cursor in the first window that has one, queued through that element's dispatcher.
        /// </summary>
        private static void OnPopupBorderControlPreviewMouseDownEx(object sender, MouseButtonEventArgs e)
        {
            PopupBorderControl popupBorderControl = (PopupBorderControl)sender;

            if (popupBorderControl == null) return;

            var result = VisualTreeHelper.HitTest(popupBorderControl, Mouse.GetPosition(popupBorderControl));

            if (result != null) return;

            foreach (Window window in Application.Current.Windows)
            {
                var hitTest = VisualTreeHelper.HitTest(window, Mouse.GetPosition(window));
                if (hitTest != null && hitTest.VisualHit is UIElement)
                {
                    // Re-create the event
                    var newE = new MouseButtonEventArgs(e.MouseDevice, e.Timestamp, e.ChangedButton)
                    {
                        RoutedEvent = UIElement.MouseDownEvent
                    };

                    // Find the element under the cursor and re-raise the event
                    var element = hitTest.VisualHit as UIElement;

                    // Re-raise the mouse event on the real target
                    element.Dispatcher.BeginInvoke(new Action(() => element.RaiseEvent(newE)));

                    break;
                }
            }
        }

        public static void ClosePopups()
        {
            WPFConsole.MainWindow window = Application.Current.MainWindow as WPFConsole.MainWindow;

            if (window == null)
                return;

            List<ComboBoxEdit> elementList = PopupHelper.GetAllElementsByType<ComboBoxEdit>(window);

            foreach (ComboBoxEdit cmb in elementList)
            {
                // StaysPopupOpen is cleared before closing, since the handler above may have set
                // it to hold the popup open.
                cmb.StaysPopupOpen = false;
                cmb.IsPopupOpen = false;
            }
        }

        public static List<T> GetAllElementsByType<T>(DependencyObject treeRoot) where T : class
        {
            List<T> childList = new List<T>();

            // Collects matches in the order VisualTreeEnumerator yields them; the list is empty
            // when nothing matches.
            var childEnumerator = new VisualTreeEnumerator(treeRoot);

            while (childEnumerator.MoveNext())
            {
                DependencyObject currentObject = childEnumerator.Current;
                if (currentObject is T)
                {
                    childList.Add(currentObject as T);
                }
            }
            return childList;
        }

        public static T FindElementByTypeAndName<T>(DependencyObject treeRoot, string name) where T : class
        {
            VisualTreeEnumerator childEnumerator = new VisualTreeEnumerator(treeRoot);

            while (childEnumerator.MoveNext())
            {
                DependencyObject currentObject = childEnumerator.Current;
                if (currentObject is T)
                {
                    FrameworkElement fe = currentObject as FrameworkElement;
                    if (fe == null)
                    {
                        continue;
                    }
                    // The name must match ignoring case; elements of type T that are not
                    // FrameworkElements are skipped, and null is returned when nothing matches.
                    if (string.Equals(fe.Name, name, StringComparison.OrdinalIgnoreCase))
                        return (currentObject as T);
                }
            }
            return default;
        }
    }
}
