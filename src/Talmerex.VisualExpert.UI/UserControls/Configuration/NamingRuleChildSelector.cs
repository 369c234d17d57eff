/*
 * Supplies a tree list's child nodes: a NamingRuleCategory yields its NamingRules, and any other
 * item yields null, which makes it a leaf.
 */
using DevExpress.Xpf.Grid;
using System.Collections;

namespace Talmerex.VisualExpert.UI.UserControls.Configuration
{
    public class NamingRuleChildSelector : IChildNodesSelector
    {
        IEnumerable IChildNodesSelector.SelectChildren(object item)
        {
            return item is NamingRuleCategory ?
                (item as NamingRuleCategory).NamingRules :
                null;
        }
    }
}
