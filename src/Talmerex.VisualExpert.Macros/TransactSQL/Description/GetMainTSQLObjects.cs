/*
 * Builds the top-level category nodes shown for a T-SQL file or schema. GetResultCore asks
 * GetTSQLItemTypeRef for one NumberRefVEItemType per requested object type and indexes the answers
 * by type. Each present answer is renamed to a plural label, gets a new Type and DisplayIcon, and
 * is appended in a fixed order. Schemas are requested only when the input is a file, and every
 * returned node is tagged "ByFile".
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Model;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetMainTSQLObjects : VETSQLMacroBase
    {
        public GetMainTSQLObjects()
            : base("TS_GetMainTSQLObjects", VEMacroType.Description,
                new VEItemType[] { VEItemType.TS_File, VEItemType.TS_Schema }, null)
        {
            Priority = 100;
            // TS_Schema is listed as a default execution type, while TS_File is only among the
            // supported types.
            DefaultExecutionTypes.Add(VEItemType.TS_Schema);
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_sql;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            var tempresult = new List<NumberRefVEItemType>();
            
            using (SqlConnection conn = GetNewConnection())
            {
                // Object types to request; the order here does not decide the output order, which
                // follows the if-blocks below.
                var listITem = new List<VEItemType>();

                listITem.Add(VEItemType.TS_Table);
                listITem.Add(VEItemType.TS_Function);
                listITem.Add(VEItemType.TS_Procedure);
                listITem.Add(VEItemType.TS_View);
                listITem.Add(VEItemType.TS_Synonym);
                listITem.Add(VEItemType.VEDatabaseTrigger);
                listITem.Add(VEItemType.TS_Role);
                listITem.Add(VEItemType.TS_Sequence);

                // For a schema input no TS_Schema category is requested, so the Schemas node
                // appears only under files.
                if (veitem.Type == VEItemType.TS_File)
                {
                    listITem.Add(VEItemType.TS_Schema);
                }

                CancelToken.ThrowIfCancellationRequested();
                // A type with no returned entry gets no key below and so no node; an empty answer
                // yields an empty result.
                tempresult = GetTSQLItemTypeRef(conn, veitem, listITem);
                var veItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();
                // Dictionary.Add throws ArgumentException if two entries share a Type, so the
                // helper must return at most one entry per type.
                tempresult.ForEach(X => veItemTypes.Add(X.Type, X));

                // Checked again after the query so a cancelled run stops before any node is built.
                CancelToken.ThrowIfCancellationRequested();
                //Table
                if (veItemTypes.ContainsKey(VEItemType.TS_Table))
                {
                    var item = veItemTypes[VEItemType.TS_Table];
                    item.Name = "Tables";
                    // The node's Type is replaced, so later code sees VEAssociationEnd rather than
                    // TS_Table; only the Schemas and Roles nodes keep their requested type.
                    item.Type = VEItemType.VEAssociationEnd;
                    item.DisplayIcon = VEDisplayIconType.AssociationEnd;
                    result.Add(item);
                }

                //Functions
                if (veItemTypes.ContainsKey(VEItemType.TS_Function))
                {
                    var item = veItemTypes[VEItemType.TS_Function];
                    item.Name = "Functions";
                    item.Type = VEItemType.VETypeInterface;
                    item.DisplayIcon = VEDisplayIconType.TypeInterface;
                    result.Add(item);
                }

                //Procedures
                if (veItemTypes.ContainsKey(VEItemType.TS_Procedure))
                {
                    var item = veItemTypes[VEItemType.TS_Procedure];
                    item.Name = "Procedures";
                    item.Type = VEItemType.VEConstant;
                    item.DisplayIcon = VEDisplayIconType.PBConstant;
                    result.Add(item);
                }

                //Default Schema
                if (veItemTypes.ContainsKey(VEItemType.TS_Schema))
                {
                    var item = veItemTypes[VEItemType.TS_Schema];
                    item.Name = "Schemas";
                    item.Type = VEItemType.TS_Schema;
                    item.DisplayIcon = VEDisplayIconType.DefaultSchema;
                    result.Add(item);
                }
             
                //View
                if (veItemTypes.ContainsKey(VEItemType.TS_View))
                {
                    var item = veItemTypes[VEItemType.TS_View];
                    item.Name = "Views";
                    item.Type = VEItemType.VEGlobalVariable;
                    item.DisplayIcon = VEDisplayIconType.GlobalVariable;
                    result.Add(item);
                }

                //Synonym
                if (veItemTypes.ContainsKey(VEItemType.TS_Synonym))
                {
                    var item = veItemTypes[VEItemType.TS_Synonym];
                    item.Name = "Synonyms";
                    item.Type = VEItemType.VEUnknown;
                    item.DisplayIcon = VEDisplayIconType.UNKOWN;
                    result.Add(item);
                }
                
                //Trigger
                if (veItemTypes.ContainsKey(VEItemType.VEDatabaseTrigger))
                {
                    var item = veItemTypes[VEItemType.VEDatabaseTrigger];
                    item.Name = "Triggers";
                    item.Type = VEItemType.VEInterface;
                    item.DisplayIcon = VEDisplayIconType.Interface;
                    result.Add(item);
                }

                //Roles
                if (veItemTypes.ContainsKey(VEItemType.TS_Role))
                {
                    var item = veItemTypes[VEItemType.TS_Role];
                    item.Name = "Roles";
                    item.Type = VEItemType.TS_Role;
                    item.DisplayIcon = VEDisplayIconType.TSQLUserRole;
                    result.Add(item);
                }

                //Sequences
                if (veItemTypes.ContainsKey(VEItemType.TS_Sequence))
                {
                    var item = veItemTypes[VEItemType.TS_Sequence];
                    item.Name = "Sequences";
                    item.Type = VEItemType.VEUsingAssembliesFiles;
                    item.DisplayIcon = VEDisplayIconType.UsingAssembliesFiles;
                    result.Add(item);
                }

                // The tag is set on every node, including those built for a schema input.
                result.ForEach(X => { X.Tag = "ByFile"; });
            }

            return result;
        }
    }
}
