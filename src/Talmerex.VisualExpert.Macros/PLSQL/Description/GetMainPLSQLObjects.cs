/*
 * A description macro that builds the top-level category folders for a PL/SQL base or schema item.
 * GetPLSQLItemTypeRef returns one reference node per object type found, and the code indexes these
 * nodes by type. Each node that is present is renamed and retyped into a folder such as Tables or
 * Procedures. Folders come out in a fixed order, types with no node are skipped, and every folder
 * is tagged with the by-file build mode.
 */
using System.Collections.Generic;
using System.Windows;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description;

public class GetMainPLSQLObjects : VEPLSQLMacroBase
{
    public GetMainPLSQLObjects() : base("Plsql_GetMainPLSQLObjects", VEMacroType.Description,
        new[] { VEItemType.Base, VEItemType.PL_Schema },
        null)
    {
        Priority = 100;

        // Only the schema type, not Base, is added to DefaultExecutionTypes, although both are
        // accepted as input.
        DefaultExecutionTypes.Add(VEItemType.PL_Schema);
    }

    protected override System.Drawing.Bitmap InitImg()
    {
        return Img.ve_oracle;
    }
    
    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        List<VEItemUI> itemList = new List<VEItemUI>();

        List<NumberRefVEItemType> VeItemRefList = new List<NumberRefVEItemType>();

        using (var conn = GetNewConnection())
        {
            List<VEItemType> lstType = new List<VEItemType>();
            lstType.Add(VEItemType.PL_Table);
            lstType.Add(VEItemType.PL_Function);
            lstType.Add(VEItemType.PL_Procedure);
            lstType.Add(VEItemType.PlsqlView);
            lstType.Add(VEItemType.PL_Synonym);
            lstType.Add(VEItemType.PL_Trigger);
            lstType.Add(VEItemType.Plsql_UserTypeDef);
            lstType.Add(VEItemType.PLRootRole);
            lstType.Add(VEItemType.PL_Package);
            lstType.Add(VEItemType.PL_Sequence);
            
            // A Schemas folder is requested only above schemas. For a Base item the list holds 11
            // types; for a PL_Schema item it holds the 10 above, so no Schemas folder appears
            // under a schema.
            if(veitem.Type == VEItemType.Base)
                lstType.Add(VEItemType.PL_Schema);

            CancelToken.ThrowIfCancellationRequested();
            // Returns reference nodes for the requested types; a type with no node is simply
            // absent from the dictionary built next.
            VeItemRefList = this.GetPLSQLItemTypeRef(conn, veitem, lstType); 

            Dictionary<VEItemType, NumberRefVEItemType> veItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();

            // Dictionary.Add throws ArgumentException if two nodes share a Type, so this step
            // relies on the lookup returning at most one node per type.
            VeItemRefList.ForEach(X => veItemTypes.Add(X.Type, X));

            CancelToken.ThrowIfCancellationRequested();
            // Each block below mutates the returned node in place: Name becomes the folder label,
            // and Type and DisplayIcon switch to the folder kind. The order of the blocks, not the
            // order of lstType, fixes the folder order: Tables, Functions, Procedures, then
            // Schemas ahead of Views, and so on.
            if (veItemTypes.ContainsKey(VEItemType.PL_Table))
            {
                var node = veItemTypes[VEItemType.PL_Table];
                node.Name = "Tables";
                // Tables take the PBProject type and icon rather than a table-specific folder
                // type.
                node.Type = VEItemType.PBProject;
                node.DisplayIcon = VEDisplayIconType.PBProject;

                itemList.Add(node)  ;

            }

            if (veItemTypes.ContainsKey(VEItemType.PL_Function))
            {
                var node = veItemTypes[VEItemType.PL_Function];
                node.Name = "Functions";
                node.Type = VEItemType.Plsql_Functions;
                node.DisplayIcon = VEDisplayIconType.PLSQL_Functions;

                itemList.Add(node);

            }

            if (veItemTypes.ContainsKey(VEItemType.PL_Procedure))
            {

                var node = veItemTypes[VEItemType.PL_Procedure];
                node.Name = "Procedures";
                node.Type = VEItemType.RootStoredProcedure;
                node.DisplayIcon = VEDisplayIconType.RootStoredProcedure;

                itemList.Add(node);

            }

            // Present only when the input was a Base item, since PL_Schema is requested just in
            // that case.
            if (veItemTypes.ContainsKey(VEItemType.PL_Schema))
            {

                var node = veItemTypes[VEItemType.PL_Schema];
                node.Name = "Schemas";
                node.Type = VEItemType.PLRootSchema;
                node.DisplayIcon = VEDisplayIconType.PLRootSchema;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemType.PlsqlView))
            {

                var node = veItemTypes[VEItemType.PlsqlView];
                node.Name = "Views";
                node.Type = VEItemType.View;
                node.DisplayIcon = VEDisplayIconType.View;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemType.PL_Synonym))
            {

                var node = veItemTypes[VEItemType.PL_Synonym];
                node.Name = "Synonyms";
                // Synonyms keep PL_Synonym as both type and icon; only the name changes.
                node.Type = VEItemType.PL_Synonym;
                node.DisplayIcon = VEDisplayIconType.PL_Synonym;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemType.PL_Trigger))
            {

                var node = veItemTypes[VEItemType.PL_Trigger];
                node.Name = "Triggers";
                node.Type = VEItemType.PLRootTrigger;
                node.DisplayIcon = VEDisplayIconType.PLRootTrigger;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemType.Plsql_UserTypeDef))
            {

                var node = veItemTypes[VEItemType.Plsql_UserTypeDef];
                node.Name = "Types";
                node.Type = VEItemType.PlSqlRootType;
                node.DisplayIcon = VEDisplayIconType.PlSqlRootType;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemType.PLRootRole))
            {

                var node = veItemTypes[VEItemType.PLRootRole];
                node.Name = "Roles";
                node.Type = VEItemType.Plsql_UserRoles;
                node.DisplayIcon = VEDisplayIconType.PLSQL_UserRoles;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemType.PL_Package))
            {

                var node = veItemTypes[VEItemType.PL_Package];
                node.Name = "Packages";
                node.Type = VEItemType.RootPackage;
                node.DisplayIcon = VEDisplayIconType.RootPackage;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemType.PL_Sequence))
            {

                var node = veItemTypes[VEItemType.PL_Sequence];
                node.Name = "Sequences";
                node.Type = VEItemType.PLRootSequence;
                node.DisplayIcon = VEDisplayIconType.PLRootSequence;

                itemList.Add(node);
            }

            itemList.ForEach(X =>
            {
                // Stores the enum member name as a string in Tag on every folder built above.
                X.Tag = BuildWayFolder.ByFile.ToString();
            });
            
        }

        // The list is empty when the lookup finds none of the requested types.
        return itemList;
    }

    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new System.NotImplementedException();
    }

}
