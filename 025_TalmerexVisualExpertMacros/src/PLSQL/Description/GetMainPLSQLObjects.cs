using System.Collections.Generic;
using System.Windows;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Constant.VELink;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Common;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PLSQL.Constant;
using Talmerex.VisualExpert.Macros.Result;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description;

/// <summary>
/// Builds one category folder per PL/SQL object kind present under a schema, or under a base item,
/// where schemas are grouped too.
/// </summary>
public class GetMainPLSQLObjects : VEPLSQLMacroBase
{
    public GetMainPLSQLObjects() : base("Plsql_GetMainPLSQLObjects", VEMacroType.Planning,
        new[] { VEItemType.Base, VEItemTypePLSQL.Plsql_Schema },
        null)
    {
        Priority = 100;

        // Schemas run this macro by default.
        DefaultExecutionTypes.Add(VEItemTypePLSQL.Plsql_Schema);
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
            lstType.Add(VEItemTypePLSQL.Plsql_Table);
            lstType.Add(VEItemTypePLSQL.Plsql_Function);
            lstType.Add(VEItemTypePLSQL.Plsql_Procedure);
            lstType.Add(VEItemTypePLSQL.PLSQL_View);
            lstType.Add(VEItemTypePLSQL.PLSQL_Synonym);
            lstType.Add(VEItemTypePLSQL.Plsql_Trigger);
            lstType.Add(VEItemTypePLSQL.Plsql_UserTypeDef);
            lstType.Add(VEItemTypePLSQL.Plsql_Roles);
            lstType.Add(VEItemTypePLSQL.Plsql_Package);
            lstType.Add(VEItemTypePLSQL.Plsql_Sequence);
            
            // A schemas folder only makes sense above schema level, so the type is requested only
            // for a base item.
            if(veitem.Type == VEItemType.Base)
                lstType.Add(VEItemTypePLSQL.Plsql_Schema);

            CancelToken.ThrowIfCancellationRequested();
            VeItemRefList = this.GetPLSQLItemTypeRef(conn, veitem, lstType); 

            // Maps each object kind to its reference node so the folders can be added in a fixed
            // order regardless of query order.
            Dictionary<VEItemType, NumberRefVEItemType> veItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();

            // Dictionary.Add throws on a duplicate key, so this relies on the query returning at
            // most one reference node per type.
            VeItemRefList.ForEach(X => veItemTypes.Add(X.Type, X));

            CancelToken.ThrowIfCancellationRequested();
            // A kind with no objects has no entry and gets no folder, so an empty schema yields an
            // empty list.
            if (veItemTypes.ContainsKey(VEItemTypePLSQL.Plsql_Table))
            {
                // The reference node itself is reused as the folder: name, type and icon are
                // overwritten rather than copied.
                var node = veItemTypes[VEItemTypePLSQL.Plsql_Table];
                node.Name = "Tables";
                // Tables reuse the generic project type and icon instead of a PL/SQL-specific
                // folder type.
                node.Type = VEItemType.Project;
                node.DisplayIcon = VEDisplayIconType.Project;

                itemList.Add(node)  ;

            }

            if (veItemTypes.ContainsKey(VEItemTypePLSQL.Plsql_Function))
            {
                var node = veItemTypes[VEItemTypePLSQL.Plsql_Function];
                node.Name = "Functions";
                node.Type = VEItemTypePLSQL.Plsql_Functions;
                node.DisplayIcon = VEDisplayIconTypePLSQL.PLSQL_Functions;

                itemList.Add(node);

            }

            if (veItemTypes.ContainsKey(VEItemTypePLSQL.Plsql_Procedure))
            {

                var node = veItemTypes[VEItemTypePLSQL.Plsql_Procedure];
                node.Name = "Procedures";
                node.Type = VEItemTypePLSQL.Plsql_Procedures;
                node.DisplayIcon = VEDisplayIconTypePLSQL.PLSQL_Procedures;

                itemList.Add(node);

            }

            if (veItemTypes.ContainsKey(VEItemTypePLSQL.Plsql_Schema))
            {

                var node = veItemTypes[VEItemTypePLSQL.Plsql_Schema];
                node.Name = "Schemas";
                node.Type = VEItemTypePLSQL.Plsql_Schemas;
                node.DisplayIcon = VEDisplayIconTypePLSQL.PLSQL_Schemas;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemTypePLSQL.PLSQL_View))
            {

                var node = veItemTypes[VEItemTypePLSQL.PLSQL_View];
                node.Name = "Views";
                // Views and synonyms use the generic item types and icons.
                node.Type = VEItemType.View;
                node.DisplayIcon = VEDisplayIconType.View;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemTypePLSQL.PLSQL_Synonym))
            {

                var node = veItemTypes[VEItemTypePLSQL.PLSQL_Synonym];
                node.Name = "Synonyms";
                node.Type = VEItemType.Synonym;
                node.DisplayIcon = VEDisplayIconType.Synonym;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemTypePLSQL.Plsql_Trigger))
            {

                var node = veItemTypes[VEItemTypePLSQL.Plsql_Trigger];
                node.Name = "Triggers";
                node.Type = VEItemTypePLSQL.Plsql_Triggers;
                node.DisplayIcon = VEDisplayIconTypePLSQL.PLSQL_Triggers;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemTypePLSQL.Plsql_UserTypeDef))
            {

                var node = veItemTypes[VEItemTypePLSQL.Plsql_UserTypeDef];
                node.Name = "Types";
                node.Type = VEItemTypePLSQL.Plsql_Types;
                node.DisplayIcon = VEDisplayIconTypePLSQL.PLSQL_Types;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemTypePLSQL.Plsql_Roles))
            {

                var node = veItemTypes[VEItemTypePLSQL.Plsql_Roles];
                node.Name = "Roles";
                // Roles map to the user-roles folder type, whose name differs from the source
                // type.
                node.Type = VEItemTypePLSQL.Plsql_UserRoles;
                node.DisplayIcon = VEDisplayIconTypePLSQL.PLSQL_UserRoles;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemTypePLSQL.Plsql_Package))
            {

                var node = veItemTypes[VEItemTypePLSQL.Plsql_Package];
                node.Name = "Packages";
                node.Type = VEItemTypePLSQL.Plsql_Packages;
                node.DisplayIcon = VEDisplayIconTypePLSQL.PLSQL_Packages;

                itemList.Add(node);
            }

            if (veItemTypes.ContainsKey(VEItemTypePLSQL.Plsql_Sequence))
            {

                var node = veItemTypes[VEItemTypePLSQL.Plsql_Sequence];
                node.Name = "Sequences";
                node.Type = VEItemTypePLSQL.Plsql_Sequences;
                node.DisplayIcon = VEDisplayIconTypePLSQL.PLSQL_Sequences;

                itemList.Add(node);
            }

            // Every folder is tagged to be built by file; the tag is stored as the enum member's
            // name string.
            itemList.ForEach(X =>
            {
                X.Tag = BuildWayFolder.ByFile.ToString();
            });
            
        }

        return itemList;
    }

    /// <summary>
    /// Only single-item execution is supported; the batch overload throws.
    /// </summary>
    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new System.NotImplementedException();
    }

}
