/*
 * Reports T-SQL objects under a root node whose names lack the prefix configured for their kind.
 * GetResultCore loads the prefix settings, opens one connection and picks one of two paths. When
 * the code rule with parser id VETSQLRule86 is enabled, GetResultFromCodeRules reads the items
 * already linked to that rule, and SetDescription only labels them. Otherwise a direct query loads
 * every item of the child kind, and ValidateFileNamingConventions drops those whose names already
 * carry the prefix before labelling the rest. Both paths map the root type to one child item type
 * and order rows by DisplayIcon, then Name.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeReview
{
    public class GetNamingConventionsAtRoot : VETSQLMacroBase
    {
        /// <summary>
        /// Registers under the key TS_GetNamingConventionsAtRoot as a code-review macro with an
        /// empty array of item types.
        /// </summary>
        public GetNamingConventionsAtRoot()
            : base("TS_GetNamingConventionsAtRoot", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        // -------------------------------------
        // Section : "Methods"
        // -------------------------------------

        protected override Bitmap InitImg()
        {
            return Img.ve_sql;
        }

        public override void ChangeProject()
        {
            base.ChangeProject();
        }

        #region CanSupportedVeItem
        public override bool CanSupportedVeItem(VEItemUI? veItem)
        {
            // Always false, whatever item is passed, so this check accepts no item.
            return false;
        }
        #endregion
        #region GetResultCore(1)
        /// <summary>
        /// Retourne les resultats de la macro.
        /// </summary>
        /// <param name="veitem">VEItem sur lequel applique la macro.</param>
        /// <returns>Resultats de la macro.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI? veitem)
        {
            // The prefix settings are read once, before the connection opens, and passed to
            // whichever path runs, so both paths label items from the same configuration.
            VETSQLRule86Parameters namingParameters = Engine.GetTSQLNamingConventionConfig();
            List<VEItemUI> result = new List<VEItemUI>();
            // On the direct path progress advances three times: here, after building the query,
            // and before returning. On the code-rule path it advances here and once more inside
            // GetResultFromCodeRules.
            IVEProgressReporterHelper.SetIncrease(Progress);

            using (var conn = GetNewConnection())
            {
                // Returning from inside the using block still disposes the connection, after
                // GetResultFromCodeRules has finished with it.
                if (true == IsCodeRuleEnable(conn, GetNamingConventionsCodeRuleParserId()))
                {
                    return GetResultFromCodeRules(veitem, conn, namingParameters);
                }

                CancelToken.ThrowIfCancellationRequested();

                List<VEMacroSQLQueryParameter> parameters = new List<VEMacroSQLQueryParameter>();
                // veitem must be non-null here, since its Type is read without a check. Each root
                // kind maps to its child item type, passed as text; for example a TSRootProcedure
                // node sets #VeItemType to the integer value of TS_Procedure converted to a
                // string.
                if (VEItemType.TSRootSequence == veitem.Type)
                {
                    parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Sequence)));
                }
                else if (VEItemType.TSRootFunction == veitem.Type)
                {
                    parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Function)));
                }
                else if (VEItemType.TSRootProcedure == veitem.Type)
                {
                    parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Procedure)));
                }
                else if (VEItemType.TSRootTrigger == veitem.Type)
                {
                    parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Trigger)));
                }
                else if (VEItemType.TSRootType == veitem.Type)
                {
                    parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Type)));
                }
                else if (VEItemType.TSRootView == veitem.Type)
                {
                    parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_View)));
                }
                // {0} picks the VeItem table for this AnalyseId and #VeItemType narrows rows to
                // the chosen kind. The SourceCodeExtracted_Id > -1 test keeps only rows whose
                // value is above -1, and NOLOCK reads without waiting on locks.
                string query = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                                FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)
                                WHERE I.SourceCodeExtracted_Id > -1
	                                AND I.VeItemType_Id = #VeItemType
                                ORDER BY I.DisplayIcon, I.Name";

                IVEProgressReporterHelper.SetIncrease(Progress);
                // string.Format runs before PrepareSQLQuery so the table name is fixed first. The
                // query text holds no other braces, which string.Format would reject unless they
                // were doubled.
                query = string.Format(query, AnalyseId);
                query = VEMacroBase.PrepareSQLQuery(query, parameters);

                CancelToken.ThrowIfCancellationRequested();

                // The query returns every item of the chosen kind, compliant or not; the prefix
                // check happens afterwards, in memory and in place on this list.
                result = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());
                ValidateFileNamingConventions(conn, result, veitem, namingParameters);
            }
            IVEProgressReporterHelper.SetIncrease(Progress);
            // On this path the list holds only items that failed the prefix check, each labelled
            // with the prefix it needs.
            return result;
        }


        private string GetNamingConventionsCodeRuleParserId()
        {
            // Both IsCodeRuleEnable and the code-rule query use this parser id to find the rule's
            // item.
            return "VETSQLRule86";
        }

        /// <summary>
        /// This path does no name check itself; it relies on the rule's links. It reads every item
        /// of the chosen kind linked to the rule item and only sets their descriptions.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn, VETSQLRule86Parameters namingParameters)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            CancelToken.ThrowIfCancellationRequested();

            List<VEMacroSQLQueryParameter> parameters = new List<VEMacroSQLQueryParameter>();
            // This is the same root-to-child mapping as in GetResultCore, so a change to one copy
            // has to be repeated in the other.
            if (VEItemType.TSRootSequence == veitem.Type)
            {
                parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Sequence)));
            }
            else if (VEItemType.TSRootFunction == veitem.Type)
            {
                parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Function)));
            }
            else if (VEItemType.TSRootProcedure == veitem.Type)
            {
                parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Procedure)));
            }
            else if (VEItemType.TSRootTrigger == veitem.Type)
            {
                parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Trigger)));
            }
            else if (VEItemType.TSRootType == veitem.Type)
            {
                parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Type)));
            }
            else if (VEItemType.TSRootView == veitem.Type)
            {
                parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_View)));
            }
            // The rule item is the VeItem whose ParserId matches. Links of type {2} whose
            // Destination_Id is that rule item lead back, through Source_Id, to the flagged items
            // I, which are then narrowed to the chosen kind.
            string query = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                    FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                    JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                    JOIN  [dbo].[VeItem_{0}] as I WITH (NOLOCK) on I.Id = VELinks.Source_Id
                    Where VeItemCodeRule.ParserId = '{1}'
                    AND VELinks.VeLinkType_Id = {2}
	                AND I.VeItemType_Id = #VeItemType
                    ORDER BY I.DisplayIcon, I.Name";
            IVEProgressReporterHelper.SetIncrease(Progress);
            // The placeholders are filled as follows: {0} is AnalyseId, {1} the parser id and {2}
            // the link type 80001. The #VeItemType parameter list is handed to PrepareSQLQuery
            // afterwards.
            query = string.Format(query, AnalyseId, GetNamingConventionsCodeRuleParserId(), 80001);
            query = VEMacroBase.PrepareSQLQuery(query, parameters);

            CancelToken.ThrowIfCancellationRequested();
            result = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());
            // No rows are removed here; every row returned is kept and only labelled.
            SetDescription(conn, result, veitem, namingParameters);
            return result;
        }

        /// <summary>
        /// Labels each item with the prefix for its kind; for example a TS_Function item with
        /// FunctionPrefix "fn_" gets "Prefix fn_ required". Items of a kind not listed keep their
        /// description. The query restricts rows to one kind, so typically only one of these nine
        /// assignments takes effect.
        /// </summary>
        private void SetDescription(SqlConnection conn, List<VEItemUI> result, VEItemUI veitem, VETSQLRule86Parameters parameters)
        {
            // Type VE function
            result.FindAll(X => X.Type == VEItemType.TS_Function).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.FunctionPrefix));
            result.FindAll(X => X.Type == VEItemType.TS_Procedure).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.StoredProcedurePrefix));
            result.FindAll(X => X.Type == VEItemType.TS_View).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.ViewPrefix));
            result.FindAll(X => X.Type == VEItemType.TS_Sequence).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.SequencePrefix));
            result.FindAll(X => X.Type == VEItemType.TS_Type).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.TypePrefix));
            result.FindAll(X => X.Type == VEItemType.TS_Trigger).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.TriggerPrefix));

            // The key kinds take their prefix text from the PrimaryKey, ForeignKey and UniqueKey
            // settings.
            result.FindAll(X => X.Type == VEItemType.TS_Primary_Key).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.PrimaryKey));
            result.FindAll(X => X.Type == VEItemType.TS_Foreign_Key).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.ForeignKey));
            result.FindAll(X => X.Type == VEItemType.TS_Unique_Key).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.UniqueKey));
        }

        /// <summary>
        /// Filters in place, one kind at a time. It first removes items whose name already starts
        /// with that kind's prefix, then labels the remaining items of that kind as violations.
        /// Removing first is what keeps compliant items from being labelled.
        /// </summary>
        private void ValidateFileNamingConventions(SqlConnection conn, List<VEItemUI> result, VEItemUI veitem, VETSQLRule86Parameters parameters)
        {

            // Type VE function
            result.RemoveAll(X => X.Type == VEItemType.TS_Function && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.FunctionPrefix, StringComparison.InvariantCultureIgnoreCase));
            // Example with FunctionPrefix "fn_": "[fn_Total]" trims to "fn_Total" and was removed
            // above, and so was "[FN_Total]" because case is ignored. "[Total]" stays and gets
            // "Prefix fn_ required". TrimStart and TrimEnd strip every leading '[' and trailing
            // ']', not only one.
            result.FindAll(X => X.Type == VEItemType.TS_Function).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.FunctionPrefix));


            // Stored procedures follow the same remove-then-label order, using
            // StoredProcedurePrefix.
            result.RemoveAll(X => X.Type == VEItemType.TS_Procedure && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.StoredProcedurePrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Procedure).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.StoredProcedurePrefix));


            result.RemoveAll(X => X.Type == VEItemType.TS_View && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.ViewPrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_View).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.ViewPrefix));


            result.RemoveAll(X => X.Type == VEItemType.TS_Sequence && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.SequencePrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Sequence).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.SequencePrefix));


            result.RemoveAll(X => X.Type == VEItemType.TS_Type && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.TypePrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Type).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.TypePrefix));


            result.RemoveAll(X => X.Type == VEItemType.TS_Trigger && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.TriggerPrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Trigger).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.TriggerPrefix));



            // Key names are compared with the PrimaryKey, ForeignKey and UniqueKey settings in the
            // same case-insensitive, bracket-trimmed way.
            result.RemoveAll(X => X.Type == VEItemType.TS_Primary_Key && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.PrimaryKey, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Primary_Key).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.PrimaryKey));

            result.RemoveAll(X => X.Type == VEItemType.TS_Foreign_Key && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.ForeignKey, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Foreign_Key).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.ForeignKey));

            result.RemoveAll(X => X.Type == VEItemType.TS_Unique_Key && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.UniqueKey, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Unique_Key).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.UniqueKey));

        }


        #endregion
    }
}
