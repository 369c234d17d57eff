/*
 * Lists database objects of one item type whose names lack the prefix configured for their kind.
 * GetResultCore loads the naming configuration, queries the per-analysis item table for rows of
 * ItemType, and hands the list to ValidateFileNamingConventions. That method removes each
 * conforming item and labels each remaining one with the prefix it needs. Subclasses must call
 * SetItemType before the base GetResultCore, because ItemType is instance state read while the
 * query is built; left unset, it holds default(VEItemType). Progress is advanced three times per
 * run.
 */
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeReview.Documentation
{
    /// <summary>
    /// Abstract base: the query and the prefix checks live here, and each subclass only chooses the
    /// item type.
    /// </summary>
    public abstract class GetNamingConventionsBase : VETSQLMacroBase
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Registers as a Documentation macro with the given id and item types;
        /// RemoveMacroParameterPathFile runs after the base constructor has finished its setup.
        /// </summary>
        public GetNamingConventionsBase(string id, VEItemType[] supportedVEItems)
            : base(id, VEMacroType.Documentation, supportedVEItems, null)
        {
            RemoveMacroParameterPathFile();
        }

        protected override Bitmap InitImg()
        {
            return Img.PL_SQL;
        }

        /// <summary>
        /// Returns false for every veItem, whatever its type.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        #endregion

        #region METHODS

        public override void ChangeProject()
        {
            base.ChangeProject();
        }

        /// <summary>
        /// Each subclass calls this at the start of GetResultCore; the value stays on the instance
        /// until the next call.
        /// </summary>
        internal void SetItemType(VEItemType itemType)
        {
            ItemType = itemType;
        }

        public VEItemType ItemType { get; set; }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Holds one prefix per object kind; this same instance is passed on to the validation
            // step.
            VETSQLRule86Parameters naming = Engine.GetTSQLNamingConventionConfig();
            List<VEItemUI> result= [];

            // First of three progress steps (here, after building the query, and before
            // returning), matching TotalStepDefault = 3 in the subclasses.
            IVEProgressReporterHelper.SetIncrease(Progress);

            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();

                List<VEMacroSQLQueryParameter> parameters = [];
                // The item type is sent as its integer enum value in text form, so a value of 5
                // becomes "5" for the #VeItemType placeholder.
                parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)ItemType)));

                // Rows with SourceCodeExtracted_Id of -1 or less are excluded. {0} is filled with
                // AnalyseId, so for AnalyseId 12 the table becomes [dbo].[VeItem_12]. Rows come
                // ordered by icon, then by name.
                string query = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)
                WHERE I.SourceCodeExtracted_Id > -1
	                AND I.VeItemType_Id = #VeItemType
                ORDER BY I.DisplayIcon, I.Name";


                IVEProgressReporterHelper.SetIncrease(Progress);
                query = String.Format(query, AnalyseId);
                // PrepareSQLQuery receives the query with the table name already in place, along
                // with the #VeItemType parameter list.
                query = PrepareSQLQuery(query, parameters);

                // Checked again before the query runs, so a cancel during preparation stops the
                // run before any query is sent.
                CancelToken.ThrowIfCancellationRequested();

                result = this.ExecuteQuery(conn, query,false);

                // Validation edits result in place, so the list returned below holds only the
                // items that break the convention.
                ValidateFileNamingConventions(conn, result,veitem,naming);
            }

            IVEProgressReporterHelper.SetIncrease(Progress);
            return result;
        }

        /// <summary>
        /// Each block works in two passes on the same list. RemoveAll drops items whose name, with
        /// leading '[' and trailing ']' stripped, starts with the kind's prefix, ignoring case;
        /// FindAll then sets DescriptionDisplay on the survivors of that kind. With prefix "usp_",
        /// "[USP_Load]" is removed and "[LoadData]" gets "Prefix usp_ required". An empty prefix
        /// matches every name, so every item of that kind is removed.
        /// </summary>
        private void ValidateFileNamingConventions(SqlConnection conn,
                     List<VEItemUI> result, VEItemUI veitem, VETSQLRule86Parameters parameters)
        {
            //Function validation
            result.RemoveAll(X=>X.Type==VEItemType.TS_Function
            && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.FunctionPrefix,StringComparison.InvariantCultureIgnoreCase));
            // Only items of this kind left after RemoveAll get the message.
            result.FindAll(X=>X.Type==VEItemType.TS_Function).ForEach(X =>
            X.DescriptionDisplay = $"Prefix {parameters.FunctionPrefix} required"
            );

            //StoredProcedure validation
            result.RemoveAll(X => X.Type == VEItemType.StoredProcedure
            && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.StoredProcedurePrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.StoredProcedure).ForEach(X =>
            X.DescriptionDisplay = $"Prefix {parameters.StoredProcedurePrefix} required"
            );

            //View validation
            result.RemoveAll(X => X.Type == VEItemType.View
            && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.ViewPrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.View).ForEach(X =>
            X.DescriptionDisplay = $"Prefix {parameters.ViewPrefix} required"
            );

            //Sequence validation
            result.RemoveAll(X => X.Type == VEItemType.TS_Sequence
            && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.SequencePrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Sequence).ForEach(X =>
            X.DescriptionDisplay = $"Prefix {parameters.SequencePrefix} required"
            );

            //Type validation
            result.RemoveAll(X => X.Type == VEItemType.TS_Type
            && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.TypePrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Type).ForEach(X =>
            X.DescriptionDisplay = $"Prefix {parameters.TypePrefix} required"
            );

            //Trigger validation
            result.RemoveAll(X => X.Type == VEItemType.Trigger
            && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.TriggerPrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.Trigger).ForEach(X =>
            X.DescriptionDisplay = $"Prefix {parameters.TriggerPrefix} required"
            );

            //Primary Key
            result.RemoveAll(X => X.Type == VEItemType.TS_Primary_Key
            && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.PrimaryKey, StringComparison.InvariantCultureIgnoreCase));
            // Key blocks use the PrimaryKey, ForeignKey and UniqueKey settings themselves as the
            // prefixes.
            result.FindAll(X => X.Type == VEItemType.TS_Primary_Key).ForEach(X =>
            X.DescriptionDisplay = $"Prefix {parameters.PrimaryKey} required"
            );


            //Foreign Key
            result.RemoveAll(X => X.Type == VEItemType.TS_Foreign_Key
            && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.ForeignKey, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Foreign_Key).ForEach(X =>
            X.DescriptionDisplay = $"Prefix {parameters.ForeignKey} required"
            );

            //Unique Key
            result.RemoveAll(X => X.Type == VEItemType.TS_Unique_Key
            && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.UniqueKey, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.TS_Unique_Key).ForEach(X =>
            X.DescriptionDisplay = $"Prefix {parameters.UniqueKey} required"
            );

            //Primary Key Clustered Index
            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_CLUSTERED_INDEX//VEDisplayIconType 7055 For CLUSTERED INDEX
            && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.PrimaryKeyClusteredIndex, StringComparison.InvariantCultureIgnoreCase));
            // Index blocks match on DisplayIcon instead of Type. Clustered survivors are switched
            // to TS_UNIQUE_INDEX, so the next block also tests them against
            // UniqueNonclusteredIndex and may remove them or overwrite their description.
            // Reordering these blocks changes the result.
            result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_CLUSTERED_INDEX//VEDisplayIconType 7055 For CLUSTERED INDEX
            ).ForEach(X =>
            {
                X.DescriptionDisplay = $"Prefix {parameters.PrimaryKeyClusteredIndex} required";
                X.DisplayIcon = VEDisplayIconType.TS_UNIQUE_INDEX;
            }
            );

            //Unique Nonclustered Index
            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_UNIQUE_INDEX
            && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.UniqueNonclusteredIndex, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_UNIQUE_INDEX
            ).ForEach(X =>
            {
                X.DescriptionDisplay = $"Prefix {parameters.UniqueNonclusteredIndex} required";
                X.DisplayIcon = VEDisplayIconType.TS_UNIQUE_INDEX;
            }
            );

            //Nonunique Nonclust Index
            result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_NONCLUSTERED_INDEX
            && X.Name.TrimStart('[').TrimEnd(']').StartsWith(parameters.NonuniqueNonclusteredIndex, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_NONCLUSTERED_INDEX
            ).ForEach(X =>
            {
                X.DescriptionDisplay = $"Prefix {parameters.NonuniqueNonclusteredIndex} required";
                // Nonclustered survivors also end up with TS_UNIQUE_INDEX; as this is the last
                // block, they are not tested again.
                X.DisplayIcon = VEDisplayIconType.TS_UNIQUE_INDEX;
            }
            );
        }
        #endregion
    }
}
