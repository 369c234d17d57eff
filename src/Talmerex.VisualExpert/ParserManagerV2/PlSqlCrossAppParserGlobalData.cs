/*
 * Reuses the SQL Server cross-application data for PL/SQL, with thin wrappers that pin the
 * language to Pl_Sql. FillResult builds an instance from parser data, fills it, and then adds
 * every global declaration.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.VERuleEngine;
using System.Collections;

namespace Talmerex.VisualExpert.ParserManagerV2 {
    public class PlSqlCrossAppParserGlobalData : SqlServerCrossAppParserGlobalData {
        public PlSqlCrossAppParserGlobalData(PlSqlParserGlobalData data, AnalyzeSetup analyzeInfo)
            : base(data, analyzeInfo) {
        }
        public PlSqlCrossAppParserGlobalData() {
        }

        public Dictionary<string, List<VESqlServerItem>> GetItemsByType(VEItemType type) {
            return base.GetItemsByType(type);
        }
        
        public void Fill(PlSqlParserGlobalData data) {
            base.Fill(data);
        }
        
        public void GenerateHierarchyIds() {
            GenerateHierarchyIds(VELanguage.Pl_Sql);
        }

        /// <summary>
        /// The language argument is ignored; recording always uses Pl_Sql with false as the third
        /// argument.
        /// </summary>
        public void Record(IVEProvider Engine, VELanguage language) {
            Record(Engine,VELanguage.Pl_Sql,false);
        }


        bool HasPreviousResults() {
            return AnalysisResults != null && AnalysisResults.Count > 0;
        }

        /// <summary>
        /// The order is construction, then Fill, then FillItemsAll over the global declarations.
        /// </summary>
        public static PlSqlCrossAppParserGlobalData FillResult(PlSqlParserGlobalData Data, AnalyzeSetup setup) {
            PlSqlCrossAppParserGlobalData result = new PlSqlCrossAppParserGlobalData(Data,setup);
            result.Fill(Data);
            result.FillItemsAll(Data.GlobalDeclarations.Values);
            return result;
        }

        public void FillItemsAll(IEnumerable<VESqlServerItem> items) {
            base.FillItemsAll(items);
        }
        /// <summary>
        /// Forwards to the two-argument overload, passing true.
        /// </summary>
        public void FillItemsAll(List<VEParserItemBase> items) {
            FillItemsAll(items, true);
        }
    }


}
