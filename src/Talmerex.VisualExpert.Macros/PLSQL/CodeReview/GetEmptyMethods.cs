using Microsoft.Data.SqlClient;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

// These classes are called engine macros.
// They are used to verify the presence of anti-patterns in a database.

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeReview;

public partial class GetEmptyMethods : CommonMacroBase, VEIEmptyMethodsExecution
{
    public GetEmptyMethods()
        : base("Plsql_GetEmptyMethods", VEMacroType.CodeReview, new VEItemType[] { VEItemType.PL_Package }, null)
    {
    }


    #region InitImg

    protected override System.Drawing.Bitmap InitImg()
    {
        return Img.ve_all;
    }

    #endregion

    #region Methods

    /// <summary>
    /// This method permits to know if the VEITem can make this analysis
    /// </summary>
    /// <param name="veItem">The selected item by the user</param>
    /// <returns>True or False</returns>
    public override bool CanSupportedVeItem(VEItemUI veItem)
    {

        //can be executed on package, function and procedure.
        if (veItem.Type == VEItemType.PL_Package || 
            veItem.Type == VEItemType.PL_Package_Header_Function)
        {
            // Reference-count items are excluded even when their type matches.
            return veItem is not NumberRefVEItemType;
        }

        return base.CanSupportedVeItem(veItem);
    }

    /// <summary>
    /// Builds the empty-method list from the empty-methods code rule and filters it by the kind of
    /// node the user selected.
    /// </summary>
    List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
    {
        var returnList = new List<VEItemUI>();

        //text in the main progress bar
        IVEProgressReporterHelper.SetIncrease(Progress);

        CancelToken.ThrowIfCancellationRequested();

        VEItemUI packageBody = null;
        var filterByParentSourceQuery = string.Empty;

        // A non-empty Tag holds the id of a package body. The body and its server node hierarchy
        // are used to limit the rule results to that body.
        if (!string.IsNullOrEmpty(veitem.Tag))
        {
            packageBody = GetVeItemById(conn, veitem.Tag);
            filterByParentSourceQuery = GetServerNodeHierarchyId(conn, packageBody);
        }

        var codeRuleResults = this.GetCodeRuleResults(conn, GetEmptyMethodsCodeRuleParserId(), veitem, packageBody, filterByParentSourceQuery, VELinkType.Duplicate);

        // A null or empty rule result gives an empty list.
        if (codeRuleResults?.Count > 0)
        {
            switch (veitem.Type)
            {
                // Package nodes show routines and SQL statements. Trigger folders show only
                // statements, because triggers are not routines.
                case VEItemType.PL_Package:
                case VEItemType.RootPackage:
                    //We display the following types : Procedure, Function or SQL Statement.
                    returnList.AddRange(codeRuleResults.Where(
                        x => x.Type is VEItemType.PL_Procedure or VEItemType.PL_Function
                            or VEItemType.PL_SQL));
                    break;

                case VEItemType.PLRootTrigger:
                    //we display the following types : Statement
                    returnList.AddRange(codeRuleResults.Where(x => x.Type is VEItemType.PL_SQL));
                    break;

                case VEItemType.PL_Function_Header:
                    returnList.AddRange(codeRuleResults.Where(x => x.Type == VEItemType.PL_Function));
                    break;

                case VEItemType.PL_Procedure_Header:
                    returnList.AddRange(codeRuleResults.Where(x => x.Type == VEItemType.PL_Procedure));
                    break;

                case VEItemType.PL_Package_Header_Function:
                case VEItemType.PL_PackageBody:
                    returnList.AddRange(codeRuleResults.Where(
                        x => x.Type is VEItemType.PL_Procedure or VEItemType.PL_Function));
                    break;

                // Package body routines never add results, so they always get an empty list.
                case VEItemType.PL_Package_Body_Routine:
                    break;
            }

            return returnList;
        }
        return returnList;
    }

    /// <summary>
    /// Gets the parser id of the code rule that finds empty methods.
    /// </summary>
    /// <returns>The parser id of the code rule.</returns>
    private string GetEmptyMethodsCodeRuleParserId()
    {
        // Must match the parser id that the empty-methods code rule writes to the repository.
        return "VEPLSQLRULE190";
    }

    #endregion
}
