/*
 * Tracks where parsed links belong while scopes nest. LinkScopes works as a stack of scopes, and
 * each scope holds its own stack of subquery link lists, whose depth is mirrored by
 * SqlLinkScopeLevel. Added links always go to the current scope's Links. Inside a subquery they
 * are also flagged IsSqlLink and added to the innermost subquery list. Open and close calls must
 * pair up for these stacks to stay aligned.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class LinkScopeManager
    {
        public List<LinkScope> LinkScopes { get; set; }

        public LinkScopeManager()
        {
            this.LinkScopes = new List<LinkScope>();
        }

        public void OpenLinkScope(LinkScope item)
        {
            this.LinkScopes.Add(item);
        }

        /// <summary>
        /// scopeItem is not read: the most recently opened scope is removed, and nothing happens on
        /// an empty stack.
        /// </summary>
        public void CloseLinkScope(VESqlServerItem scopeItem)
        {
            if (this.LinkScopes.Count > 0)
                this.LinkScopes.RemoveAt(this.LinkScopes.Count - 1);
        }

        /// <summary>
        /// The level and the list are pushed together; nothing happens without an open scope.
        /// </summary>
        public void OpenSqlLinkScope()
        {
            LinkScope lastScope = this.GetCurrentScope();
            if (lastScope == null) return;
            lastScope.SqlLinkScopeLevel++;
            lastScope.SubqueryLinks.Add(new List<VEPlSqlServerLink>());
        }

        /// <summary>
        /// Keep calls paired with OpenSqlLinkScope so SqlLinkScopeLevel stays equal to
        /// SubqueryLinks.Count.
        /// </summary>
        public void CloseSqlLinkScope()
        {
            LinkScope lastScope = this.GetCurrentScope();
            if (lastScope == null) return;
            lastScope.SqlLinkScopeLevel--;
            if (lastScope.SubqueryLinks.Count > 0)
                lastScope.SubqueryLinks.RemoveAt(lastScope.SubqueryLinks.Count - 1);
        }

        public LinkScope GetCurrentScope()
        {
            if (this.LinkScopes.Count == 0) return null;
            return this.LinkScopes[this.LinkScopes.Count - 1];
        }

        public List<VEPlSqlServerLink> GetCurrentSqlLinkScope(LinkScope lastScope)
        {
            if (lastScope == null) return null;
            if (lastScope.SubqueryLinks.Count == 0) return null;

            // Returns the innermost subquery list, or null when none is open.
            return lastScope.SubqueryLinks[lastScope.SubqueryLinks.Count - 1];
        }

        /// <summary>
        /// Inside a subquery every link in the list is flagged and lands in both the subquery list
        /// and Links.
        /// </summary>
        public void AddLinksToCurrentScope(List<VEPlSqlServerLink> links)
        {
            LinkScope lastScope = this.GetCurrentScope();
            if (lastScope == null) return;

            if (lastScope.SqlLinkScopeLevel > 0)
            {
                List<VEPlSqlServerLink> lastSqlScope = this.GetCurrentSqlLinkScope(lastScope);
				links.ForEach(x=>x.IsSqlLink=true);
                lastSqlScope.AddRange(links);
            }
            lastScope.Links.AddRange(links);
        }

        /// <summary>
        /// The link joins Links in every case and joins the innermost subquery list only when the
        /// level is above zero.
        /// </summary>
        public void AddLinkToCurrentScope(VEPlSqlServerLink link)
        {
            LinkScope lastScope = this.GetCurrentScope();
            if (lastScope == null) return;
            List<VEPlSqlServerLink> lastSqlScope = this.GetCurrentSqlLinkScope(lastScope);

            if (lastScope.SqlLinkScopeLevel > 0)
            {
                link.IsSqlLink = true;
                lastSqlScope.Add(link);
            }

            lastScope.Links.Add(link);
        }

        /// <summary>
        /// Removes only the first occurrence from Links; any copy in a subquery list stays, along
        /// with its IsSqlLink flag.
        /// </summary>
        public void RemoveLinkFromCurrentScope(VEPlSqlServerLink link)
        {
            LinkScope lastScope = this.GetCurrentScope();
            if (lastScope == null) return;
            lastScope.Links.Remove(link);
        }
    }
}
