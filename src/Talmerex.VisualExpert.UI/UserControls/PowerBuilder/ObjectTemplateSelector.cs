/*
 * Chooses the data template for each tree list row from the kind of object behind it: a workspace
 * or solution node, a target or project node, or a plain string, which is how a target's library
 * entries are held. Templates come from the five properties, and any other item gets null.
 */
using DevExpress.Xpf.Grid.TreeList;
using System.Windows;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.UserControls.PowerBuilder
{
    public class ObjectTemplateSelector : DataTemplateSelector
    {
        public DataTemplate WorkSpaceTemplate { get; set; }
        public DataTemplate SolutionTemplate { get; set; }
        public DataTemplate TargetTemplate { get; set; } 
        public DataTemplate ProjectTemplate { get; set; } 
        public DataTemplate PblTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            TreeListRowData trowdatitem = item as TreeListRowData;
            if (trowdatitem != null)
            {
                WorkSpaceUI wsp = trowdatitem.Row as WorkSpaceUI;
                if (wsp != null)
                {
                    // A node whose file was missing keeps a null SourceType, so it also gets the
                    // workspace template.
                    if (wsp.SourceType == "Solution")
                        return SolutionTemplate;
                    else
                        return WorkSpaceTemplate;
                }
                else
                {
                    TargetUI tgt = trowdatitem.Row as TargetUI;
                    if (tgt != null)
                    {
                        if (tgt.Target.SourceType == "PBProject")
                            return ProjectTemplate;
                        else
                            return TargetTemplate;
                    }
                    else
                    {
                        if (trowdatitem.Row is string)
                            return PblTemplate;
                    }
                }
            }
            return null;
        }
    }
}
