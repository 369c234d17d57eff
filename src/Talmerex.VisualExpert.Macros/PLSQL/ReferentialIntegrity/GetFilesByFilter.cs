/*
 * Lists the application files under a file folder, filtered first by source text and then by file
 * name. The source-text search and its two matching flags are passed to GetVEItemFilter along with
 * the query. The name filter is then applied in memory to the list it returns. Options come from a
 * FileFilterParameter that the constructor registers through SetParam and that each run reads back
 * from Parameters.
 */
using System;
using System.Drawing;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using System.ComponentModel;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PLSQL.ReferentialIntegrity
{
    public class GetFilesByFilter : CommonMacroBase, VEIFilterMacro
    {
        /// <summary>
        /// Replaced in the constructor and on every run by the object held in Parameters.
        /// </summary>
        private FileFilterParameter _parameter = new FileFilterParameter();

        public GetFilesByFilter()
            : base("Plsql_GetFilesByFilter", VEMacroType.CrossReferences, new[] { VEItemType.FileFolder }, null)
        {
            Priority = 120;
            SetParam(_parameter);
            _parameter = (FileFilterParameter)Parameters;
        }

        #region Overrides of CommonMacroBase

        protected override Bitmap InitImg()
        {
            return Img.ve_filter;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Read again on each run, so changes made to Parameters after construction are used.
            _parameter = (FileFilterParameter)Parameters;
            using (SqlConnection conn = GetNewConnection())
            {
                List<VEItemUI> result = new List<VEItemUI>();
                CancelToken.ThrowIfCancellationRequested();
                // The source text and its whole-word and case flags are all handled by
                // GetVEItemFilter; only the file name filter below runs here.
                result = this.GetVEItemFilter(conn, veitem, VEItemType.ApplicationFile, _parameter.FilterSourcecodeText, _parameter.MatchWholeWordOnly, _parameter.MatchCaseSourcecode);
                // A null or empty name filter keeps every file the query returned.
                if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
                {
                    if (_parameter.MatchCaseObjName)
                    {
                        // Ordinal containment: the filter "Pkg" keeps "MyPkg.sql" but drops
                        // "mypkg.sql".
                        result.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                    }
                    else
                    {
                        // Both sides are lowercased, so "PKG" keeps both "mypkg.sql" and
                        // "MYPKG.SQL".
                        result.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                    }
                }

                return result;
            }
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new System.NotImplementedException();
        }

        #endregion
    }

    /// <summary>
    /// Filter options for this macro, in two categories: the Object ones narrow file names, and the
    /// Sourcecode ones go to the source-text search. The DefaultValue attributes do not set the
    /// properties, so both strings start as null and all three flags as false.
    /// </summary>
    [Serializable]
    public class FileFilterParameter
    {

        [LocalizedCategory("Object")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterFileName")]
        [LocalizedDescription("FilterFileName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategory("Object")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }

        [LocalizedCategory("Sourcecode")]
        [DefaultValue("")]
        [LocalizedDisplayName("FilterSourcecodeText")]
        [LocalizedDescription("FilterSourcecodeText")]
        public string FilterSourcecodeText { get; set; }

        [LocalizedCategory("Sourcecode")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchWholeWordOnly")]
        [LocalizedDescription("MatchWholeWordOnly")]
        public bool MatchWholeWordOnly { get; set; }

        [LocalizedCategory("Sourcecode")]
        [DefaultValue(false)]
        [LocalizedDisplayName("MatchCaseSourcecode")]
        [LocalizedDescription("MatchCaseSourcecode")]
        public bool MatchCaseSourcecode { get; set; }
    }
}
