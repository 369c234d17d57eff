using System.Collections.ObjectModel;

using Microsoft.Data.SqlClient;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;

// These classes are called engine macros.
// They are used to verify the presence of anti-patterns in a database.

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeReview;

/// <summary>
/// Macro that lists functions and procedures sharing a name within one application, attaching each
/// one's parameters so that look-alikes can be compared.
/// </summary>
public class GetDuplicatedComponents : CommonMacroBase, VEIDuplicateComponentExecution
{
    public GetDuplicatedComponents()
        : base("Plsql_GetDuplicatedComponents", VEMacroType.CodeReview, new VEItemType[] { VEItemType.PL_PackageBody, VEItemType.PL_Procedure, VEItemType.PL_Function }, null)
    {
    }


    #region InitImg

    protected override System.Drawing.Bitmap InitImg()
    {
        return Img.ve_similar;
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

        // can be executed on all package, function and procedure.
        if (veItem.Type == VEItemType.PL_PackageBody ||
            veItem.Type == VEItemType.PL_Package ||
            veItem.Type == VEItemType.PL_Procedure ||
            veItem.Type == VEItemType.PL_Function)
        {

            // Reference-count items are excluded even when their type matches.
            return veItem is not NumberRefVEItemType;
        }

        // Any other type falls back to the base class rules.
        return base.CanSupportedVeItem(veItem);
    }

    /// <summary>
    /// Execute the Macro for a VEItem.
    /// </summary>
    /// <param name="veitem">The selected VEItem</param>
    /// <returns>a list of items.</returns>
    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        var returnList = new List<VEItemUI>();

        using (var conn = GetNewConnection() as SqlConnection)
        {
            // When the similar-items code rule is enabled, its stored duplicate links are used and
            // the direct SQL comparison below is skipped.
            if (IsCodeRuleEnable(conn, GetSimilarItemsCodeRuleParserId()))
            {
                return GetResultFromCodeRules(veitem, conn);
            }
            else
            {
                var widtwhere = string.Empty;

                var resultsDuplicateComp = new List<VEItemUI>();
                var resultsParameters = new List<VEItemUI>();

                VEItemType[] type = null;

                // Header nodes search every function or procedure below them. Concrete items also
                // match package headers or bodies, and are narrowed to the same name, the selected
                // item included so that its parameters take part in the comparison below (it is left
                // out of the result). Any other type leaves the type array null, so the
                // conversion to a string below would throw.
                switch (veitem.Type)
                {
                    //Nominal case where we need to find functions
                    case VEItemType.PL_Function_Header:
                        type = [VEItemType.PL_Function];
                        break;

                    case VEItemType.PL_Function:
                    case VEItemType.PL_Package:
                        type = [VEItemType.PL_Function, VEItemType.PL_Package];
                        widtwhere = " AND lower(I.Name) = lower(@itemName) ";
                        break;

                    //nominal case or we need find procedures
                    case VEItemType.PL_Procedure_Header:
                        type = [VEItemType.PL_Procedure];
                        break;

                    case VEItemType.PL_PackageBody:
                    case VEItemType.PL_Procedure:
                        type = [VEItemType.PL_Procedure, VEItemType.PL_PackageBody];

                        widtwhere = " AND lower(I.Name) = lower(@itemName) ";
                        break;
                }

                // The root node "/" searches the whole analysis. Any other header node limits
                // results to its own descendants in the hierarchy; a single item's namesakes are
                // searched in the whole analysis.
                if (veitem.HierarchyId != "/" && widtwhere.Length == 0)
                {
                    string queryFilter = " AND I.Id.IsDescendantOf(@itemHierarchyId) = 1  ";

                    widtwhere += queryFilter;
                }

                // Name and hierarchy id go in as parameters, while the analysis id and type ids
                // are formatted straight into the text. Null values become empty strings so that a
                // parameter value is always set.
                var sqlParameters = new[]
                {
                    new SqlParameter("@itemName", veitem.Name ?? string.Empty),
                    new SqlParameter("@itemHierarchyId", veitem.HierarchyId ?? string.Empty)
                };

                // Numeric type ids joined for the IN list, for example "3,7" for two types.
                var typesStr = string.Join(",", Array.ConvertAll(type, x => (int)x));


                var attribute = new VEAttributeType[]
                {
                    VEAttributeType.SourceCodeExtracted
                };
                var queryWithSource = this.GetAttributeQuery(attribute);

                //Increase the VE resume Progress
                IVEProgressReporterHelper.SetIncrease(Progress);

                // Self-join on the name compared in lower case: a row is returned only if another
                // row with a different id has the same type and application. {0} is the analysis
                // table suffix, {1} the extra filters and {2} the type list.
                var query = @"SELECT distinct(I.Id), I.Name, I.Description, I.SourceCodeExtracted_Id, 
                                I.LineNumber, I.StartIndex, I.EndIndex, 
                                I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId, I.ParserId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                                " + queryWithSource.SelectQuery + @" FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) 
                               INNER JOIN [dbo].[VeItem_{0}] ve2 WITH (NOLOCK) ON lower(I.Name) = lower(ve2.Name) 
                                " + queryWithSource.FromQuery + @" WHERE I.Id <> ve2.Id 
                                    AND I.VeItemType_Id = ve2.VeItemType_Id
                                    AND I.ApplicationId = ve2.ApplicationId
                                    AND I.VeItemType_Id IN ({2}) {1} ";
                query = String.Format(query, AnalyseId, widtwhere, typesStr);
                resultsDuplicateComp =
                    this.ExecuteQuery(conn, query, false, false, [VEAttributeType.SourceCodeExtracted], sqlParameters);

                // Loads every parameter in the analysis with its parent hierarchy node, so that
                // the parameters can be attached to each duplicate in memory.
                query = @"SELECT distinct(I.Id), I.Name, I.Description, I.SourceCodeExtracted_Id, 
                                    I.LineNumber, I.StartIndex, I.EndIndex, 
                                    I.CharPositionInLine, I.VeItemType_Id, I.DatabaseId, I.ParserId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, 
                                    I.Id.GetAncestor(1) as ParentId" + queryWithSource.SelectQuery + " FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) " + queryWithSource.FromQuery + " WHERE I.VeItemType_Id = #VEItemType.PL_Parameter  ";
                query = String.Format(query, AnalyseId);
                query = PrepareSQLQuery(query);
                resultsParameters = this.ExecuteQuery(conn, query, false, true, [VEAttributeType.SourceCodeExtracted]);

