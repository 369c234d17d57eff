/*
 * Opens the general search window as a single instance and finds an existing search tab in the
 * docked document group. Search and SearchInternal either bring an already open GeneralSearch
 * window to the front or use a new or passed-in one, make the main window its owner and show it
 * modeless. Errors go to the message log. IsSearchTabExist refreshes the controller's
 * DocumentGroup as a side effect, recognises the search tab by its caption image and activates it.
 */
using System;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Docking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Managers;

internal class SearchManager : ManagerBase
{
    public SearchManager(MainWindow controller)
        : base(controller)
    {
    }

    internal void Search()
    {
        SearchInternal();
    }

    internal void SearchInternal(GeneralSearch objGenSearch = null)
    {
        try
        {
            // A passed-in window skips the single-instance check and is shown even if another
            // search window is already open.
            if (objGenSearch == null)
            {
                if (Application.Current.Windows.OfType<GeneralSearch>().Any())
                {
                    Window win = Application.Current.Windows.OfType<GeneralSearch>().First();
                    if (win != null)
                    {
                        win.Activate();
                        if (win.WindowState == WindowState.Minimized)
                            win.WindowState = WindowState.Normal;
                    }
                    return;
                }

                objGenSearch = new GeneralSearch(Controller);
            }

            objGenSearch.Owner = Controller;
            objGenSearch.Show();
        }
        catch (Exception ex)
        {
            Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSearch").ToString(), ex);
        }
    }

    public bool IsSearchTabExist()
    {
        Controller.DocumentGroup = DockLayoutManagerExtension.GetItem(Controller.DemoDockContainer, "TabGroup") as DocumentGroup;

        bool isSearchFileExist = false;

        if (Controller.DocumentGroup != null)
        {
            var imageUri = new Uri("/Talmerex.VisualExpert.Console;component/Images/SourceCodeView/SearchField/ve_search.png", UriKind.Relative);

            // The search tab is recognised only by the relative URI of its caption image, so tabs
            // without a caption image are skipped.
            BaseLayoutItem searchTabItem = Controller.DocumentGroup.Items
                .Where(i => i.CaptionImage != null && ((System.Windows.Media.Imaging.BitmapImage)i.CaptionImage).UriSource.Equals(imageUri))
                .FirstOrDefault();

            if (searchTabItem != null)
            {
                ((IActiveItemOwner)Controller.DemoDockContainer.DockController).Activate(searchTabItem, true);
                isSearchFileExist = true;
            }
        }

        return isSearchFileExist;
    }
}
