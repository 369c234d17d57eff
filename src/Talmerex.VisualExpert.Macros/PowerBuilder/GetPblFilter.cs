/*
 * Lists PBL items or searches PowerBuilder objects, depending on which filters are set in a
 * GetPblFilterParameter. GetResultCore runs a search query when source text or an object name is
 * given; otherwise it lists every PBL and can keep only those named in the comma-separated
 * FilterPBLName. The parameter object is registered in the constructor, read again from Parameters
 * on each run, and its PBL list is cleared by ChangeProject. The search builds its SQL from
 * optional clauses, binds the user values as SqlParameter objects, and returns the rows shaped
 * into a hierarchy.
 */
namespace Talmerex.VisualExpert.Macros.PowerBuilder
{
    using System.Collections.Generic;
    using System.Linq;

    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;

    using Microsoft.Data.SqlClient;

    using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

    /// <summary>
    /// Filter macro listing the PBL, or the objects matching a name or source code filter.
    /// </summary>
    public class GetPblFilter : CommonMacroBase, VEIFilterMacro
    {
        /// <summary>
        /// The parameters
        /// </summary>
        private GetPblFilterParameter _parameter = new GetPblFilterParameter();

        /// <summary>
        /// Initializes a new instance of the <see cref="GetPblFilter"/> macro.
        /// </summary>
        public GetPblFilter()
            : base("PB_GetPblFilter", Common.Model.VEMacroType.PowerBuilder, new[] { Common.Model.VEItemType.PBCodeEntry }, null)
        {
            this.Priority = (int)MacroPriorityType.MOST_IMPORTANT;
            // After SetParam, the field is read back from Parameters so it refers to the object
            // the base class holds.
            this.SetParam(this._parameter);
            this._parameter = (GetPblFilterParameter)this.Parameters;
        }

        /// <summary>
        /// Resets the PBL filter when the project changes.
        /// </summary>
        public override void ChangeProject()
        {
            base.ChangeProject();
            // Only the PBL list is cleared; the object name, source text and match options stay
            // across a project change.
            this._parameter.FilterPBLName = string.Empty;
        }

        /// <summary>
        /// Gets the results core.
        /// </summary>
        /// <param name="veitem">The veitem.</param>
        /// <returns>return the result.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Reads the parameter object again at each run, so the values used are the ones held
            // in Parameters at that moment.
            this._parameter = (GetPblFilterParameter)this.Parameters;
            using (SqlConnection conn = this.GetNewConnection())
            {
                List<VEItemUI> result = new List<VEItemUI>();
                // A PBL list on its own does not lead to the search; it then only narrows the
                // plain PBL listing in the else branch.
                if (!string.IsNullOrEmpty(this._parameter.FilterSourcecodeText) || !string.IsNullOrEmpty(this._parameter.FilterObjShortName))
                {
                    this.CancelToken.ThrowIfCancellationRequested();
                    result = this.GetVEItemSourceCodeFilter(conn, veitem);
                }
                else
                {
                    this.CancelToken.ThrowIfCancellationRequested();
                    result = this.GetAllVEItemListByType(conn, Common.Model.VEItemType.PBPbl);

                    if (!string.IsNullOrEmpty(this._parameter.FilterPBLName))
                    {
                        // Removing unwanted PBL based on configuration.
                        string[] tagConfigSkip = this._parameter.FilterPBLName.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                        // Removes items from a copy while looping over the original, so the list
                        // being enumerated is never changed. For example, "a,,b" splits into "a"
                        // and "b", and only items whose HierarchyId equals one of them exactly are
                        // kept.
                        List<VEItemUI> newResult = new List<VEItemUI>();
                        newResult.AddRange(result);
                        foreach (var item in result)
                        {
                            if (!tagConfigSkip.Contains(item.HierarchyId))
                            {
                                newResult.Remove(item);
                            }
                        }

                        result = newResult;
                    }
                }

                // Clears the displayed description on every result, whichever branch produced it.
                result.ForEach(X => X.DescriptionDisplay = string.Empty);
                return result;
            }
        }

