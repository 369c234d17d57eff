/*
 * Flattens the core auditing hierarchy for a permission audit into a list of display models. Each
 * model gets an "id#n" unique id and a link to its parent's unique id, so a tree can be rebuilt
 * even when one item id appears under several parents. Roots are the items whose ParentId is the
 * empty Guid string. LoadChildren walks their descendants depth-first.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.WebConsole.Models.Permission;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// Auditing instance
    /// </summary>
    public class VGAuditingInstance : VGIWebConsoleRuntime
    {
        /// <summary>
        /// Auditing instance from core
        /// </summary>
        private Talmerex.VisualGuard.Security.Membership.VGAuditingInstance VGAuditing
        {
            get
            {
                // Read from the static runtime on every access rather than cached, so it always
                // reflects the current VGSecurityManager.Runtime.
                return VGSecurityManager.Runtime.Auditing;
            }
        }

        /// <summary>
        /// Load children of one item
        /// </summary>
        /// <param name="result"></param>
        /// <param name="parentId"></param>
        /// <param name="uniqueId"></param>
        /// <param name="lstItems"></param>
        private void LoadChildren(List<PermissionComingFromModel> result, string parentId, string uniqueId, List<VGAuditHierarchyItem> lstItems)
        {
            // Scans the whole flat list for each node visited; the recursion assumes the parent
            // links form no cycle.
            List<VGAuditHierarchyItem> loadedChildren = lstItems.FindAll(x => x.ParentId == parentId);
            if (loadedChildren.Count == 0)
            {
                return;
            }
            foreach (var item in loadedChildren)
            {
                PermissionComingFromModel child = new PermissionComingFromModel(item);
                // The count covers every item already added anywhere in result, so an id repeated
                // across branches gets increasing suffixes: a first occurrence of B gives "B#1", a
                // later one "B#2".
                int count = result.Where(x => x.Id == item.Id).Count();
                child.UniqueId = GetFormattedId(item.Id, count + 1);
                child.ParentId = uniqueId;
                // Recursing before the Add places descendants in result ahead of their parent.
                LoadChildren(result, item.Id, child.UniqueId, lstItems);
                result.Add(child);
            }
        }

        /// <summary>
        /// List of uniqueids
        /// </summary>
        private List<string> uniqueIds = new List<string>();

        /// <summary>
        /// Get a unique Id
        /// </summary>
        /// <param name="count"></param>
        /// <param name="id"></param>
        /// <param name="lstItems"></param>
        /// <returns></returns>
        private string GetUniqueId(int count, string id, List<VGAuditHierarchyItem> lstItems)
        {
            string uid = GetFormattedId(id, count);
            // The loop bumps the suffix past taken values, e.g. "X#1" taken gives "X#2"; it does
            // not record the returned id in uniqueIds.
            while(uniqueIds.Any(x => x == uid))
            {
                count++;
                uid = GetFormattedId(id, count);
            }
            return uid;
        }

        /// <summary>
        /// Get the formatted Id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="number"></param>
        /// <returns></returns>
        private string GetFormattedId(string id, int number)
        {
            return string.Format("{0}#{1}", id, number);
        }

        /// <summary>
        /// Get hierarchical items
        /// </summary>
        /// <param name="audit"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public List<PermissionComingFromModel> GetHierarchicalItems(VGPermissionAudit audit, VGIPermissionAuditSupported target)
        {
            List<PermissionComingFromModel> result = new List<PermissionComingFromModel>();
            List<PermissionComingFromModel> unique = new List<PermissionComingFromModel>();
            var items = VGAuditing.GetHierarchicalItems(audit, target);
            foreach (var item in items.FindAll(x => x.ParentId == Guid.Empty.ToString()))
            {
                PermissionComingFromModel m = new PermissionComingFromModel(item);
                // Roots are counted only against other roots, so their suffix starts at 0: two
                // roots with id A become "A#0" and "A#1".
                int count = unique.Where(x => x.Id == item.Id).Count();
                m.UniqueId = GetFormattedId(item.Id, count);
                LoadChildren(result, item.Id, m.UniqueId, items);
                result.Add(m);
                unique.Add(m);
            }
            return result;
        }
    }
}
