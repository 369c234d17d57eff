/*
 * Lists the database objects that a naming-convention code rule flagged, limited to the scope of
 * the item the user selected, and labels each with the prefix it should carry.
 * GetResultFromCodeRules chooses one of three SQL queries from the selected item's type and runs
 * it on the supplied connection. It then passes the rows to SetDescription, and for directory
 * selections folds the flat list into a hierarchy. The prefix texts come from one
 * VETSQLRule86Parameters object. ValidateFileNamingConventions applies the same labels, but first
 * drops any item whose bracket-stripped name already starts with its required prefix.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeReview
{
    public class GetNamingConventions : VETSQLMacroBase
    {
        /// <summary>
        /// Passes the macro key, the CodeReview macro type, an empty item-type array and null to
        /// the base; what each argument means is defined by VETSQLMacroBase.
        /// </summary>
        public GetNamingConventions()
            : base("TS_GetNamingConventions", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        #region Overrides
        /// <summary>
        /// Supplies the SQL icon shown for this macro.
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.ve_sql;
        }

        public override void ChangeProject()
        {
            base.ChangeProject();
        }

        /// <summary>
        /// Parser id of the rule item that every query below joins against. It is substituted as
        /// {1} inside single quotes, so it must not itself contain a quote.
        /// </summary>
        private string GetNamingConventionsCodeRuleParserId()
        {
            return "VETSQLRule86";
        }

        /// <summary>
        /// Builds and runs the query for items linked to the naming rule within the scope of
        /// veitem, labels them, and reshapes them for directory selections. CancelToken is checked
        /// before any work and again just before the query runs.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn, VETSQLRule86Parameters namingParameters)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            CancelToken.ThrowIfCancellationRequested();

            string sSQLRequestUI = string.Empty;
            bool queryByType = false;

            // Root nodes of these six object kinds are scoped by item type rather than by position
            // in the tree; any other item is scoped by its hierarchy id.
            if (veitem.Type == VEItemType.TSRootTrigger
                || veitem.Type == VEItemType.TSRootProcedure
                || veitem.Type == VEItemType.TSRootFunction
                || veitem.Type == VEItemType.TS_TableTypes
                || veitem.Type == VEItemType.TSRootSequence
                || veitem.Type == VEItemType.TSRootView)
            {
                queryByType = true;
            }

            // Progress advances twice on the type path and three times on the hierarchy path,
            // because the else branch adds one more step.
            IVEProgressReporterHelper.SetIncrease(Progress);

            if (queryByType)
            {
                List<VEMacroSQLQueryParameter> veMacroSQLQueryParameterList = new List<VEMacroSQLQueryParameter>();
                // Maps each root to the concrete type of its children, e.g. TSRootProcedure yields
                // the integer value of TS_Procedure as text, which is bound to #VeItemType.
                // Exactly one branch matches, since queryByType is set only for these six types.
                if (veitem.Type == VEItemType.TSRootFunction)
                {
                    veMacroSQLQueryParameterList.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Function)));
                }
                else if (veitem.Type == VEItemType.TSRootProcedure)
                {
                    veMacroSQLQueryParameterList.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Procedure)));
                }
                else if (veitem.Type == VEItemType.TSRootTrigger)
                {
                    veMacroSQLQueryParameterList.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Trigger)));
                }
                else if (veitem.Type == VEItemType.TS_TableTypes)
                {
                    veMacroSQLQueryParameterList.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Type)));
                }
                else if (veitem.Type == VEItemType.TSRootSequence)
                {
                    veMacroSQLQueryParameterList.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_Sequence)));
                }
                else if (veitem.Type == VEItemType.TSRootView)
                {
                    veMacroSQLQueryParameterList.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.TS_View)));
                }


                sSQLRequestUI = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                    FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                    JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                    JOIN  [dbo].[VeItem_{0}] as I WITH (NOLOCK) on I.Id = VELinks.Source_Id
	                Where VeItemCodeRule.ParserId = '{1}'
                    AND VELinks.VeLinkType_Id = {2}
                    AND I.VeItemType_Id = #VeItemType
                    ORDER BY I.DisplayIcon, I.Name";

                // Only {0} to {2} occur in this text, so three arguments suffice. The #VeItemType
                // token is left for PrepareSQLQuery together with the parameter list built above.
                sSQLRequestUI = string.Format(sSQLRequestUI, AnalyseId, GetNamingConventionsCodeRuleParserId(), 80001);
                sSQLRequestUI = PrepareSQLQuery(sSQLRequestUI, veMacroSQLQueryParameterList);
            }
            else
            {
                // Default scope: flagged items whose hierarchyid lies under the selected item. SQL
                // Server's IsDescendantOf also returns 1 for the node itself, so the selected item
                // can appear in the result.
                sSQLRequestUI = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                                FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                                JOIN  [dbo].[VeItem_{0}] as I WITH (NOLOCK) on I.Id = VELinks.Source_Id                              
                                Where VeItemCodeRule.ParserId = '{1}'
                                AND VELinks.VeLinkType_Id = {2}
                                AND I.Id.IsDescendantOf('{3}') = 1
                                ORDER BY I.VeItemType_Id, I.Name";

                // A directory is scoped through its files instead. A flagged item is kept when
                // some TS_File item below the directory shares its SourceCodeExtracted_Id. The
                // #VEItemType.TS_File token stays in the text handed to PrepareSQLQuery, which
                // gets no parameter list here.
                if (veitem.Type == VEItemType.TSVETS_Directory)
                {
                    sSQLRequestUI = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                                FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                                JOIN  [dbo].[VeItem_{0}] as I WITH (NOLOCK) on I.Id = VELinks.Source_Id   
	                            INNER JOIN [dbo].[VeItem_{0}] VETSFiles WITH (NOLOCK) 
		                            ON I.SourceCodeExtracted_Id = VETSFiles.SourceCodeExtracted_Id
		                            AND VETSFiles.VeItemType_Id = #VEItemType.TS_File AND VETSFiles.Id.IsDescendantOf('{3}') = 1                           
                                Where VeItemCodeRule.ParserId = '{1}'
                                AND VELinks.VeLinkType_Id = {2}   
                                ORDER BY I.VeItemType_Id, I.Name";
                }
                

                IVEProgressReporterHelper.SetIncrease(Progress);

                // Both hierarchy texts use {0} to {3}. HierarchyId is inserted as a quoted string
                // literal, which SQL Server converts for IsDescendantOf.
                sSQLRequestUI = string.Format(sSQLRequestUI, AnalyseId, GetNamingConventionsCodeRuleParserId(), 80001, veitem.HierarchyId);
                sSQLRequestUI = PrepareSQLQuery(sSQLRequestUI);
            }

            CancelToken.ThrowIfCancellationRequested();

            // Runs the chosen query on conn; the list it returns replaces the empty one created at
            // the top.
            result = ((IVEMacroBase)this).ExecuteQuery(conn, sSQLRequestUI, false);

            // Labels are applied to the flat rows before any hierarchy transform.
            SetDescription(conn, result, veitem, namingParameters);

            IVEProgressReporterHelper.SetIncrease(Progress);

            // Only TS_FilesInDirectory and TSVETS_Directory selections are reshaped into a tree;
            // every other selection returns the flat list in query order.
            if (veitem.Type == VEItemType.TS_FilesInDirectory || veitem.Type == VEItemType.TSVETS_Directory)
            {
                result = ((IVEMacroBase)this).TransformListToHierarchy(conn, result);
            }
            return result;
        }

        /// <summary>
        /// Sets DescriptionDisplay on each row to "Prefix &lt;p&gt; required", choosing p by item
        /// type, e.g. a TS_Procedure row gets StoredProcedurePrefix. Index rows are picked by
        /// DisplayIcon instead, and their icon is also replaced with TS_IndexOnTable. Rows matching
        /// no case keep their description. conn and veitem are not read.
        /// </summary>
        private void SetDescription(SqlConnection conn, List<VEItemUI> result, VEItemUI veitem, VETSQLRule86Parameters parameters)
        {
            result.FindAll(X => X.Type == VEItemType.TS_Function).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.FunctionPrefix} required");
            result.FindAll(X => X.Type == VEItemType.TS_Procedure).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.StoredProcedurePrefix} required");
            result.FindAll(X => X.Type == VEItemType.TS_View).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.ViewPrefix} required");
            result.FindAll(X => X.Type == VEItemType.TS_Sequence).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.SequencePrefix} required");
            result.FindAll(X => X.Type == VEItemType.TS_Type).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.TypePrefix} required");
            result.FindAll(X => X.Type == VEItemType.TS_Trigger).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.TriggerPrefix} required");            
            result.FindAll(X => X.Type == VEItemType.TS_Primary_Key).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.PrimaryKey} required");
            result.FindAll(X => X.Type == VEItemType.TS_Foreign_Key).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.ForeignKey} required");
            result.FindAll(X => X.Type == VEItemType.TS_Unique_Key).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.UniqueKey} required");

            //Index
            result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_CLUSTERED_INDEX).ForEach(X => 
            {
                X.DescriptionDisplay = $"Prefix {parameters.PrimaryKeyClusteredIndex} required";
                X.DisplayIcon = VEDisplayIconType.TS_IndexOnTable;
            });

            result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_NONCLUSTERED_INDEX).ForEach(X => 
            {
                X.DescriptionDisplay = $"Prefix {parameters.UniqueNonclusteredIndex} required";
                X.DisplayIcon = VEDisplayIconType.TS_IndexOnTable;
            });

            result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_NONCLUSTERED_INDEX).ForEach(X => 
            {
                X.DescriptionDisplay = $"Prefix {parameters.NonuniqueNonclusteredIndex} required";
                X.DisplayIcon = VEDisplayIconType.TS_IndexOnTable;
            });
        }

        /// <summary>
        /// Works like SetDescription, but for each kind it first removes rows whose name, with
        /// leading '[' and trailing ']' trimmed, starts with that kind's prefix, ignoring case. It
        /// then labels what remains. Example: with a StoredProcedurePrefix of usp, a TS_Procedure
        /// named [uspLoad] trims to uspLoad and is removed, while LoadData stays and is labelled
        /// "Prefix usp required".
        /// </summary>
        private void ValidateFileNamingConventions(SqlConnection conn, List<VEItemUI> result, VEItemUI veitem, VETSQLRule86Parameters parameters)
        {
            // Removal must precede the labelling of the same kind so that only items breaking the
            // convention get labelled. An empty prefix matches every name, so all rows of that
            // kind are removed; a null prefix makes StartsWith throw ArgumentNullException.
            result.RemoveAll(X => X.Type == VEItemType.TS_Function && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.FunctionPrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Function).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.FunctionPrefix} required");
            result.RemoveAll(X => X.Type == VEItemType.TS_Procedure && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.StoredProcedurePrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Procedure).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.StoredProcedurePrefix} required");
            result.RemoveAll(X => X.Type == VEItemType.TS_View && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.ViewPrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_View).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.ViewPrefix} required");
            result.RemoveAll(X => X.Type == VEItemType.TS_Sequence && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.SequencePrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Sequence).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.SequencePrefix} required");

            // Table types and triggers follow the same remove-then-label pattern, with TypePrefix
            // and TriggerPrefix.
            result.RemoveAll(X => X.Type == VEItemType.TS_Type && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.TypePrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Type).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.TypePrefix} required");
            result.RemoveAll(X => X.Type == VEItemType.TS_Trigger && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.TriggerPrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Trigger).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.TriggerPrefix} required");

            // Primary, foreign and unique keys are matched by item type, each against its own
            // prefix field.
            result.RemoveAll(X => X.Type == VEItemType.TS_Primary_Key && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.PrimaryKey, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Primary_Key).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.PrimaryKey} required");
            result.RemoveAll(X => X.Type == VEItemType.TS_Foreign_Key && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.ForeignKey, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Foreign_Key).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.ForeignKey} required");
            result.RemoveAll(X => X.Type == VEItemType.TS_Unique_Key && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.UniqueKey, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Unique_Key).ForEach(X => X.DescriptionDisplay = $"Prefix {parameters.UniqueKey} required");

            // Index
            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_CLUSTERED_INDEX && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.PrimaryKeyClusteredIndex, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_CLUSTERED_INDEX).ForEach(X => 
            { X.DescriptionDisplay = $"Prefix {parameters.PrimaryKeyClusteredIndex} required";
                X.DisplayIcon = VEDisplayIconType.TS_IndexOnTable;
            });

            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_NONCLUSTERED_INDEX && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.UniqueNonclusteredIndex, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_NONCLUSTERED_INDEX).ForEach(X => 
            { X.DescriptionDisplay = $"Prefix {parameters.UniqueNonclusteredIndex} required"; 
                X.DisplayIcon = VEDisplayIconType.TS_IndexOnTable;
            });

            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_NONCLUSTERED_INDEX && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.NonuniqueNonclusteredIndex, StringComparison.InvariantCultureIgnoreCase));            
            result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_NONCLUSTERED_INDEX).ForEach(X =>
            {
                X.DescriptionDisplay = $"Prefix {parameters.NonuniqueNonclusteredIndex} required";
                X.DisplayIcon = VEDisplayIconType.TS_IndexOnTable;
            });
        }
        #endregion
    }
}
