/*
 * Chooses a cell template for tree list rows. Only a TreeListRowData whose Row is a VEPreviewBase
 * gets one of the two templates set from XAML, EmptyTemplate or AllViewTemplate; any other item
 * gets null.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.Preview;
using DevExpress.Xpf.Grid.TreeList;

namespace Talmerex.VisualExpert.UI.UserControls.Database
{
    public class CellDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate EmptyTemplate { get; set; }

        public DataTemplate AllViewTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // The as cast yields null for items of other types, which falls through to the null
            // result.
            TreeListRowData row = item as TreeListRowData;

            if (row != null)
            {
                if (row.Row is VEPreviewBase)
                {

                    List<VEDBGenericObject> datasource = new List<VEDBGenericObject>();
                    if (datasource.Count == 0)
                    {
                        return EmptyTemplate;
                    }
                    return AllViewTemplate;
                }
            }
            return null;
        }
    }
}
