/*
 * Finds the source-code file items behind a T-SQL item, or the files directly under a project.
 * CanSupportedVeItem decides which items qualify by type and by whether source code was extracted
 * for them. GetResultCore builds one of two queries against the analysis-specific VeItem table and
 * runs it over a new connection. It drops files whose names begin with DBE unless GetDBEFiles is
 * set, then tags each result with the originating item.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;

using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetSourcecodeFile : CommonMacroBase
    {
        private SourceCodeFileConfiguration _parameter = new SourceCodeFileConfiguration();

        public GetSourcecodeFile()
            : base("TS_GetSourcecodeFile",
                   VEMacroType.Description,
                   new VEItemType[] {}, null)
        {
            this.Priority = 205;
            // Unlike the sibling macros, the field is not reassigned here; GetResultCore takes the
            // value from Parameters instead.
            this.SetParam(_parameter);
        }

        /// <summary>
        /// Checks run in order. NumberRef items are refused first. A project is accepted even
        /// without extracted source. Every other item needs a non-zero SourceCodeExtractedId and a
        /// type outside the excluded list. Its type's enum name must also start with "TS_". A name
        /// like TSRootSequence, for example, fails that last test.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            VEItemType[] notSupportedVEItemType =
                 new VEItemType[] { VEItemType.TS_ExternalJoin,
                                    VEItemType.TS_Schema,
                                    VEItemType.TS_File,
                                    VEItemType.TS_Node,
                                    VEItemType.TS_Property,
                                    VEItemType.TS_Table,
                                    VEItemType.TS_View,
                                    VEItemType.TS_Synonym};


            if (veItem is NumberRefVEItemType)
                return false;

            if (VEItemType.TS_Project == veItem.Type)
            {
                return true;
            }

            if (veItem.SourceCodeExtractedId == 0)
                return false;

            if (Array.IndexOf(notSupportedVEItemType, veItem.Type) >= 0)
                return false;

            if (!System.Convert.ToString(veItem.Type).StartsWith("TS_"))
                return false;

            return true;
        }

        protected override Bitmap InitImg()
        {
            return Img.file;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (SourceCodeFileConfiguration)Parameters;

            var result = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                string SQLRequete = string.Empty;
                SqlParameter[] parameters = Array.Empty<SqlParameter>();

                if (VEItemType.TS_Project == veitem.Type)
                {
                    // Project case: file items whose immediate parent in the hierarchy is the
                    // project; the id is passed as a parameter.
                    SQLRequete = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            WHERE  VeItem.VeItemType_Id = #VEItemType.TS_File
                                AND VeItem.Id.GetAncestor(1) = @HierarchyId";
                    // {0} picks the table for the current analysis, VeItem_ followed by AnalyseId.
                    SQLRequete = string.Format(SQLRequete, AnalyseId);
                    // A null HierarchyId is sent as DBNull, and a comparison with SQL NULL matches
                    // no row, giving an empty result.
                    parameters = new SqlParameter[] { new SqlParameter("@HierarchyId", (object)veitem.HierarchyId ?? DBNull.Value) };
                }
                else
                {
                    // Other items: the files sharing the item's SourceCodeExtracted_Id, which
                    // CanSupportedVeItem guarantees is non-zero here.
                    SQLRequete = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            WHERE  VeItem.VeItemType_Id = #VEItemType.TS_File
                                 AND VeItem.SourceCodeExtracted_Id = {1}";
                    SQLRequete = string.Format(SQLRequete, AnalyseId, veitem.SourceCodeExtractedId);
                }

                // Runs after both string.Format calls, so it sees the complete text including the
                // #VEItemType.TS_File token.
                SQLRequete = VEMacroBase.PrepareSQLQuery(SQLRequete);

                CancelToken.ThrowIfCancellationRequested();

                result = IVEMacroBaseExt.ExecuteQuery(this, conn, SQLRequete, false, parameters);

                // The prefix test upper-cases the name, so "dbe_init.sql" and "DBE_init.sql" are
                // both removed when GetDBEFiles is false.
                if (!_parameter.GetDBEFiles)
                    result.RemoveAll(X => X.Name.ToUpper().StartsWith("DBE"));

                // Unlike the schema macro, the origin is the item the macro ran on, not each
                // file's own id.
                result.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);
            }

            return result;
        }
    }

    [Serializable()]
    public class SourceCodeFileConfiguration
    {

        bool _GetDBEFiles;

        public SourceCodeFileConfiguration()
        {
            // New instances leave DBE files out until the option is switched on.
            GetDBEFiles = false;
        }

        [LocalizedCategory("Object"),
         System.ComponentModel.DefaultValue(false),
         LocalizedDisplayName("GetDBEFiles"),
         LocalizedDescription("GetDBEFiles")]
        public bool GetDBEFiles
        {
            get
            {
                return _GetDBEFiles;
            }
            set
            {
                _GetDBEFiles = value;
            }
        }
    }
}
