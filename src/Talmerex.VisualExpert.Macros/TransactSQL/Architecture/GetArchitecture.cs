/*
 * Builds the architecture view of a Transact-SQL item as a filtered tree of its contents, driven
 * by a TSQLArchitectureConfiguration. GetResultCore stores the configuration in _parameter, then
 * GetRecursiveArchitecture walks down from a clone of the item. It filters each level with
 * ApplyParameterFilter before descending, so a hidden item also hides everything below it.
 * Procedure and function interfaces linked to statements or to the item itself are then attached,
 * and FilterResult applies the same switches again to the top level. The result is that top level
 * ordered by line number, with deeper levels reached through each item's Children.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Architecture
{
 
    public class GetArchitecture : CommonMacroBase
    {
        public GetArchitecture()
            : base("TS_GetArchitecture", VEMacroType.Architecture, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Set at the start of every GetResultCore call and read by ApplyParameterFilter and
        /// FilterResult, so both may only run after that assignment.
        /// </summary>
        TSQLArchitectureConfiguration _parameter;

        protected override Bitmap InitImg()
        {
           return Img.ve_architecture;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Items of type NumberRefVEItemType are refused even when the base class accepts them.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Parameters must hold a TSQLArchitectureConfiguration, since a value of any other
            // type makes this cast throw and every filter below reads _parameter.
            _parameter = (TSQLArchitectureConfiguration)Parameters;
            var result = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                // The walk adds children to this clone rather than to veitem directly.
                var clone = veitem.CloneToVEItemUI();            
                // Only the first level comes back as items, and deeper levels hang off each item's
                // Children, so the statement pass below sees only direct children of the clone.
                var items = GetRecursiveArchitecture(conn, clone);

                var sqlToGenerate = new List<VEItemUI>();
                // A generated statement is attached only once per source HierarchyId, so a source
                // shared by several statements is added only for the first of them.
                items.ForEach(item =>
                {
                     //Ajout des stmt sql générés des méthodes (SQL code <> SQL Stmt)                  
                    if (item.Type == VEItemType.SQLStmt)
                    {                  
                        // Interfaces found through a top-level statement's source are attached
                        // under that statement, not added to items, so FilterResult never filters
                        // them; when ShowSQLStmt is off no SQLStmt survives the first-level filter
                        // and this branch never runs.
                        var sources = this.GetVEItemsBySource(conn, item, VEItemOrderByStrategy.ByStartIndex);
                        sources.RemoveAll(x => x.Type != VEItemType.ProcedureInterface && x.Type != VEItemType.FunctionInterface);
                        foreach (var source in sources)
                        {
                            // A linear search per source; for example, a second statement whose
                            // source is interface H finds H already listed and leaves its own
                            // Children unchanged.
                            if (sqlToGenerate.FirstOrDefault(x => x.HierarchyId == source.HierarchyId) == null)
                            {
                                // Attached interfaces get the same source view and
                                // self-referencing macro origin that the walk gives regular
                                // children.
                                source.DisplaySourceCodeView = veitem.HierarchyId;
                                source.VeItemMacroOrigin = source.HierarchyId;
                                sqlToGenerate.Add(source);
                                item.Children.Add(source);
                            }
                        }
                    }
                });

                //Ajout des stmt sql des interfaces 
                var interfaceCorrespondings = this.GetItemCorrespondingToLink(conn, veitem);
                // As with statement sources, only procedure and function interfaces are kept.
                interfaceCorrespondings.RemoveAll(x => x.Type != VEItemType.ProcedureInterface && x.Type != VEItemType.FunctionInterface);
                foreach (var subItem in interfaceCorrespondings)
                {
                    // An interface linked to the item is added only if no statement claimed it and
                    // the walk did not already return it at the first level; added ones join items
                    // and pass through FilterResult, so ShowFunctionInterfaces and
                    // ShowProcedureInterfaces can still drop them.
                    if (sqlToGenerate.FirstOrDefault(x => x.HierarchyId == subItem.HierarchyId) == null 
                        && items.FirstOrDefault(x => x.HierarchyId == subItem.HierarchyId) == null)
                    {
                        subItem.DisplaySourceCodeView = veitem.HierarchyId;
                        subItem.VeItemMacroOrigin = subItem.HierarchyId;
                        sqlToGenerate.Add(subItem);
                        items.Add(subItem);
                    }
                }

                // FilterResult empties items as a side effect and returns the kept items as a new
                // list ordered by LineNumber.
                var refined = FilterResult(items);
                refined.RemoveAll(X => X.Type == VEItemType.Unknown);
                // These passes set view and origin on every kept top-level item, including
                // interfaces added above.
                refined.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
                refined.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
                // OrderBy is stable, so items with equal LineNumber keep FilterResult's order.
                result = refined.OrderBy(x => x.LineNumber).ToList();         
            }

            return result;
        }

        /// <summary>
        /// Fetches veitem's children ordered by Num, drops Unknown ones, filters them by the
        /// configuration, attaches the survivors to veitem.Children and recurses into each
        /// survivor. The recursion stops at items with no children. The returned list holds only
        /// this level, and deeper results are reached through Children.
        /// </summary>
        private List<VEItemUI> GetRecursiveArchitecture(SqlConnection conn, VEItemUI veitem)
        {
            List<VEItemUI> children = new List<VEItemUI>();

            children = this.GetChildren(conn, veitem, VEItemOrderByStrategy.Num);
            
            children.RemoveAll(X => X.Type == VEItemType.Unknown);
            // Each child points its source view at the parent being expanded and uses its own
            // HierarchyId as macro origin.
            children.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            children.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

            // Filtering comes before attaching and before recursion, which is what keeps the
            // subtrees of hidden items from ever being fetched.
            ApplyParameterFilter(children);

            children.ForEach(X => veitem.Children.Add(X));

            foreach (var item in children)
            {
                GetRecursiveArchitecture(conn, item);
            }

            return children;
        }

        /// <summary>
        /// Filters the list in place by category: each category is taken out of children, copied
        /// into toKeep when its switch is on and removed either way, so whatever remains at the end
        /// counts as other elements. InterfaceSQLCode items are kept regardless of switches.
        /// Example with defaults: SQLStmt at StartIndex 40, TS_Variable at 10 and an unlisted type
        /// at 20 become TS_Variable at 10 then SQLStmt at 40, because ShowOtherElements is false.
        /// </summary>
        private void ApplyParameterFilter(List<VEItemUI> children)
        {   
            //Garde les instructions SQL
            var toKeep = new List<VEItemUI>();

            //Garde les SQLCode corespondant à la racine du code interface
            toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.InterfaceSQLCode));
            children.RemoveAll(X => X.Type == VEItemType.InterfaceSQLCode);

            //Garde les Functions Interface
            if (_parameter.ShowFunctionInterfaces)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.FunctionInterface));
            }            
            children.RemoveAll(X => X.Type == VEItemType.FunctionInterface);

            //Garde les Procedures Interface
            if (_parameter.ShowProcedureInterfaces)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.ProcedureInterface));
            }           
            children.RemoveAll(X => X.Type == VEItemType.ProcedureInterface);

            //Garde les Types Interface
            if (_parameter.ShowTypeInterfaces)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.TS_Type));
            }
            children.RemoveAll(X => X.Type == VEItemType.TS_Type);

            //Garde les PLBlocks
            if (_parameter.ShowBlocks)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Block));
            }
            children.RemoveAll(X => X.Type == VEItemType.PL_Block);

            //Garde les Variables
            if (_parameter.ShowVariables)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.TS_Variable));
            }
            children.RemoveAll(X => X.Type == VEItemType.TS_Variable);

            //Garde les Cursors
            if (_parameter.ShowCursors)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.TS_Cursor));
            }
            children.RemoveAll(X => X.Type == VEItemType.TS_Cursor);

            //Garde les SQLCode et SQLStmt
            if (_parameter.ShowSQLStmt)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.SQLCode));
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.SQLStmt));
            }
            children.RemoveAll(X => X.Type == VEItemType.SQLCode);
            children.RemoveAll(X => X.Type == VEItemType.SQLStmt);
            
            //Garde les autres éléments
            if (_parameter.ShowOtherElements)
            {
                // Only types that matched no earlier category reach this point.
                toKeep.AddRange(children);
            }
            // The same list is cleared and refilled rather than replaced, because the caller keeps
            // using its own reference to it.
            children.Clear();

            //Rajoute les éléments dans l'ordre de leur apparition
            var toKeepOrdered = toKeep.OrderBy(X => X.StartIndex);
            children.AddRange(toKeepOrdered);
        }

        /// <summary>
        /// Applies the same category switches as ApplyParameterFilter to the top-level list, but
        /// empties the input and returns a new list ordered by LineNumber instead of StartIndex.
        /// Its input also holds the interfaces added in GetResultCore, which the first-level filter
        /// never saw.
        /// </summary>
        private List<VEItemUI> FilterResult(List<VEItemUI> children)
        {
            //Garde les instructions SQL
            var toKeep = new List<VEItemUI>();
           
            //Garde les SQLCode corespondant à la racine du code interface
            toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.InterfaceSQLCode));
            children.RemoveAll(X => X.Type == VEItemType.InterfaceSQLCode);

            //Garde les Functions Interface
            if (_parameter.ShowFunctionInterfaces)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.FunctionInterface));
            }
            children.RemoveAll(X => X.Type == VEItemType.FunctionInterface);

            //Garde les Procedures Interface
            if (_parameter.ShowProcedureInterfaces)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.ProcedureInterface));
            }
            children.RemoveAll(X => X.Type == VEItemType.ProcedureInterface);

            //Garde les Types Interface
            if (_parameter.ShowTypeInterfaces)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.TS_Type));
            }
            children.RemoveAll(X => X.Type == VEItemType.TS_Type);

            //Garde les PLBlocks
            if (_parameter.ShowBlocks)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.PL_Block));
            }
            children.RemoveAll(X => X.Type == VEItemType.PL_Block);

            //Garde les Variables
            if (_parameter.ShowVariables)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.TS_Variable));
            }
            children.RemoveAll(X => X.Type == VEItemType.TS_Variable);

            //Garde les Cursors
            if (_parameter.ShowCursors)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.TS_Cursor));
            }
            children.RemoveAll(X => X.Type == VEItemType.TS_Cursor);         

            //Garde les SQLCode et SQLStmt
            if (_parameter.ShowSQLStmt)
            {
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.SQLCode));
                toKeep.AddRange(children.FindAll(X => X.Type == VEItemType.SQLStmt));
            }
            children.RemoveAll(X => X.Type == VEItemType.SQLCode);
            children.RemoveAll(X => X.Type == VEItemType.SQLStmt); 
         
            //Garde les autres éléments
            if (_parameter.ShowOtherElements)
            {
                toKeep.AddRange(children);
            }
            children.Clear();

            //Rajoute les éléments dans l'ordre leur de leur apparition
            var toKeepOrdered = toKeep.OrderBy(x => x.LineNumber);
            return toKeepOrdered.ToList();
        }
    }

    /// <summary>
    /// Switches that decide which item categories the architecture macro keeps; the constructor
    /// turns every switch on except ShowOtherElements, so by default only the named categories
    /// appear.
    /// </summary>
    public class TSQLArchitectureConfiguration
    {
        public TSQLArchitectureConfiguration()
        {
            ShowSQLStmt = true;
            ShowFunctionInterfaces = true;
            ShowProcedureInterfaces = true;
            ShowTypeInterfaces = true;               
            ShowVariables = true; //TSQL
            ShowConstants = true; //TSQL
            ShowCursors = true;
            ShowOtherElements = false;
            ShowBlocks = true; //TSQL
        }

        [LocalizedCategory("TSQLCode"),
        LocalizedDisplayName("ShowFunctionInterfaces"),
        LocalizedDescription("ShowFunctionInterfaces")]
        public bool ShowFunctionInterfaces { get; set; }

        [LocalizedCategory("TSQLCode"),
        LocalizedDisplayName("ShowProcedureInterfaces"),
        LocalizedDescription("ShowProcedureInterfaces")]
        public bool ShowProcedureInterfaces { get; set; }

        [LocalizedCategory("TSQLCode"),
                LocalizedDisplayName("ShowTypeInterfaces"),
        LocalizedDescription("ShowTypeInterfaces")]
        public bool ShowTypeInterfaces { get; set; }

        [LocalizedCategory("TSQLCode"),
        LocalizedDisplayName("GetPLBlocks"),
        LocalizedDescription("GetPLBlocks")]
        public bool ShowBlocks { get; set; }

        [LocalizedCategory("TSQLCode"),
        LocalizedDisplayName("GetVariables"),
        LocalizedDescription("GetVariables")]
        public bool ShowVariables { get; set; }

        [LocalizedCategory("TSQLCode"),
        LocalizedDisplayName("GetConstants"),
        LocalizedDescription("GetConstants")]
        public bool ShowConstants { get; set; }

        [LocalizedCategory("SQLCode"),
        LocalizedDisplayName("GetSQLStatements"),
        LocalizedDescription("GetSQLStatements")]
        public bool ShowSQLStmt { get; set; }

        [LocalizedCategory("SQLCode"),
        LocalizedDisplayName("GetCursors"),
        LocalizedDescription("GetCursors")]
        public bool ShowCursors { get; set; }

        [LocalizedCategory("Others"),
        LocalizedDisplayName("ShowOtherElements"),
        LocalizedDescription("ShowOtherElements")]
        public bool ShowOtherElements { get; set; }
    }
}
