using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Engine
{
    /// <summary>
    /// The filter tree of a VEPagedQueryRequest as the flat list of its field filters (foreach over a VEFilterNode),
    /// and a list of field filters applied together (all must match).
    /// </summary>
    public static class VEFilterExtensions
    {
        public static IEnumerator<VEFilterField> GetEnumerator(this VEFilterNode node)
        {
            return GetFields(node).GetEnumerator();
        }

        public static IQueryable<T> ApplyVEFilters<T>(this IQueryable<T> query, IEnumerable<VEFilterField> filters)
        {
            var group = new VEFilterGroup { Operator = VELogicalOperator.And, Children = filters.Cast<VEFilterNode>().ToList() };
            return query.ApplyVEFilters((VEFilterNode)group);
        }

        private static IEnumerable<VEFilterField> GetFields(VEFilterNode node)
        {
            if (node is VEFilterField field)
            {
                yield return field;
            }
            else if (node is VEFilterGroup group)
            {
                foreach (VEFilterNode child in group.Children.ToList())
                {
                    foreach (VEFilterField childField in GetFields(child))
                    {
                        yield return childField;
                    }
                }
            }
        }
    }
}