        /// <summary>
        /// Gets the VE item source code filter.
        /// </summary>
        /// <param name="conn">The connection.</param>
        /// <param name="veitem">The veitem.</param>
        /// <returns>return the result.</returns>
        private List<VEItemUI> GetVEItemSourceCodeFilter(SqlConnection conn, VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            string srcCodeFilterClause = string.Empty;
            string objNameFilterClause = string.Empty;
            string pblIdFilterClause = string.Empty;
            List<SqlParameter> sqlValues = new List<SqlParameter>();

            if (!string.IsNullOrEmpty(this._parameter.FilterSourcecodeText))
            {
                // @filterString is bound as a SqlParameter, while #matchCase is a text token that
                // is replaced before the query runs.
                srcCodeFilterClause = " CROSS APPLY dbo.GetFullMatches(E.SourceCodeParsed, @filterString, #matchCase) ";
            }

            if (!string.IsNullOrEmpty(this._parameter.FilterObjShortName))
            {
                // Both sides are lowered, so the name match ignores case whatever the collation.
                objNameFilterClause = " AND 0 < CHARINDEX( @ObjNamefilterText, LOWER(ve1.Name)) ";
            }

            if (!string.IsNullOrEmpty(this._parameter.FilterPBLName))
            {
                string pblIdFilterString = string.Empty;
                string[] pblFiltered = this._parameter.FilterPBLName.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                foreach (string pbl in pblFiltered)
                {
                    // Names are numbered from the current count of sqlValues, so three PBLs give
                    // @pblId0, @pblId1 and @pblId2. The comma is then trimmed, giving " AND ve.Id
                    // IN (@pblId0,@pblId1,@pblId2) ".
                    string pblParameterName = "@pblId" + sqlValues.Count;
                    pblIdFilterString += pblParameterName + ",";
                    sqlValues.Add(new SqlParameter(pblParameterName, pbl));
                }

                pblIdFilterString = pblIdFilterString.TrimEnd(',');
                pblIdFilterClause = string.Format(" AND ve.Id IN ({0}) ", pblIdFilterString);
            }

            // Each extracted source row is joined to the object that owns it and to every ancestor
            // of type PBPbl. Only menus, user objects, windows, DataWindows, structures and
            // function objects are kept, and the optional name and PBL clauses are appended. When
            // there is no source filter, the CROSS APPLY clause is empty and all source rows are
            // scanned.
            string sqlQuery = "SELECT DISTINCT(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, ve1.LineNumber, \r\n" +
                                "ve1.StartIndex, ve1.EndIndex, ve1.veItemType_id, ve1.CharPositionInLine, ve1.DatabaseId,\r\n" +
                                "ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level \r\n" +
                            "FROM [dbo].[SourceCodeExtracted_{0}] as E WITH (NOLOCK) " +
                                srcCodeFilterClause +
                                "LEFT OUTER JOIN [dbo].[VeItem_{0}] as ve1 WITH (NOLOCK) ON ve1.SourceCodeExtracted_id = E.Id\r\n" +
                                "LEFT OUTER JOIN [dbo].[VeItem_{0}] as ve WITH (NOLOCK) ON ve1.Id.IsDescendantOf(ve.Id) = 1 \r\n" +
                            "WHERE ve.VeItemType_Id = #VEItemType.PBPbl \r\n" +
                                "AND ve1.VeItemType_Id IN (#VEItemType.PBMenu, #VEItemType.PBUserObject, #VEItemType.PBWindow, #VEItemType.PBDataWindow, #VEItemType.PBStructure, #VEItemType.PBFunctionObject) " +
                                objNameFilterClause +
                                pblIdFilterClause +
                            " ORDER BY ve1.Name";

            // The {0} placeholders in the table names take the current AnalyseId, so each analysis
            // reads its own tables.
            sqlQuery = string.Format(sqlQuery, this.AnalyseId);

            List<VEMacroSQLQueryParameter> sqlParam = new List<VEMacroSQLQueryParameter>();

            // The case flag and the pattern are added only when the CROSS APPLY clause is present;
            // otherwise the query does not reference them.
            if (!string.IsNullOrEmpty(srcCodeFilterClause))
            {
                if (this._parameter.MatchCaseSourcecode)
                {
                    sqlParam.Add(new VEMacroSQLQueryParameter("#matchCase", "1"));
                }
                else
                {
                    sqlParam.Add(new VEMacroSQLQueryParameter("#matchCase", "0"));
                }

                if (this._parameter.MatchWholeWordOnly)
                {
                    // Whole-word mode puts word boundaries around the text as it is given.
                    sqlValues.Add(new SqlParameter("@filterString", @"\b" + this._parameter.FilterSourcecodeText + @"\b"));
                }
                else
                {
                    // The \w* on each side extends the match to the whole word containing the
                    // text, so "cust" matches all of "customer".
                    sqlValues.Add(new SqlParameter("@filterString", @"\b\w*" + this._parameter.FilterSourcecodeText + @"\w*\b"));
                }
            }

            if (!string.IsNullOrEmpty(this._parameter.FilterObjShortName))
            {
                // Lowered here to match the LOWER(ve1.Name) comparison in the query.
                sqlValues.Add(new SqlParameter("@ObjNamefilterText", this._parameter.FilterObjShortName.ToLower()));
            }

            this.CancelToken.ThrowIfCancellationRequested();
            // The #matchCase value goes through sqlParam into PrepareSQLQuery, while the @ values
            // are passed separately to ExecuteQuery.
            sqlQuery = PrepareSQLQuery(sqlQuery, sqlParam);
            result = this.ExecuteQuery(conn, sqlQuery, false, sqlValues.ToArray());

            // Remove unused search result
            result.RemoveAll(x => (int)x.Type != (int)x.DisplayIcon && x.Type != Common.Model.VEItemType.PBStructure);
            this.CancelToken.ThrowIfCancellationRequested();
            // The flat, filtered list is handed to TransformListToHierarchy on the same open
            // connection.
            return this.TransformListToHierarchy(conn, result);
        }

        /// <summary>
        /// Gets image 16x16 to show in tree.
        /// </summary>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_filter;
        }
    }
}
