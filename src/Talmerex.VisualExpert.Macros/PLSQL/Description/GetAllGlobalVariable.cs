/*
 * Describes the global variables declared in packages. For a root-package or variable node, it
 * fetches the variables found under package bodies, points each one's source view at its parent
 * node, and regroups the flat list into a hierarchy, all over one connection.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    /// <summary>
    /// Get All global variable inside packages.
    /// </summary>
    public class GetAllGlobalVariable : CommonMacroBase
    {
        public GetAllGlobalVariable()
        : base
        ("Plsql_GetAllGlobalVariable",
        VEMacroType.Description,
            new VEItemType[] { VEItemType.RootPackage,
                               VEItemType.PL_Variable },
            null)
        {
            Priority = 195;
        }

        protected override Bitmap InitImg()
        {
            return Img.Ve_LocalVar;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using SqlConnection connection = GetNewConnection();

            CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> items = this.GetAllGlobalVariableInPackages(connection, veitem, VEItemType.PL_PackageBody);
            items.ForEach(item =>
            {
                // GetAncestor(1) drops the last step of the hierarchy path, so /1/4/7/ becomes
                // /1/4/ and the source view shows the node that holds the variable.
                item.DisplaySourceCodeView = Microsoft.SqlServer.Types.SqlHierarchyId.Parse(item.HierarchyId).GetAncestor(1).ToString();
                item.VeItemMacroOrigin = item.HierarchyId;
            });
            // This reuses the connection from the query above, which the using declaration keeps
            // open until the method returns.
            return this.TransformListToHierarchy(connection, items);
        }
    }
}
