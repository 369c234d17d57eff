/*
 * Collects the report's pages from a node tree and turns an item into the HTML file name of the
 * page that documents it. GetAllPages flattens the tree once, drops nodes without a report type,
 * and fills a cache keyed by each page item's hierarchy id. GetLink reads only that cache. When an
 * item has no suitable page of its own, GetLink falls back to the deepest ancestor page whose item
 * type is allowed, optionally limited to code-container types.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.DocumentationV3.Controller
{
    public class VEDocNodeManager
    {
        private VEDocNode _rootNode = null;
        private List<VEDocNode> _allPages = null;
        /// <summary>
        /// Maps a page item's hierarchy id to its page node. It is filled only by GetAllPages, and
        /// for a duplicate id the first page kept wins.
        /// </summary>
        private Dictionary<SqlHierarchyId, VEDocNode> _cacheLink = new Dictionary<SqlHierarchyId, VEDocNode>();

        /// <summary>
        /// allowed type to catch in link
        /// </summary>
        private List<VEItemType> _typesAllow = new List<VEItemType>();

        /// <summary>
        /// allowed Container link
        /// </summary>
        private List<VEItemType> _codeContainersAllow = new List<VEItemType>();

        /// <summary>
        /// Both type lists are filled only here and read by GetLink. _typesAllow gets every
        /// container type at the end through AddRange, so that call must stay after the last
        /// container is added. Repeated entries do not change Contains lookups.
        /// </summary>
        public VEDocNodeManager(VEDocNode rootNode)
        {
            _rootNode = rootNode;

            #region set _codeContainersAllow, valid container of program
            //allowed Code Containeir
            //NET-COBOL
            _codeContainersAllow.Add(VEItemType.Class);
            _typesAllow.Add(VEItemType.Method);
            _typesAllow.Add(VEItemType.Method);

            _codeContainersAllow.Add(VEItemType.Program);
            _codeContainersAllow.Add(VEItemType.NameSpace);
            _codeContainersAllow.Add(VEItemType.File);
            _codeContainersAllow.Add(VEItemType.DB_Procedure);
            _codeContainersAllow.Add(VEItemType.Class);
            _codeContainersAllow.Add(VEItemType.Function);
            _codeContainersAllow.Add(VEItemType.Module);
            //CobolIBM
            _typesAllow.Add(VEItemType.Paragraph);
            _typesAllow.Add(VEItemType.CobolSection);

            //IBM i
            _codeContainersAllow.Add(VEItemType.CLProgram);
            _codeContainersAllow.Add(VEItemType.SubCLProgam);
            _codeContainersAllow.Add(VEItemType.CLProc);
            _codeContainersAllow.Add(VEItemType.CLSubroutine);
            _codeContainersAllow.Add(VEItemType.CLProcedure);
            _codeContainersAllow.Add(VEItemType.CLModule);
            //IBM i
            _typesAllow.Add(VEItemType.CLLabel);
            _typesAllow.Add(VEItemType.CLNamedBlock);

            //IBM Mainframe
            _codeContainersAllow.Add(VEItemType.IbmJob);
            _codeContainersAllow.Add(VEItemType.Step);
            _codeContainersAllow.Add(VEItemType.JCL_PROC);
            _codeContainersAllow.Add(VEItemType.JclProcedureStep);
            _codeContainersAllow.Add(VEItemType.IbmSymbolicProc);
            _codeContainersAllow.Add(VEItemType.Program);
            _codeContainersAllow.Add(VEItemType.IbmPgmEntry);
            _codeContainersAllow.Add(VEItemType.CICS_TRANSACTION);
            _codeContainersAllow.Add(VEItemType.IbmProcedure);
            _codeContainersAllow.Add(VEItemType.IbmSubProgram);

            _typesAllow.AddRange(_codeContainersAllow); 
            #endregion
        }

        public List<VEDocNode> GetAllPages()
        {
            try
            {
                // Built once and cached: later calls return the same list, even if nodes are added
                // to the tree afterwards.
                if (_allPages == null)
                {
                    _allPages = new List<VEDocNode>();
                    _allPages.Add(_rootNode);
                    _rootNode.GetPages(_allPages);
                    // The root is added first and goes through the same filter, so it stays only
                    // if it has a report type.
                    _allPages.RemoveAll(X => X.ReportTypeId == VEReportType.None);
                    _allPages.ForEach(X =>
                    {

                        if (!_cacheLink.ContainsKey(X.Item.GetSqlHierarchyId()))
                            _cacheLink.Add(X.Item.GetSqlHierarchyId(), X);

                    });
                }
            }
            catch (System.Exception ex)
            {
                // On failure the error is logged and the list is returned as far as it got.
                // Because _allPages is no longer null, the list is not rebuilt on later calls.
                VETraceHelper.WriteException(ex);
            }
            
            return _allPages;
        }

        public int PagesCount
        {
            get 
            { 
                // Reading the count builds the page list and link cache on first use.
                return GetAllPages().Count;
            }
        }

        public string GetLink(VEItemUI item)
        {
            return GetLink(item, false);
        }

        /// <summary>
        /// get the link of an item in the same report,
        /// </summary>
        /// <param name="item">item to get the link</param>
        /// <param name="needContainer">if true it will get only the hierarchy of container</param>
        /// <returns>link to the page</returns>
        public string GetLink(VEItemUI item, bool needContainer)
        {
            // An exact cache hit links straight to the item's own page, unless a container is
            // needed and the item isn't one. The cache is empty until GetAllPages has run.
            if (_cacheLink.ContainsKey(item.GetSqlHierarchyId())
                && (!needContainer || _codeContainersAllow.Contains(_cacheLink[item.GetSqlHierarchyId()].Item.Type)))
            {
                // Builds the name from the argument's own hierarchy id; for example, "/1/4/"
                // becomes "_1_4_.html".
                return item.HierarchyId.Replace("/","_") + ".html";
            }

            var targetId = item.GetSqlHierarchyId();
            //get hierachy of node in cache by order 
            var keys = new List<SqlHierarchyId>(_cacheLink.Keys).FindAll(X => targetId.IsDescendantOf(X).IsTrue);

            // Hierarchy ids sort ancestors before their descendants, so after Reverse the deepest
            // page comes first, for example /1/4/2/, then /1/4/, then /1/.
            keys.Sort();
            keys.Reverse();
            //get the most the most deep link recquir
            foreach (var key in keys)
            {
                var detectdItem = _cacheLink[key];
                if (_typesAllow.Contains(detectdItem.Item.Type))
                {

                    // With needContainer, an allowed type that is not a container, such as a
                    // method page, is skipped in favour of an enclosing container.
                    if (needContainer && !_codeContainersAllow.Contains(detectdItem.Item.Type))
                        continue;

                    return detectdItem.Item.HierarchyId.Replace("/", "_") + ".html";
                }

            }

            // No cached page on the item's path qualifies, so the caller gets null instead of a
            // file name.
            return null;
            
        }

    }
}
