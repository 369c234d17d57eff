/*
 * Attaches a child node under a parser item and, if the child has no hierarchy id yet, builds one
 * from the parent's id.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserV2.LocalTests.Tests
{
    internal static class VEParserItemBaseExt
    {
        public static void AddNode(this VEParserItemBase root, VEParserItemBase node)
        {
            if (string.IsNullOrEmpty(node.HierarchyId))
            {
                // The count is read before the Add below, so a root with id "0/" and two children
                // gives the new node "0/2/".
                node.HierarchyId = root.HierarchyId + root.Children.Count + "/";
            }
            root.Children.Add(node.ParserId, node);
        }
    }
}
