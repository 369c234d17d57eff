/*
 * Finds PL/SQL identifiers that a naming-convention code rule has linked to, for the subtree of
 * one chosen item, and returns them labelled with the prefix or suffix they lack.
 * GetResultFromCodeRules picks one of several SQL texts by the item's type and fills in the
 * analysis id, the rule's parser id and a link type. It then runs the query with the item's
 * hierarchy id as a parameter and hands the rows to SetDescription. Depending on the type, it
 * finally reshapes the flat list into a tree. ValidateFileNamingConventions applies the same
 * labelling but first drops identifiers whose names already comply.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.Drawing;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeReview
{
    public class GetIdentifiersNotFollowingNamingConventions : VEPLSQLMacroBase
    {
        /// <summary>
        /// Registers the macro under its identifier as a CodeReview macro, passing an empty
        /// item-type array and null to the base constructor.
        /// </summary>
        public GetIdentifiersNotFollowingNamingConventions()
            : base("PL_GetIdentifiersNotFollowingNamingConventions", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Supplies the icon from the Img resources, so the macro shows the PL/SQL picture.
        /// </summary>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.PL_SQL;
        }

        /// <summary>
        /// Adds nothing to the base behaviour; the class keeps no per-project state of its own to
        /// reset.
        /// </summary>
        public override void ChangeProject()
        {
            base.ChangeProject();
        }

        /// <summary>
        /// The queries match this value against VeItemCodeRule.ParserId inside a quoted literal, so
        /// it must not contain a single quote.
        /// </summary>
        private string GetNamingConventionsCodeRuleParserId()
        {
            return "VEPLSQLRULE195";
        }

        /// <summary>
        /// This method executes the query to recover identifiers not following naming conventions, and fills the VEResult.
        /// </summary>
        /// <param name="conn">The connexion to the VE database.</param>
        /// <returns>All identifiers not following naming conventions.</returns>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn, VEPLSQLRule195Parameters namingParameters)
        {
            // Starts empty and is replaced wholesale by the query result, so every path returns a
            // list, even before any row is read.
            List<VEItemUI> result = new List<VEItemUI>();
            // Checked before any query text is built, so a cancelled run does no database work.
            CancelToken.ThrowIfCancellationRequested();
            string query = string.Empty;
            var parameters = new List<VEMacroSQLQueryParameter>();
            // A null HierarchyId is sent as an empty string, and this one parameter goes to every
            // execution, whether or not the chosen SQL text refers to @HierarchyId.
            var hierarchyParameter = new SqlParameter("@HierarchyId", veitem.HierarchyId ?? string.Empty);

            bool typeIsPackageBody = false;
            // Five item types take the first branch, not only package bodies: PL_PackageBody,
            // Global, Procedure_File_Start, PL_Trigger and PL_Function.
            if (veitem.Type == VEItemType.PL_PackageBody || veitem.Type == VEItemType.Global || veitem.Type == VEItemType.Procedure_File_Start ||
                veitem.Type == VEItemType.PL_Trigger || veitem.Type == VEItemType.PL_Function)
            {
                typeIsPackageBody = true;
            }
            if (typeIsPackageBody)
            {
                // Default text for this branch: rows of the rule item are joined through VeLink
                // (rule as destination, identifier as source) to the identifier I. The
                // identifier's immediate parent must also have the type given by the #VeItemType
                // token. {3} takes the optional subtree filter built below.
                query = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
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
                // Overrides the SQL text or adds the #VeItemType value according to the item type;
                // types with no case keep the default text without a #VeItemType entry.
                switch (veitem.Type)
                {
                    case VEItemType.PL_PackageBody:
                        // Package bodies use their own text, which keeps identifiers whose
                        // SourceCodeExtracted_Id matches a PL_File item under @HierarchyId. The
                        // text has no {3}, so the whereClause argument passed to string.Format
                        // later is not used here.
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
                    case VEItemType.Global:
                        // For Global the identifier's immediate parent must be a Package; the
                        // numeric enum value is passed as text to replace the token.
                        parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.Package)));
                        break;
                    case VEItemType.Procedure_File_Start:
                        // Procedure file starts require the immediate parent to be a
                        // Procedure_File item.
                        parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.Procedure_File)));
                        break;
                    case VEItemType.PL_Trigger:
                        // Triggers require the immediate parent to be a Trigger_File item.
                        parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.Trigger_File)));
                        break;
                    case VEItemType.PL_Function:
                        // Functions accept identifiers at any depth below an item of the
                        // #VeItemType type, here PL_File, by using IsDescendantOf rather than the
                        // immediate-parent type filter. The immediate parent is still joined only
                        // to return its type as ParentId.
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
                        parameters.Add(new VEMacroSQLQueryParameter("#VeItemType", Convert.ToString((int)VEItemType.PL_File)));
                        break;
                    case VEItemType.TriggerBody_Start:
                        break;
                }//end switch
                // Progress is advanced once while building the query, once after execution and
                // once after descriptions are set, for either branch.
                IVEProgressReporterHelper.SetIncrease(Progress);
                string whereClause = string.Empty;
                if (veitem.HierarchyId != @"/")
                {
                    whereClause = " AND I.Id.IsDescendantOf(@HierarchyId) = 1  ";
                }
                // Fills {0} with AnalyseId to pick the per-analysis VeItem_ and VeLink_ tables,
                // {1} with the parser id, {2} with link type 80001 and {3} with the optional
                // filter. For example, with AnalyseId 7 the text reads from [dbo].[VeItem_7].
                query = string.Format(query, AnalyseId, GetNamingConventionsCodeRuleParserId(), 80001, whereClause);
            }
            else
            {
                // For the remaining types only direct children of the chosen item are returned,
                // since the identifier's first ancestor must equal @HierarchyId.
                query = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, ImmediateParent.VeItemType_Id As ParentId
                                FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                                JOIN  [dbo].[VeItem_{0}] as I WITH (NOLOCK) on I.Id = VELinks.Source_Id
                                INNER JOIN [dbo].[VeItem_{0}] as ImmediateParent WITH (NOLOCK) ON I.Id.GetAncestor(1) = ImmediateParent.Id
                                Where VeItemCodeRule.ParserId = '{1}'
                                AND VELinks.VeLinkType_Id = {2} 
                                AND I.Id.GetAncestor(1) = @HierarchyId 
                                ORDER BY I.VeItemType_Id, I.Name";
                IVEProgressReporterHelper.SetIncrease(Progress);
                // A PL_File widens this to every descendant of the file, not only its direct
                // children.
                if (veitem.Type == VEItemType.PL_File)
                {
                    query = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, ImmediateParent.VeItemType_Id As ParentId
                                FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                                JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                                JOIN  [dbo].[VeItem_{0}] as I WITH (NOLOCK) on I.Id = VELinks.Source_Id
                                INNER JOIN [dbo].[VeItem_{0}] as ImmediateParent WITH (NOLOCK) ON I.Id.GetAncestor(1) = ImmediateParent.Id                                        
                                Where VeItemCodeRule.ParserId = '{1}'
                                AND VELinks.VeLinkType_Id = {2} 
                                AND I.Id.IsDescendantOf(@HierarchyId) = 1 
                                ORDER BY I.VeItemType_Id, I.Name";
                }
                // Only three placeholders exist in these texts, so no filter argument is passed.
                query = string.Format(query, AnalyseId, GetNamingConventionsCodeRuleParserId(), 80001);
            }
            // Receives the query together with the collected #VeItemType entry, which is empty for
            // the types that set none.
            query = PrepareSQLQuery(query, parameters);
            CancelToken.ThrowIfCancellationRequested();
            if (typeIsPackageBody || veitem.Type == VEItemType.PL_File)
            {
                result = this.ExecuteQuery(conn, query, false, true, null, hierarchyParameter);
            }
            else
            {
                result = this.ExecuteQuery(conn, query, false, true, null, hierarchyParameter);
            }
            // Descriptions are set on the flat list before any tree is built, and identifiers with
            // a conforming variable name are removed at this point.
            SetDescription(conn, result, namingParameters);
            IVEProgressReporterHelper.SetIncrease(Progress);

            // PL_File, Global and PL_Trigger build the tree relative to the chosen item, while
            // PL_Function and PL_PackageBody use the overload without it. Other types, such as
            // Procedure_File_Start, are returned as a flat list.
            if (veitem.Type == VEItemType.PL_File || veitem.Type == VEItemType.Global || veitem.Type == VEItemType.PL_Trigger)
            {
                result = this.TransformListToHierarchy(conn, result, veitem);
            }
            else if (veitem.Type == VEItemType.PL_Function || veitem.Type == VEItemType.PL_PackageBody)
            {
                result = this.TransformListToHierarchy(conn, result);
            }
            return result;
        }

        /// <summary>
        /// Labels each flagged identifier by its item type with the rule setting it breaks. For
        /// non-variable types it only sets text and keeps every row. Variables are kept or removed
        /// by their own prefix test below.
        /// </summary>
        private void SetDescription(SqlConnection conn, List<VEItemUI> result, VEPLSQLRule195Parameters parameters)
        {
            // For example, with ParameterPrefix "p_", every PBParameter row gets the description
            // "Prefix p_ required".
            result.FindAll(X => X.Type == VEItemType.PBParameter).ForEach(X => X.Description = string.Format("Prefix {0} required", parameters.ParameterPrefix));
            result.FindAll(X => X.Type == VEItemType.PL_Constant).ForEach(X => X.Description = string.Format("Prefix {0} required", parameters.ConstantPrefix));
            result.FindAll(X => X.Type == VEItemType.Cursor).ForEach(X => X.Description = string.Format("Prefix {0} required", parameters.CursorPrefix));
            result.FindAll(X => X.Type == VEItemType.PL_Record_Variable).ForEach(X => X.Description = string.Format("Prefix {0} required", parameters.RecordVariablePrefix));
            // Record types and table types are checked by suffix, so their message says "Suffix"
            // rather than "Prefix".
            result.FindAll(X => X.Type == VEItemType.PL_RecordType).ForEach(X => X.Description = string.Format("Suffix {0} required", parameters.RecordTypeSuffix));
            result.FindAll(X => X.Type == VEItemType.PL_TableType).ForEach(X => X.Description = string.Format("Suffix {0} required", parameters.TableTypeSuffix));
            // The loop walks this separate list returned by FindAll, so removing items from result
            // inside it does not alter the sequence being enumerated.
            var localIdentifiers = result.FindAll(X => X.Type == VEItemType.Variable);
            foreach (var item in localIdentifiers)
            {
                // ParentId holds the parent's VeItemType_Id as text; a numeric string such as "12"
                // parses to the enum member with that value. On a failed parse, parentId is left
                // at the enum's default value.
                var haveParent = Enum.TryParse(item.ParentId, true, out VEItemType parentId);
                // A variable whose immediate parent is a file, package body or package is treated
                // as global and checked against the global prefix; any other parent makes it
                // local.
                if ((parentId == VEItemType.PL_File || parentId == VEItemType.PL_PackageBody || parentId == VEItemType.PL_Package))
                {
                    // The comparison ignores case, so with prefix "g_" a variable named "G_COUNT"
                    // conforms and is removed from the result.
                    if (item.Name.StartsWith(parameters.GlobalIdentifierPrefix, StringComparison.InvariantCultureIgnoreCase))
                    {
                        result.Remove(item);
                    }
                    else
                    {
                        item.DescriptionDisplay = string.Format("Prefix {0} required", parameters.GlobalIdentifierPrefix);
                    }
                }
                else
                {
                    if (item.Name.StartsWith(parameters.LocalIdentifierPrefix, StringComparison.InvariantCultureIgnoreCase))
                    {
                        result.Remove(item);
                    }
                    else
                    {
                        item.Description = string.Format("Prefix {0} required", parameters.LocalIdentifierPrefix);
                    }
                }
            }
        }

        /// <summary>
        /// Same checks as SetDescription, but for each type it first removes identifiers that
        /// already comply and only then labels the rest. The result therefore holds only
        /// violations, for every type.
        /// </summary>
        private void ValidateFileNamingConventions(SqlConnection conn, List<VEItemUI> result, VEPLSQLRule195Parameters parameters)
        {
            // RemoveAll must run before the matching FindAll, so that only the remaining
            // non-conforming parameters are labelled.
            result.RemoveAll(X => X.Type == VEItemType.PBParameter && X.Name.StartsWith(parameters.ParameterPrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.PBParameter).ForEach(X => X.Description = string.Format("Prefix {0} required", parameters.ParameterPrefix));
            result.RemoveAll(X => X.Type == VEItemType.PL_Constant && X.Name.StartsWith(parameters.ConstantPrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.PL_Constant).ForEach(X => X.Description = string.Format("Prefix {0} required", parameters.ConstantPrefix));
            result.RemoveAll(X => X.Type == VEItemType.Cursor && X.Name.StartsWith(parameters.CursorPrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.Cursor).ForEach(X => X.Description = string.Format("Prefix {0} required", parameters.CursorPrefix));
            result.RemoveAll(X => X.Type == VEItemType.PL_Record_Variable && X.Name.StartsWith(parameters.RecordVariablePrefix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.PL_Record_Variable).ForEach(X => X.Description = string.Format("Prefix {0} required", parameters.RecordVariablePrefix));
            // EndsWith is used for type names; for example, with RecordTypeSuffix "_rec", a record
            // type named "EMP_REC" is removed and "EMP_ROW" is labelled "Suffix _rec required".
            result.RemoveAll(X => X.Type == VEItemType.PL_RecordType && X.Name.EndsWith(parameters.RecordTypeSuffix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.PL_RecordType).ForEach(X => X.Description = string.Format("Suffix {0} required", parameters.RecordTypeSuffix));
            result.RemoveAll(X => X.Type == VEItemType.PL_TableType && X.Name.EndsWith(parameters.TableTypeSuffix, StringComparison.InvariantCultureIgnoreCase));
            result.FindAll(X => X.Type == VEItemType.PL_TableType).ForEach(X => X.Description = string.Format("Suffix {0} required", parameters.TableTypeSuffix));
            // Variables follow the same global or local prefix rule as in SetDescription, again
            // iterating a separate list while removing from result.
            var localIdentifiers = result.FindAll(X => X.Type == VEItemType.Variable);
            foreach (var item in localIdentifiers)
            {
                // A parent type that fails to parse falls back to the enum default, which sends
                // the variable to the local-prefix test unless that default is one of the three
                // global parent types.
                var haveParent = Enum.TryParse(item.ParentId, true, out VEItemType parentId);
                if ((parentId == VEItemType.PL_File || parentId == VEItemType.PL_PackageBody || parentId == VEItemType.PL_Package))
                {
                    if (item.Name.StartsWith(parameters.GlobalIdentifierPrefix, StringComparison.InvariantCultureIgnoreCase))
                    {
                        result.Remove(item);
                    }
                    else
                    {
                        item.DescriptionDisplay = string.Format("Prefix {0} required", parameters.GlobalIdentifierPrefix);
                    }
                }
                else
                {
                    // With LocalIdentifierPrefix "l_", a variable inside a procedure named
                    // "l_total" is dropped, while "total" stays and is labelled "Prefix l_
                    // required".
                    if (item.Name.StartsWith(parameters.LocalIdentifierPrefix, StringComparison.InvariantCultureIgnoreCase))
                    {
                        result.Remove(item);
                    }
                    else
                    {
                        item.Description = string.Format("Prefix {0} required", parameters.LocalIdentifierPrefix);
                    }
                }
            }
        }
    }
}
