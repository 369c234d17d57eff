/*
 * Base for code-comparison macros that check items of one analysis against a second analysis.
 * GetResultCore first rejects a missing or self-referencing comparison with a single warning item.
 * It then asks UseHash whether the hash-based algorithm can run, and hands off to one of the two
 * abstract algorithms that subclasses supply. The hash decision is cached in a private context
 * keyed by the last pair of analysis ids, so the database is queried again only when either id
 * changes.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;

namespace Talmerex.VisualExpert.Macros.Global.CodeCompare
{
    public abstract class CodeCompareBase : CommonMacroBase, IVEMacroComparaison
    {
        #region Constructor

        public CodeCompareBase(string id, VEItemType[] supportedVEItems)
            : base(id, VEMacroType.CodeCompare, supportedVEItems, null)
        {
            // The context starts with both cached ids at -1, so the first UseHash call never
            // matches them and always queries the database.
            Context = new CodeCompareContext();
            SetParam(new CodeCompareFilterParameter());
            this.IsLimitedMacro = true;
        }

        #endregion

        #region Properties

        private CodeCompareContext Context { get; set; }

        #endregion

        #region Inner class

        class CodeCompareContext
        {
            internal CodeCompareContext()
            {
                Checker_AnalyseId = -1;
                Checker_CompareAnalyseId = -1;
            }

            public bool UseHashMacro { get; set; }

            public int Checker_AnalyseId { get; set; }

            public int Checker_CompareAnalyseId { get; set; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Create a clone of the current macro.
        /// </summary>
        public override VEMacroBase Clone()
        {
            CodeCompareBase clone = (CodeCompareBase) base.Clone();
            // The clone receives the same context object, not a copy, so a hash decision cached
            // through either instance is reused by the other.
            clone.Context = Context;
            
            return clone;
        }

        public List<VEItemUI> CheckIfCompareExist()
        {
            List<VEItemUI> listResult = new List<VEItemUI>();
            // A comparison id of 0, or the same id on both sides, leaves nothing to compare; the
            // result is then one warning item, and GetResultCore returns it without running either
            // algorithm.
            if(base.CompareAnalyseId == 0 || base.CompareAnalyseId == base.AnalyseId)
            {
                VEItemUI veItemUI = this.CreateWarningItem();
                listResult.Add(veItemUI);
            }
            return listResult;
        }

        /// <summary>
        /// check if we can use hash or not
        /// </summary>
        /// <returns></returns>
        public bool UseHash()
        {
            // The hash column check runs again only when the analysis pair differs from the last
            // checked pair; for example, two calls with AnalyseId 5 and CompareAnalyseId 7 query
            // once, and a later switch to CompareAnalyseId 8 queries again.
            if (((this.AnalyseId != this.Context.Checker_AnalyseId) || (base.CompareAnalyseId != this.Context.Checker_CompareAnalyseId)))
            {
                using (SqlConnection conn = GetNewConnection())
                {
                    Context.UseHashMacro = this.IsHashColumnExist(conn);
                }
            }

            // Recording the pair after the check is what lets the next call with the same ids
            // return the cached flag without opening a connection.
            Context.Checker_AnalyseId = AnalyseId;
            Context.Checker_CompareAnalyseId = CompareAnalyseId;

            return Context.UseHashMacro;
        }


        /// <summary>
        /// Macro algorithm.
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            CodeCompareFilterParameter parameter = ((CodeCompareFilterParameter)Parameters);
            List<VEItemUI> listResult = CheckIfCompareExist();
            if (0 < listResult.Count)
            {
                return listResult;
            }
            else if (UseHash())
            {
                return GetResultV2_ByHash(veitem);
            }
            else
            {
                return GetResultV1(veitem);
            }
        }

        /// <summary>
        /// Macro algorithm with hash (code is compared by hash on source code)
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public abstract List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem);

        /// <summary>
        /// Macro algorithm with code (code is compared by comparing all lines of code - slower than hash)
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public abstract List<VEItemUI> GetResultV1(VEItemUI veitem);

        #endregion
    }
}