                if (resultsParameters.Count > 0)
                {
                    foreach (var duplicate in resultsDuplicateComp)
                    {
                        // A parameter belongs to a duplicate when its parent node is the
                        // duplicate's hierarchy id.
                        var parametre = resultsParameters.FindAll((X) => X.ParentId.Equals(duplicate.HierarchyId));
                        duplicate.Children = new ObservableCollection<VETreeviewItem>(parametre);
                    }
                }

                //Increase the VE resume Progress
                IVEProgressReporterHelper.SetIncrease(Progress);

                // Groups candidates by name and type, so that comparison happens only between
                // items that could be duplicates of each other.
                var resultatfinal = resultsDuplicateComp.GroupBy(itm =>
                    new { Name = itm.Name.ToLowerInvariant(), itm.Type }).OrderBy(itmGroup => itmGroup.Key.Name);

                //Increase the VE resume Progress
                IVEProgressReporterHelper.SetIncrease(Progress);

                foreach (var bug in resultatfinal)
                {
                    // Distinct calls the comparer below, which sets ParentId to "-1" on pairs
                    // whose parameter lists have the same length and the same source text at each
                    // position.
                    var col = bug.ToList().Distinct(new DescriptionDuplicateComparer()).ToList();
                    // Only items marked "-1" by the comparer are kept. A ParentId that is not
                    // numeric makes Convert.ToInt16 throw.
                    var result = col.Where(x => Convert.ToInt16(x.ParentId) == -1);
                    if (result != null)
                    {
                        var lt = result.ToList();
                        // Children were needed only for the comparison and are removed before the
                        // items are returned.
                        lt.ForEach(x => x.Children.Clear());
                        returnList.AddRange(lt);
                    }
                }

