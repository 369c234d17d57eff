/*
 * Event handlers referenced from a diagram resource dictionary. The expander handler selects the
 * enclosing diagram container, toggles the expander itself and marks the event handled. The
 * tooltip handler resolves the hovered element's diagram item, fetches its tooltip text from the
 * main window's engine on a background task, and assigns the text on the UI thread. Controller is
 * filled from the application's main window the first time it is needed.
 */
namespace Talmerex.VisualExpert.UI.Diagram
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using DevExpress.Diagram.Core;
    using DevExpress.Mvvm.UI;
    using DevExpress.Xpf.Diagram;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Tools;
    using Talmerex.VisualExpert.UI.Managers;
    using WPFConsole;

    public partial class VEDiagramTemplateEventManager : ResourceDictionary
    {
        public MainWindow Controller { get; set; }


        #region Event Handlers

        #region Collapse/Expansion of interior items forS containers

        public void ExpanderHasPreviewMouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            try
            {
                Expander expander = sender as Expander;
                if (expander != null)
                {
                    if (sender is Expander)
                    {
                        // Walks up the visual tree and takes the nearest container ancestor, so
                        // clicking an expander also selects the item that owns it.
                        VeDiagramContainerItem currentVEDiagramContainer = (sender as Expander).GetVisualParents(null).OfType<VeDiagramContainerItem>().FirstOrDefault();
                        if (currentVEDiagramContainer != null)
                        {
                            DiagramControl currentDiagrammControl = currentVEDiagramContainer.GetDiagram();
                            if (currentDiagrammControl != null)
                            {
                                currentDiagrammControl.SelectItem(currentVEDiagramContainer);
                            }
                        }
                    }

                    // The toggle happens here rather than in the expander's own button, because
                    // marking the preview event handled keeps the mouse-down from reaching that
                    // button.
                    if (expander.IsExpanded)
                        expander.IsExpanded = false;
                    else
                        expander.IsExpanded = true;


                    e.Handled = true;
                }

            }
            catch (Exception ex)
            {
           
                // Errors are logged and swallowed, so no exception leaves the click handler.
                VETraceHelper.WriteException(ex);
            }
        }
     
        #endregion
        public void VeDiagramItemToolTipOpening(object sender,ToolTipEventArgs e)
        {
            if (!(e.Source is FrameworkElement))
                return;
            FrameworkElement uiElement = (FrameworkElement)e.Source;
            // Inside a container template, the data context is replaced with the container's
            // VEItem, so the checks below see the diagram item instead of the template's own
            // context.
            if (uiElement.TemplatedParent is VeDiagramContainerItem)
            {
                uiElement.DataContext = ((VeDiagramContainerItem)uiElement.TemplatedParent).VEItem;
            }
            if (!(uiElement.DataContext is IVEUIElement))
                return;
            IVEUIElement veItem = (IVEUIElement)uiElement.DataContext;

            // No tooltip text is fetched for dummy items.
            if (DiagramHelper.IsDummayVEItem(uiElement.DataContext as VEItemUI))
            {
                // Empty tooltip for dummy item
                return;
            }

            if (Controller == null)
            {
                Controller = System.Windows.Application.Current.MainWindow as MainWindow;
                if (Controller == null)
                    return;
            }

            // Captured on the thread that raises the event, because inside the task
            // CurrentDispatcher would refer to the worker thread.
            var currentDispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;


            System.Threading.Tasks.Task.Factory.StartNew(
                   () =>
                   {
                       string tooltip = Controller.Engine.Macro.GetInformation(veItem).ToolTip.Trim();
                       // The engine call runs off the UI thread, but the element's ToolTip must be
                       // set on the thread that owns the element, so the text is sent back through
                       // the captured dispatcher.
                       currentDispatcher.BeginInvoke(new Action(
                               () =>
                               {
                                   try
                                   {
                                       uiElement.ToolTip = tooltip;
                                   }

                              
                                   catch (Exception ex)
                                   {

                                       VETraceHelper.WriteException(ex);
                                   }
                               }), (object[])null);
                   });
        }
        #endregion
    }
}
