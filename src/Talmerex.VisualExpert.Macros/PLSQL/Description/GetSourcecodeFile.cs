/*
 * Finds the PL_File items tied to a PL/SQL item in the current analysis's VeItem table.
 * CanSupportedVeItem decides which inputs qualify. GetResultCore then picks one of two queries:
 * for a PL_Schema it asks for files whose hierarchy parent is the schema, and otherwise for files
 * sharing the input's SourceCodeExtracted_Id. Results can be stripped of DBE-prefixed files
 * according to SourceCodeFileConfiguration, and each is stamped with the input's HierarchyId as
 * its macro origin.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
	public class GetSourcecodeFile : CommonMacroBase
	{
		private SourceCodeFileConfiguration _parameter = new SourceCodeFileConfiguration();
		public GetSourcecodeFile() :
			base("Plsql_GetSourcecodeFile", VEMacroType.Description, new VEItemType[] { }, null)
		{
			Priority = 205;
			base.SetParam(_parameter);
		}

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			// The checks run in order and the first match decides. PL_Schema is accepted before
			// the SourceCodeExtractedId test, so a schema with id 0 still qualifies. Other items
			// with id 0 are refused, as are the listed container and statement types and any type
			// whose enum name lacks the "PL_" prefix. Example: a PL_Sequence with id 7 passes
			// every test and is accepted.
			if ((veItem) is NumberRefVEItemType)
				return false;
			else if (veItem.Type == VEItemType.PL_Schema)
				return true;
			else if (veItem.SourceCodeExtractedId == 0)
				return false;
			else if (veItem.Type == VEItemType.PL_Function || veItem.Type == VEItemType.Schema || veItem.Type == VEItemType.PL_File || veItem.Type == VEItemType.PL_Procedure || veItem.Type == VEItemType.Package)
				return false;
			else if (veItem.Type == VEItemType.PL_SQL_Select || veItem.Type == VEItemType.SQL_STATEMENT || veItem.Type == VEItemType.Trigger)
				return false;
			else if(!(Convert.ToString(veItem.Type).StartsWith("PL_")))
                return false;
			else 
				return true;
		}
        
		protected override System.Drawing.Bitmap InitImg()
		{
			return Img.PL_file;
		}
        
		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			this._parameter = (SourceCodeFileConfiguration)Parameters;
			List<VEItemUI> result = new List<VEItemUI>();
			using (SqlConnection conn = GetNewConnection())
			{
				String Str_AND = String.Empty;
				List<SqlParameter> parameters = new List<SqlParameter>();
				// The schema's HierarchyId is sent as a SQL parameter, or DBNull when null. It is
				// matched against VeItem.Id.GetAncestor(1), the direct parent in the hierarchyid
				// column.
				if (veitem.Type == VEItemType.PL_Schema)
				{
					Str_AND = "SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, \r\n" +
						@"	                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            WHERE VeItem.VeItemType_Id = #VEItemType.PL_File
                                AND VeItem.Id.GetAncestor(1) = @HierarchyId";
					Str_AND = string.Format(Str_AND, AnalyseId);
					parameters.Add(new SqlParameter("@HierarchyId", (object)veitem.HierarchyId ?? DBNull.Value));
				}
				else
				{
					Str_AND = "SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, \r\n" +
						@"	                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            WHERE VeItem.SourceCodeExtracted_Id = {1} 
                                AND VeItem.VeItemType_Id = #VEItemType.PL_File";
					// AnalyseId picks the VeItem_{n} table in both branches; here
					// SourceCodeExtractedId is formatted straight into the text, so no SQL
					// parameters are added.
					Str_AND = string.Format(Str_AND, AnalyseId, veitem.SourceCodeExtractedId);
				}

				CancelToken.ThrowIfCancellationRequested();
				// The text, #VEItemType.PL_File token included, passes through PrepareSQLQuery
				// before ExecuteQuery runs it.
				Str_AND = VEMacroBase.PrepareSQLQuery(Str_AND);
				result = this.ExecuteQuery(conn, Str_AND, false, parameters.ToArray());

				// Unless GetDBEFiles is set, names starting with DBE in any case are removed, for
				// example "dbe_util.sql".
				if (!_parameter.GetDBEFiles)
					result.RemoveAll(X => X.Name.ToUpper().StartsWith("DBE"));

				result.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);
			}
			return result;
		}
	}


	[Serializable]
	public class SourceCodeFileConfiguration
	{ 
		private bool _GetDBEFiles;

		/// <summary>
		/// DBE files are hidden by default. The attribute says false, and the constructor sets the
		/// value to false.
		/// </summary>
		public SourceCodeFileConfiguration()
		{			
			GetDBEFiles = false;
		}

		[LocalizedCategory("Object")]
		[DefaultValue(false)]
		[LocalizedDisplayName("GetDBEFiles")]
		[LocalizedDescription("GetDBEFiles")]
		public bool GetDBEFiles
		{
			get { return _GetDBEFiles; }
			set { _GetDBEFiles = value; }
		}
	}
}
