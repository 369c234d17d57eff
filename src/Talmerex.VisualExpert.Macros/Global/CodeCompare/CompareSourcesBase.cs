/*
 * An abstract base for code-comparison macros. Before a subclass's GetResult runs, GetResultCore
 * checks two things: that at least one source comparison is configured, and that the selected item
 * exists on at least one side. If either check fails, a single warning item is returned instead of
 * results. The presence check is skipped for the hierarchy root "/" and for a fixed list of item
 * types filled in the constructor. The constructor also installs a CodeCompareFilterParameter and
 * marks the macro as limited.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Global.CodeCompare
{
    public abstract class CompareSourcesBase : CommonMacroBase, IVEMacroComparaison, VEICompareSourcesExecution
    {
        /// <summary>
        /// Subclasses produce the actual comparison here; it is reached only after both checks in
        /// GetResultCore have passed with no warnings.
        /// </summary>
        public abstract List<VEItemUI> GetResult(VEItemUI veitem);
        /// <summary>
        /// Holds the item types for which the source/target presence check is skipped; it is filled
        /// once by the constructor and only read afterwards.
        /// </summary>
        List<VEItemType> rootItems;

        public CompareSourcesBase(string id, VEItemType[] supportedVEItems)
           : base(id, VEMacroType.CodeCompare, supportedVEItems, null)
        {
            // GetResultCore casts Parameters to CodeCompareFilterParameter, so replacing it with
            // another parameter type would make that cast throw.
            SetParam(new CodeCompareFilterParameter());
            rootItems = new List<VEItemType>();
            // rootItems must exist before FillRootItems adds to it, which is why it is created on
            // the line above.
            FillRootItems();
            this.IsLimitedMacro = true;
        }

        /// <summary>
        /// Adding a type here exempts items of that type from the presence check in
        /// CheckIdItemPresentInSourceTarget; the groups follow the headers below.
        /// </summary>
        void FillRootItems()
        {
            //Environnement
            rootItems.Add(VEItemType.Environment);

            //Server
            rootItems.Add(VEItemType.Server);

            //Database
            rootItems.Add(VEItemType.TS_Server);
            rootItems.Add(VEItemType.Database);
            rootItems.Add(VEItemType.Schema);

            //Formulaire
            rootItems.Add(VEItemType.JSONFormulaire);
            rootItems.Add(VEItemType.WebformFormulaire);
            rootItems.Add(VEItemType.NetFormulaire);

            //Elementary programs
            rootItems.Add(VEItemType.Function);
            rootItems.Add(VEItemType.Function);
            rootItems.Add(VEItemType.TableFunction);
            rootItems.Add(VEItemType.DB_Procedure);
            rootItems.Add(VEItemType.RemoteProcedure);
            rootItems.Add(VEItemType.Trigger);
            rootItems.Add(VEItemType.DB_Trigger);
            rootItems.Add(VEItemType.ApexModule);
            rootItems.Add(VEItemType.ApexPackage);
            rootItems.Add(VEItemType.ApexTrigger);
            rootItems.Add(VEItemType.View);

            //DW
            rootItems.Add(VEItemType.SnapShot);
            rootItems.Add(VEItemType.DWDataBase);
            rootItems.Add(VEItemType.DWProc);
            rootItems.Add(VEItemType.DWSQL);
            rootItems.Add(VEItemType.DWServer);
            rootItems.Add(VEItemType.DWWeb);
            rootItems.Add(VEItemType.DWTask);
            rootItems.Add(VEItemType.PBDWTable);

            rootItems.Add(VEItemType.CS_Indexer);
            rootItems.Add(VEItemType.NetPackage);
            rootItems.Add(VEItemType.CS_Property);
        }
        /// <summary>
        /// Returns one warning item when no source comparison is configured, and an empty list
        /// otherwise. In the second case it also renames the macro after the configured pairs; for
        /// example, pairs A to B and C to D give the name "A to B , C to D".
        /// </summary>
        public List<VEItemUI> CheckIfSourceComparisonExist()
        {
            List<VEItemUI> results = new();
            if (SourceComparisonList.Count == 0)
            {
                VEItemUI warningItem = this.CreateWarningItemCodeCompare();
                results.Add(warningItem);
            }
            if (SourceComparisonList.Count > 0)
            {
                string listSource = string.Empty;
                foreach (var sourceComparison in SourceComparisonList)
                {
                    // The first pair is written without a separator, and each later pair is
                    // appended after " , ".
                    if (string.IsNullOrEmpty(listSource)) { listSource += $"{sourceComparison.Source.Name} to {sourceComparison.Target.Name}"; }
                    else { listSource = $"{listSource} , {sourceComparison.Source.Name + " to " + sourceComparison.Target.Name}"; }
                }
                // Name is overwritten on every call, so it always reflects the current comparison
                // list.
                this.Name = listSource;
            }
            return results;
        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Defers to the base class check unchanged.
            return base.CanSupportedVeItem(veItem);
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var filterOption = (CodeCompareFilterParameter)Parameters;
            // The comparison-list check runs first and sets Name as a side effect; the database
            // work only happens after it passes.
            List<VEItemUI> warnings = CheckIfSourceComparisonExist();
            if (0 < warnings.Count)
                return warnings;
            // The presence check runs only once comparisons exist, and it may open a connection.
            List<VEItemUI> presencesWarnings = CheckIdItemPresentInSourceTarget(veitem);
            if (0 < presencesWarnings.Count)
                return presencesWarnings;

            return GetResult(veitem);
        }
        private List<VEItemUI> CheckIdItemPresentInSourceTarget(VEItemUI veitem)
        {
            List<VEItemUI> results = new List<VEItemUI>();
            // The root path and the types in rootItems return no warnings without opening a
            // connection.
            if (veitem.HierarchyId == @"/" || rootItems.Contains(veitem.Type))
                return results;
            using (SqlConnection conn = GetNewConnection())
            {
                bool isPresentSource = this.ItemPresentInSource(conn, veitem);
                bool isPresentTarget = this.ItemPresentInTarget(conn, veitem);
                // A warning is raised only when the item is missing from both sides, so being
                // present on either side is enough; both lookups have already run above.
                if (!(isPresentSource | isPresentTarget))
                {
                    VEItemUI warningItem = this.CreateWarningItemNotContainsBySourceTarget();
                    results.Add(warningItem);
                }
            }
            return results;



        }



    }
}