                returnList.RemoveAll(x => x.HierarchyId == veitem.HierarchyId);
                //Increase the VE resume Progress
                IVEProgressReporterHelper.SetIncrease(Progress);
                return returnList;
            }
        }
    }

    /// <summary>
    /// Reads duplicates found beforehand by the code rule: rule items linked to source items
    /// through Duplicate links.
    /// </summary>
    private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
    {
        var returnList = new List<VEItemUI>();
        //Increase the VE resume Progress
        IVEProgressReporterHelper.SetIncrease(Progress);

        CancelToken.ThrowIfCancellationRequested();

        var widtwhere = string.Empty;
        VEItemType[] type = null;

        switch (veitem.Type)
        {
            //Nominal case where we need to find functions
            case VEItemType.PL_Function_Header:
                type = [VEItemType.PL_Function];
                break;

            case VEItemType.PL_Function:
            case VEItemType.PL_Package:
                type = [VEItemType.PL_Function, VEItemType.PL_Package];
                // As the direct query: the flagged items of the same name, except the selected one.
                widtwhere = " AND lower(VeItem.Name) = lower(@itemName) AND VeItem.Id <> @itemHierarchyId ";
                break;

            //nominal case or we need find procedures
            case VEItemType.PL_Procedure_Header:
                type = [VEItemType.PL_Procedure];
                break;

            case VEItemType.PL_PackageBody:
            case VEItemType.PL_Procedure:
                type = [VEItemType.PL_Procedure, VEItemType.PL_PackageBody];

                widtwhere = " AND lower(VeItem.Name) = lower(@itemName) AND VeItem.Id <> @itemHierarchyId ";
                break;
        }

        if (veitem.HierarchyId != "/" && widtwhere.Length == 0)
        {
            string queryFilter = " AND VeItem.Id.IsDescendantOf(@itemHierarchyId) = 1  ";

            widtwhere += queryFilter;
        }

        var sqlParameters = new[]
        {
            new SqlParameter("@itemHierarchyId", veitem.HierarchyId ?? string.Empty),
            new SqlParameter("@itemName", veitem.Name ?? string.Empty)
        };

        var typesStr = string.Join(",", Array.ConvertAll(type, x => (int)x));
        // The parser id and link type are constants, so they are written into the SQL text. Only
        // the hierarchy id is passed as a parameter.
        string query = $@"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{AnalyseId}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{AnalyseId}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{AnalyseId}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{GetSimilarItemsCodeRuleParserId()}'
                            AND VELinks.VeLinkType_Id = {(int)VELinkType.Duplicate} 
                            AND VeItem.VeItemType_Id IN ({typesStr}) {widtwhere}
                            ORDER BY VeItem.Name";

        // The text is run through PrepareSQLQuery before it is executed.
        query = PrepareSQLQuery(query);

        CancelToken.ThrowIfCancellationRequested();

        // Cancellation is checked before this query starts; the query itself also receives the
        // token.
        returnList = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, query, CancelToken, false, sqlParameters);

        return returnList;
    }

    /// <summary>
    /// Gets the parser id of the code rule that finds similar items.
    /// </summary>
    /// <returns>The parser id of the code rule.</returns>
    private string GetSimilarItemsCodeRuleParserId()
    {
        // Must match the parser id that the similar-items code rule writes to the repository.
        return "VEPLSQLRULE194";
    }

    #endregion
}

/// <summary>
/// Equality used in GetResultCore to compare items by their parameters. It also writes to ParentId,
/// and the filter in GetResultCore depends on that.
/// </summary>
public class DescriptionDuplicateComparer : IEqualityComparer<VEItemUI>
{
    public bool Equals(VEItemUI x, VEItemUI y)
    {
        if (x.Children.Count == y.Children.Count)
        {
            var xChildren = x.Children.ToList();
            var yChildren = y.Children.ToList();

            for (int i = 0; i < xChildren.Count; i++)
            {
                // Parameters are compared by position, so the same parameters in a different order
                // do not match.
                if (((VEItemUI)xChildren[i]).GetAttribute(VEAttributeType.SourceCodeExtracted) !=
                    ((VEItemUI)yChildren[i]).GetAttribute(VEAttributeType.SourceCodeExtracted))
                {
                    return false;
                }
            }

            x.ParentId = "-1";
            y.ParentId = "-1";
        }

        return x.Children.Count != y.Children.Count;
    }
    

    /// <summary>
    /// Hashing on the child count means only items with the same number of parameters ever reach
    /// Equals.
    /// </summary>
    public int GetHashCode(VEItemUI obj) => obj.Children.Count.GetHashCode();
}
