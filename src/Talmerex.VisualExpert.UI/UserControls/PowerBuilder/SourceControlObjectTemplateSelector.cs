/*
 * Picks a DevExpress tree-list row template from the row's bound object. A target row whose source
 * type is "PBProject" gets ProjectTemplate, and any other target row gets TargetTemplate. A plain
 * string row, which is a library name, gets PblTemplate, and any other item gets null.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;

namespace Talmerex.VisualExpert.UI.UserControls.PowerBuilder
{
    public class SourceControlObjectTemplateSelector : DataTemplateSelector
    {
        public DataTemplate WorkSpaceTemplate { get; set; }
        public DataTemplate SolutionTemplate { get; set; }
        public DataTemplate TargetTemplate { get; set; }
        public DataTemplate ProjectTemplate { get; set; }
        public DataTemplate PblTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is TreeListRowData rowdata)
            {
                if (rowdata.Row is TargetSourceControlUI target)
                {
                    // This is an ordinal, case-sensitive comparison, so only the exact value
                    // "PBProject" selects ProjectTemplate.
                    if (target.Target.SourceType == "PBProject")
                        return ProjectTemplate;
                    else
                        return TargetTemplate;
                }
                else if (rowdata.Row is string)
                    return PblTemplate;
            }
            return null;
        }
    } 
}
