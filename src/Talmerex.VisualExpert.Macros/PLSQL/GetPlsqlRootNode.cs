/*
 * Builds the top-level folder nodes for a PL/SQL tree. GetResultCore asks GetVEItemTypeRef, over a
 * connection it opens for the call, about ten root item types, and indexes the returned entries by
 * type. It then turns each entry into a labelled folder node with its own icon and returns the
 * folders in a fixed order. A type missing from the query result gives no folder, so the list can
 * be shorter than ten or empty.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL
{
    public class GetPlsqlRootNode : CommonMacroBase
    {
        /// <summary>
        /// The base gets the macro name, the PlSql macro type, an empty item-type array and null;
        /// those values are stored by CommonMacroBase.
        /// </summary>
        public GetPlsqlRootNode() : base
        (
            "GetPlsqlRootNode",
            VEMacroType.PlSql, 
            new VEItemType[] { }, 
            null
            )
        {            
            // With this false, an empty folder list from GetResultCore is not meant to be shown.
            ShowIfEmptyResult = false;
            // Lets the macro run on the root item, where these top-level folders are built.
            CanExecuteOnTheRoot = true;
            Priority = 3;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Only these ten types are passed to GetVEItemTypeRef, so only they can become folders
            // below.
            List<VEItemType> types = new List<VEItemType>()
            {
                VEItemType.PLRootFunctionBody,
                VEItemType.RootStoredProcedure,
                VEItemType.PLRootTrigger,
                VEItemType.PLRootRole,
                VEItemType.RootPackage,
                VEItemType.PLRootSchema,
                VEItemType.PL_DatabaseLink,
                VEItemType.PlSqlRootType,
                VEItemType.PLRootSequence,
                VEItemType.VISUAL_EXPERT_WITH_DBA_FICHIER_DA
            };

            List<NumberRefVEItemType> typeDots;
            // The connection is disposed as soon as GetVEItemTypeRef returns; later steps work
            // only on the returned list.
            using (SqlConnection veCnx = GetNewConnection())
            {
                typeDots = this.GetVEItemTypeRef(veCnx, veitem, types);
            }

            Dictionary<VEItemType, NumberRefVEItemType> veItemTypes = new();
            // Dictionary.Add throws ArgumentException if the returned list holds the same Type
            // twice, so one entry per type is expected.
            typeDots.ForEach(X => veItemTypes.Add(X.Type, X));

            // Folders are added in the order of the blocks below (Functions, Procedures, Schemas,
            // Triggers, Types, Roles, Packages, Sequences, Files, Database Links), not in the
            // order of the query list.
            List<VEItemUI> lst = new();
            if (veItemTypes.ContainsKey(VEItemType.PLRootFunctionBody))
            {
                // The entry returned by the query is changed in place and reused as the folder
                // node, so its data from GetVEItemTypeRef is kept along with the new name and
                // icon.
                var itemFunctions = veItemTypes[VEItemType.PLRootFunctionBody];
                itemFunctions.Name = "Functions";
                itemFunctions.Type = VEItemType.PLRootFunctionBody;
                itemFunctions.DisplayIcon = VEDisplayIconType.PLSQL_FUNCTIONS_FOLDER;
                lst.Add(itemFunctions);
            }

            if (veItemTypes.ContainsKey(VEItemType.RootStoredProcedure))
            {
                var itemProcedures = veItemTypes[VEItemType.RootStoredProcedure];
                itemProcedures.Name = "Procedures";
                itemProcedures.Type = VEItemType.RootStoredProcedure;
                itemProcedures.DisplayIcon = VEDisplayIconType.RootStoredProcedure;
                lst.Add(itemProcedures);
            }

            if (veItemTypes.ContainsKey(VEItemType.PLRootSchema))
            {
                var itemSchemas = veItemTypes[VEItemType.PLRootSchema];
                itemSchemas.Name = "Schemas";
                itemSchemas.Type = VEItemType.PLRootSchema;
                itemSchemas.DisplayIcon = VEDisplayIconType.PLRootSchema;
                lst.Add(itemSchemas);
            }



            if (veItemTypes.ContainsKey(VEItemType.PLRootTrigger))
            {
                var itemTriggers = veItemTypes[VEItemType.PLRootTrigger];
                itemTriggers.Name = "Triggers";
                itemTriggers.Type = VEItemType.PLRootTrigger;
                itemTriggers.DisplayIcon = VEDisplayIconType.PLRootTrigger;
                lst.Add(itemTriggers);
            }

            if (veItemTypes.ContainsKey(VEItemType.PlSqlRootType))
            {
                var itemTypes = veItemTypes[VEItemType.PlSqlRootType];
                itemTypes.Name = "Types";
                itemTypes.Type = VEItemType.PlSqlRootType;
                itemTypes.DisplayIcon = VEDisplayIconType.PlSqlRootType;
                lst.Add(itemTypes);
            }

            if (veItemTypes.ContainsKey(VEItemType.PLRootRole))
            {
                var itemRoles = veItemTypes[VEItemType.PLRootRole];
                itemRoles.Name = "Roles";
                itemRoles.Type = VEItemType.PLRootRole;
                itemRoles.DisplayIcon = VEDisplayIconType.PLRootRole;
                lst.Add(itemRoles);
            }

            if (veItemTypes.ContainsKey(VEItemType.RootPackage))
            {
                var itemPackages = veItemTypes[VEItemType.RootPackage];
                itemPackages.Name = "Packages";
                itemPackages.Type = VEItemType.RootPackage;
                itemPackages.DisplayIcon = VEDisplayIconType.RootPackage;
                lst.Add(itemPackages);
            }

            if (veItemTypes.ContainsKey(VEItemType.PLRootSequence))
            {
                var itemSequences = veItemTypes[VEItemType.PLRootSequence];
                itemSequences.Name = "Sequences";
                itemSequences.Type = VEItemType.PLRootSequence;
                itemSequences.DisplayIcon = VEDisplayIconType.PLRootSequence;
                lst.Add(itemSequences);
            }

            if (veItemTypes.ContainsKey(VEItemType.VISUAL_EXPERT_WITH_DBA_FICHIER_DA))
            {
                var itemDaFiles = veItemTypes[VEItemType.VISUAL_EXPERT_WITH_DBA_FICHIER_DA];
                itemDaFiles.Name = "Files";
                // Unlike most blocks, this one changes Type. An entry queried as
                // VISUAL_EXPERT_WITH_DBA_FICHIER_DA is returned as PLSQL_DA_FILES_FOLDER.
                itemDaFiles.Type = VEItemType.PLSQL_DA_FILES_FOLDER;
                itemDaFiles.DisplayIcon = VEDisplayIconType.PLSQL_DA_FILES_FOLDER;
                lst.Add(itemDaFiles);
            }

            if (veItemTypes.ContainsKey(VEItemType.PL_DatabaseLink))
            {
                var itemDbLinks = veItemTypes[VEItemType.PL_DatabaseLink];
                itemDbLinks.Name = "Database Links";
                // This block also remaps Type, from the queried PL_DatabaseLink to
                // PLRootDatabaseLink, to match its icon.
                itemDbLinks.Type = VEItemType.PLRootDatabaseLink;
                itemDbLinks.DisplayIcon = VEDisplayIconType.PLRootDatabaseLink;
                lst.Add(itemDbLinks);
            }

            // When the query returns none of the ten types, this is an empty list.
            return lst;
        }

        /// <summary>
        /// The macro's image is Img.Undefined.
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.Undefined;
        }
    }
}
