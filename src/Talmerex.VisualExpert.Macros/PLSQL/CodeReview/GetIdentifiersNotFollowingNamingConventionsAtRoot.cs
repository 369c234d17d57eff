/*
 * Reports PL/SQL identifiers that break naming conventions. It reads, from the per-analysis item
 * and link tables, the items linked to the code-rule item whose parser id is VEPLSQLRULE195, and
 * returns them as a result tree. GetResultFromCodeRules picks an SQL template and a parent item
 * type from the selected item's type. It limits the search to that item's subtree unless its
 * hierarchy id is the root "/", runs the query and passes the rows to SetDescription.
 * SetDescription sets each row's display text from the prefix and suffix settings and drops
 * variables whose names already carry the prefix their parent's kind demands.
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

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeReview
{
    /// <summary>
    /// Code-review macro for the naming-convention rule; CanSupportedVeItem returns false for every
    /// item, and results are built through GetResultFromCodeRules.
    /// </summary>
    public class GetIdentifiersNotFollowingNamingConventionsAtRoot : VEPLSQLMacroBase
    {
        /// <summary>
        /// Registers the macro as a code-review macro for columns, database procedures, functions
        /// and packages.
        /// </summary>
        public GetIdentifiersNotFollowingNamingConventionsAtRoot()
            : base("PL_GetIdentifiersNotFollowingNamingConventionsAtRoot", VEMacroType.CodeReview, new VEItemType[] { VEItemType.Column, VEItemType.DB_Procedure, VEItemType.Function, VEItemType.Package }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.PL_SQL;
        }

        public override void ChangeProject() { base.ChangeProject(); }

        /// <summary>
        /// Returns false whatever item is passed.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        /// <summary>
        /// Fills the {1} slot of every query template, so only links to the code-rule item with
        /// this parser id are read.
        /// </summary>
        private string GetNamingConventionsCodeRuleParserId()
        {
            return "VEPLSQLRULE195";
        }

        /// <summary>
        /// Builds and runs the query for the selected item, labels the rows, then shapes them into
        /// a tree. The base CancelToken is checked before building and again before running the
        /// query, so a cancel stops work before the database is hit.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn, VEPLSQLRule195Parameters namingParameters)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            base.CancelToken.ThrowIfCancellationRequested();

            // Default template: {0} is the analysis suffix of the item and link tables, {2} the
            // code-rule link type and {3} an optional subtree filter. Rows are kept only when the
            // immediate parent has the type given by #VeItemType. ParentId carries that parent's
            // VeItemType_Id, not its Id.
            string query = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, ImmediateParent.VeItemType_Id As ParentId
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as I WITH (NOLOCK) on I.Id = VELinks.Source_Id
                            INNER JOIN [dbo].[VeItem_{0}] as ImmediateParent WITH (NOLOCK) ON I.Id.GetAncestor(1) = ImmediateParent.Id
                                    AND ImmediateParent.VeItemType_Id = #VeItemType
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2}  
                            {3}		
                            ORDER BY I.VeItemType_Id, I.Name";

            // Collects the #VeItemType value for the chosen template; item types with no case
            // below add none.
            List<VEMacroSQLQueryParameter> parameters = new List<VEMacroSQLQueryParameter>();
            switch (veitem.Type)
            {
                // For this type the rows are limited to items whose SourceCodeExtracted_Id matches
                // a PL_File item under @HierarchyId. The template has no {3} slot, so the extra
                // subtree filter built below has no effect here.
                case VEItemType.VEPLPackageE:
                    query = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                                    ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                        ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level, ImmediateParent.VeItemType_Id As ParentId
                                FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                                JOIN  [dbo].[VeItem_{0}] as ve WITH (NOLOCK) on ve.Id = VELinks.Source_Id	                                
                                INNER JOIN [dbo].[VeItem_{0}] VEPLFiles WITH (NOLOCK) 
		                                ON ve.SourceCodeExtracted_Id = VEPLFiles.SourceCodeExtracted_Id
		                                AND VEPLFiles.VeItemType_Id = #VEItemType.PL_File AND VEPLFiles.Id.IsDescendantOf(@HierarchyId) = 1
                                INNER JOIN [dbo].[VeItem_{0}] as ImmediateParent WITH (NOLOCK) ON ve.Id.GetAncestor(1) = ImmediateParent.Id
                                Where VeItemCodeRule.ParserId = '{1}'
                                AND VELinks.VeLinkType_Id = {2}  
                                ORDER BY ve.VeItemType_Id, ve.Name";

                    break;
                // Each case names the type the immediate parent must have, e.g. a Column result
                // must sit directly under a Table.
                case VEItemType.Column:
                    parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.Table)));
                    break;
                case VEItemType.DB_Procedure:
                    parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.PL_Procedure)));
                    break;
                case VEItemType.Function:
                    parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.PL_Function)));
                    break;
                // For a PL_Package the item may sit at any depth below a DB_Package, not only
                // directly under it; the immediate-parent join stays, but only to supply ParentId.
                case VEItemType.PL_Package:
                    query = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, ImmediateParent.VeItemType_Id As ParentId
                                FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                                JOIN  [dbo].[VeItem_{0}] as I WITH (NOLOCK) on I.Id = VELinks.Source_Id
                                INNER JOIN [dbo].[VeItem_{0}] as ParentPackage WITH (NOLOCK) ON I.Id.IsDescendantOf(ParentPackage.Id) = 1
                                    AND ParentPackage.VeItemType_Id = #VeItemType
                                INNER JOIN [dbo].[VeItem_{0}] as ImmediateParent WITH (NOLOCK) ON I.Id.GetAncestor(1) = ImmediateParent.Id
                                Where VeItemCodeRule.ParserId = '{1}'
                                AND VELinks.VeLinkType_Id = {2}    
                                {3}		
                                ORDER BY I.VeItemType_Id, I.Name";

                    parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.DB_Package)));
                    break;
                case VEItemType.Package:
                    parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.Package)));
                    break;
            }

            // Progress is increased once before the query and once after the descriptions are set.
            IVEProgressReporterHelper.SetIncrease(this.Progress);

            string additionalWhere = string.Empty;
            // The root hierarchy id "/" means the whole analysis, so the subtree filter is added
            // only for other ids.
            if(veitem.HierarchyId != "/")
            {
                additionalWhere = " AND I.Id.IsDescendantOf(@HierarchyId) = 1  ";
            }

            // Example: with AnalyseId 12 the templates read [dbo].[VeItem_12] and
            // [dbo].[VeLink_12], and {3} becomes either the empty string or the IsDescendantOf
            // filter.
            query = string.Format(query, this.AnalyseId, GetNamingConventionsCodeRuleParserId(), (int)VELinkType.CodeRule, additionalWhere);

            query = VEMacroBase.PrepareSQLQuery(query, parameters);

            base.CancelToken.ThrowIfCancellationRequested();
            // A null hierarchy id is sent as DBNull so the @HierarchyId parameter is always bound.
            result = this.ExecuteQuery(conn, query, false, true, null, new SqlParameter("@HierarchyId", (object)veitem.HierarchyId ?? DBNull.Value));

            SetDescription(conn, result, namingParameters);

            IVEProgressReporterHelper.SetIncrease(this.Progress);
            // Both package variants build the tree without passing the selected item; the other
            // types pass it to TransformListToHierarchy.
            if (veitem.Type == VEItemType.VEPLPackageE || veitem.Type == VEItemType.PL_Package)
                result = this.TransformListToHierarchy(conn, result);
            else
                result = this.TransformListToHierarchy(conn, result, veitem);

            return result;
        }
        
        /// <summary>
        /// Sets the display text of each returned row from the rule settings and removes variables
        /// that meet their prefix rule. Parameters, constants, cursors, record variables, record
        /// types and table types are all kept and only labelled, whatever their names.
        /// </summary>
        private void SetDescription(SqlConnection conn, List<VEItemUI> result, VEPLSQLRule195Parameters parameters)
        {
            result.FindAll(X => X.Type == VEItemType.PL_Parameter).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.ParameterPrefix));
            result.FindAll(X => X.Type == VEItemType.PL_Constant).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.ConstantPrefix));
            result.FindAll(X => X.Type == VEItemType.PL_Cursor).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.CursorPrefix));
            result.FindAll(X => X.Type == VEItemType.PL_Record_Variable).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.RecordVariablePrefix));
            result.FindAll(X => X.Type == VEItemType.PL_RecordType).ForEach(X => X.DescriptionDisplay = string.Format("Suffix {0} required", parameters.RecordTypeSuffix));
            result.FindAll(X => X.Type == VEItemType.PL_TableType).ForEach(X => X.DescriptionDisplay = string.Format("Suffix {0} required", parameters.TableTypeSuffix));
            
            VEItemType parentVeItemType;
            // Iterates over a FindAll copy, so removing rows from result inside the loop does not
            // disturb the enumeration.
            foreach (VEItemUI veitem in result.FindAll(X => X.Type == VEItemType.PL_Variable))
            {
                // ParentId holds the parent's type id as text; Enum.TryParse also accepts numeric
                // strings, and a variable whose ParentId cannot be parsed stays in the list
                // without a description.
                if (!Enum.TryParse<VEItemType>(veitem.ParentId, true, out parentVeItemType))
                    continue;

                // Variables declared directly in a package, package body or file are global and
                // are checked against GlobalIdentifierPrefix. Variables under any other parent
                // type than those listed here and below are kept unlabelled.
                if (parentVeItemType == VEItemType.DB_Package ||
                    parentVeItemType == VEItemType.DB_PackageBody ||
                    parentVeItemType == VEItemType.PL_File)
                {
                    // The comparison ignores case. Example: with prefix "g_", "G_COUNT" is removed
                    // as compliant, while "counter" stays with "Prefix g_ required".
                    if (veitem.Name.StartsWith(parameters.GlobalIdentifierPrefix, StringComparison.InvariantCultureIgnoreCase))
                        result.Remove(veitem);
                    else
                        veitem.DescriptionDisplay = string.Format("Prefix {0} required", parameters.GlobalIdentifierPrefix);
                }
                else if (parentVeItemType == VEItemType.PL_Procedure ||
                    parentVeItemType == VEItemType.DB_Procedure ||
                    parentVeItemType == VEItemType.DB_Function ||
                    parentVeItemType == VEItemType.PL_Function ||
                    parentVeItemType == VEItemType.Table)
                {
                    // Variables inside procedures, functions or tables are local and are checked
                    // the same way against LocalIdentifierPrefix.
                    if (veitem.Name.StartsWith(parameters.LocalIdentifierPrefix, StringComparison.InvariantCultureIgnoreCase))
                        result.Remove(veitem);
                    else
                        veitem.DescriptionDisplay = string.Format("Prefix {0} required", parameters.LocalIdentifierPrefix);
                }
            }
        }

        /// <summary>
        /// Applies the naming checks to every identifier kind: for each kind, rows whose names
        /// already carry the required prefix or suffix are removed first. The rows that remain are
        /// then labelled with the missing prefix or suffix.
        /// </summary>
        private void ValidateFileNamingConventions(SqlConnection conn, List<VEItemUI> result, VEPLSQLRule195Parameters parameters)
        {
            // Removal runs before labelling, so only non-compliant rows receive a description.
            result.RemoveAll(X => X.Type == VEItemType.PL_Parameter && X.Name.StartsWith(parameters.ParameterPrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.PL_Parameter).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.ParameterPrefix));
            result.RemoveAll(X => X.Type == VEItemType.PL_Constant && X.Name.StartsWith(parameters.ConstantPrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.PL_Constant).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.ConstantPrefix));
            result.RemoveAll(X => X.Type == VEItemType.PL_Cursor && X.Name.StartsWith(parameters.CursorPrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.PL_Cursor).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.CursorPrefix));
            result.RemoveAll(X => X.Type == VEItemType.PL_Record_Variable && X.Name.StartsWith(parameters.RecordVariablePrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.PL_Record_Variable).ForEach(X => X.DescriptionDisplay = string.Format("Prefix {0} required", parameters.RecordVariablePrefix));
            // Record and table types are checked on the end of the name rather than the start.
            result.RemoveAll(X => X.Type == VEItemType.PL_RecordType && X.Name.EndsWith(parameters.RecordTypeSuffix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.PL_RecordType).ForEach(X => X.DescriptionDisplay = string.Format("Suffix {0} required", parameters.RecordTypeSuffix));
            result.RemoveAll(X => X.Type == VEItemType.PL_TableType && X.Name.EndsWith(parameters.TableTypeSuffix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.PL_TableType).ForEach(X => X.DescriptionDisplay = string.Format("Suffix {0} required", parameters.TableTypeSuffix));

            VEItemType parentVeItemType;
            // Loops over a copy, as in SetDescription, so rows can be removed from result during
            // the loop.
            foreach (VEItemUI veitem in result.FindAll(X => X.Type == VEItemType.PL_Variable))
            {
                if (!Enum.TryParse<VEItemType>(veitem.ParentId, true, out parentVeItemType))
                    continue;

                if (parentVeItemType == VEItemType.DB_Package ||
                    parentVeItemType == VEItemType.DB_PackageBody ||
                    parentVeItemType == VEItemType.PL_File)
                {
                    if (veitem.Name.StartsWith(parameters.GlobalIdentifierPrefix, StringComparison.InvariantCultureIgnoreCase))
                        result.Remove(veitem);
                    else
                        veitem.DescriptionDisplay = string.Format("Prefix {0} required", parameters.GlobalIdentifierPrefix);
                }

                // This is a separate if rather than an else; the two sets of parent types do not
                // overlap, so at most one branch runs for each variable.
                if (parentVeItemType == VEItemType.PL_Procedure ||
                    parentVeItemType == VEItemType.DB_Procedure ||
                    parentVeItemType == VEItemType.DB_Function ||
                    parentVeItemType == VEItemType.PL_Function ||
                    parentVeItemType == VEItemType.Table)
                {
                    if (veitem.Name.StartsWith(parameters.LocalIdentifierPrefix, StringComparison.InvariantCultureIgnoreCase))
                        result.Remove(veitem);
                    else
                        veitem.DescriptionDisplay = string.Format("Prefix {0} required", parameters.LocalIdentifierPrefix);
                }
            }
        }
    }
}
