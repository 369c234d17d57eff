/*
 * Counts total, instruction and comment lines for a C# item in an analysis stored in SQL Server,
 * and returns the counts as three result items. GetResultCore opens one connection and uses the
 * configured ResultType to pick a path. One path runs a single aggregate query
 * (CalculateLinesOfCodeFaster). The other rebuilds the counts line by line from the item's source
 * text, its comment children, and the line numbers of its code items and links
 * (CalculateLinesOfCodeAccurate through CalculateLinesOfCode). Both paths return a CSLinesOfCode
 * that is formatted into the result items, and the cancel token is checked around every query.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PowerBuilder.CodeMetrics;

namespace Talmerex.VisualExpert.Macros.CSharp.CodeMetrics
{
	public class GetLinesOfCode : VECSharpMacroBase
	{
	    public GetLinesOfCode()
	        : this("CS_GetLinesOfCode", VEMacroType.CodeMetrics, new VEItemType[] { }, null)
	    {
	    }

		/// <summary>
		/// When true, CanSupportedVeItem keeps NumberRefVEItemType items, and the faster query sums
		/// over every item of one type in the analysis instead of over the selected item alone. It
		/// starts as false.
		/// </summary>
		protected bool _callBase = false;
		public GetLinesOfCode(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
		{
		}

		public override bool CanSupportedVeItem(VEItemUI veItem)
		{
			if (_callBase) return base.CanSupportedVeItem(veItem);
			return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
		}

		protected override System.Drawing.Bitmap InitImg()
		{
			return Img.ve_info;
		}

		private LinesOfCodeConfiguration _parameter = new LinesOfCodeConfiguration();

		public override List<VEItemUI> GetResultCore(VEItemUI veitem)
		{
			_parameter = (LinesOfCodeConfiguration)Parameters;
			List<VEItemUI> result = new List<VEItemUI>();
			CSLinesOfCodeInfo item = new CSLinesOfCodeInfo();
			using (SqlConnection conn = GetNewConnection())
			{
				Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
				if (_parameter.ResultType == ResultType.GetAccurateResult)
				{
					item.LinesOfCode = this.CalculateLinesOfCodeAccurate(conn, veitem);
				}
				else
				{
					item.LinesOfCode = this.CalculateLinesOfCodeFaster(conn, veitem);
				}
			}
			item.Format();
			Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
			// The three items are read after Format, in the order total, instruction, commented.
			result.Add(item.TotalLinesItem);
			result.Add(item.InstructionLinesItem);
			result.Add(item.CommentedLinesItem);
			result.ForEach((VEItemUI X) => X.DisplaySourceCodeView = veitem.HierarchyId);
			return result;
		}

		/// <summary>
		/// Gets the counts with one query made of two single-row subqueries: dbo.LinesOfCode summed
		/// over the item's StartIndex..EndIndex span, and the same sum over its descendant comment
		/// items. Instruction lines are the difference between the two.
		/// </summary>
		protected CSLinesOfCode CalculateLinesOfCodeFaster(SqlConnection conn, VEItemUI veitem)
		{
			base.CancelToken.ThrowIfCancellationRequested();
			base.Progress.TotalStep++;
			Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
			string query = string.Empty;
			if (_callBase)
			{
				int veItemTypeId = 0;
				// Aggregate form used when _callBase is set: {1} is an item type id, so TotalLines
				// covers every item of that type and CommentLines covers comments under any of
				// them.
				query = @"SELECT * FROM
	                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VI.StartIndex, VI.EndIndex)) AS TotalLines
	                            FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) 
		                            INNER JOIN [dbo].[VeItem_{0}] VI WITH (NOLOCK) ON SCE.Id = VI.SourceCodeExtracted_Id
	                            WHERE VI.VeItemType_Id = {1}) AS Total,
	                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VIC.StartIndex, VIC.EndIndex)) AS CommentLines
	                            FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK)	 
		                            INNER JOIN [dbo].[VeItem_{0}] VIC WITH (NOLOCK) ON SCE.Id = VIC.SourceCodeExtracted_Id
		                            INNER JOIN [dbo].[VeItem_{0}] VI WITH (NOLOCK) ON VIC.Id.IsDescendantOf(VI.Id) = 1 AND VI.VeItemType_Id = {1}
	                            WHERE VIC.VeItemType_Id = #VEItemType.CS_Comment) AS Comment";
				// Maps the root node type to the item type whose rows are summed; for example,
				// CSRootMethod sums all CS_Method items. Any other type leaves the id at 0.
				switch (veitem.Type)
				{
					case VEItemType.CSRootMethod:
						veItemTypeId = (int)VEItemType.CS_Method;
						break;
					case VEItemType.CS_Property:
						veItemTypeId = (int)VEItemType.CS_Property;
						break;
					case VEItemType.CS_Field:
						veItemTypeId = (int)VEItemType.CS_Field;
						break;
					case VEItemType.CSRootClass:
						veItemTypeId = (int)VEItemType.CS_Class;
						break;
				}
				query = string.Format(query, AnalyseId, veItemTypeId);
			}
			else
			{
				// {0} selects the per-analysis tables, and the @HierarchyId parameter limits the
				// total to the selected item and the comments to its descendants.
				query = @"SELECT * FROM           
	                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VI.StartIndex, VI.EndIndex)) AS TotalLines
	                            FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) 
		                            INNER JOIN [dbo].[VeItem_{0}] VI WITH (NOLOCK) ON SCE.Id = VI.SourceCodeExtracted_Id
	                            WHERE VI.Id = @HierarchyId) AS Total,
	                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VIC.StartIndex, VIC.EndIndex)) AS CommentLines
	                            FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK)	 
		                            INNER JOIN [dbo].[VeItem_{0}] VIC WITH (NOLOCK) ON SCE.Id = VIC.SourceCodeExtracted_Id
	                            WHERE VIC.Id.IsDescendantOf(@HierarchyId) = 1 AND VIC.VeItemType_Id = #VEItemType.CS_Comment) AS Comment";
				query = string.Format(query, AnalyseId);
			}
			base.Progress.TotalStep++;
			Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
			
			query = string.Format(query, AnalyseId);
			query = VEMacroBase.PrepareSQLQuery(query);
			base.Progress.TotalStep++;
			Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
			CSLinesOfCode linesOfCode = new CSLinesOfCode();
			using (SqlCommand sqlCommand = new SqlCommand(query, conn))
			{
				// A null HierarchyId is sent as an empty string.
				sqlCommand.Parameters.AddWithValue("@HierarchyId", (object)veitem.HierarchyId ?? string.Empty);
				VECommonHelper.SetCommandTimeout(sqlCommand, conn, 500);
				base.CancelToken.ThrowIfCancellationRequested();
				using (MacroCancel.New(base.CancelToken, sqlCommand))
				{
					using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
					{
						Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
						base.CancelToken.ThrowIfCancellationRequested();
						if (sqlDataReader.HasRows)
						{
							// Both subqueries are aggregates, so one row comes back. A NULL sum
							// becomes an empty string through Convert.ToString, TryParse then
							// fails, and that count stays 0.
							while (sqlDataReader.Read())
							{
								int.TryParse(Convert.ToString(sqlDataReader["TotalLines"]), out var totalLines);
								int.TryParse(Convert.ToString(sqlDataReader["CommentLines"]), out var commentLines);
								// Example: 40 total lines with 12 comment lines gives 28
								// instruction lines.
								int instructionLines = totalLines - commentLines;
								base.Progress.TotalStep++;
								Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
								linesOfCode.TotalLines = totalLines;
								linesOfCode.InstructionLines = instructionLines;
								linesOfCode.CommentedLines = commentLines;
							}
						}
					}
				}
			}
			base.Progress.TotalStep++;
			Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
			return linesOfCode;
		}

		/// <summary>
		/// Wraps CalculateLinesOfCode by adding its three counts into a fresh CSLinesOfCode and
		/// returning that total.
		/// </summary>
		protected CSLinesOfCode CalculateLinesOfCodeAccurate(SqlConnection conn, VEItemUI veitem)
		{
			CSLinesOfCode total = new CSLinesOfCode();
			base.Progress.TotalStep++;
			Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
			CSLinesOfCode itemLines = this.CalculateLinesOfCode(conn, veitem);
			total.CommentedLines += itemLines.CommentedLines;
			total.InstructionLines += itemLines.InstructionLines;
			total.TotalLines += itemLines.TotalLines;
			return total;
		}

		/// <summary>
		/// Rebuilds the counts from text. Each non-blank line of the item is classified by matching
		/// its absolute line number against the comment tags and against the line numbers of code
		/// items and links beneath the item.
		/// </summary>
		private CSLinesOfCode CalculateLinesOfCode(SqlConnection conn, VEItemUI veitem)
		{
			string sourceCode = this.GetSourceCode(conn, veitem);
			CSLinesOfCode result = new CSLinesOfCode();
			// Source that is empty or only whitespace returns a result with all counts at their
			// defaults.
			if (string.IsNullOrEmpty(sourceCode.Trim()))
			{
				return result;
			}
			string itemCode = string.Empty;
			// StartIndex and EndIndex are both inclusive, so Start 100 and End 149 take 50
			// characters.
			itemCode = sourceCode.Substring(veitem.StartIndex, veitem.EndIndex - veitem.StartIndex + 1);
			List<VEItemUI> comments = this.GetAllChildren(conn, veitem, 100, VEItemType.CS_Comment);
			string[] codeLines = itemCode.Split('\n');
			int lineCount = codeLines.Count();
			base.Progress.TotalStep++;
			Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
			Lines lines = new Lines();
			Dictionary<int, string> tags = new Dictionary<int, string>();
			if (0 < comments.Count)
			{
				base.Progress.TotalStep += comments.Count;
				// Each comment's text is split on '\n', and its line i is mapped to absolute line
				// item.LineNumber + i. Blank lines are not tagged, and a line already tagged keeps
				// its first comment text.
				foreach (VEItemUI item in comments)
				{
					Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
					string commentCode = sourceCode.Substring(item.StartIndex, item.EndIndex - item.StartIndex + 1);
					string[] commentCodeLines = commentCode.Split('\n');
					int commentLineCount = commentCodeLines.Count();
					if (commentLineCount == 0)
					{
						if (!tags.ContainsKey(item.LineNumber))
						{
							tags.Add(item.LineNumber, commentCodeLines[item.LineNumber]);
						}
						continue;
					}
					for (int i = 0; i < commentLineCount; i++)
					{
						int commentLineNumber = item.LineNumber + i;
						if (!tags.ContainsKey(commentLineNumber) && !string.IsNullOrEmpty(commentCodeLines[i].Trim()))
						{
							tags.Add(commentLineNumber, commentCodeLines[i]);
						}
					}
				}
			}
			List<int> codeLineNumbers = new List<int>();
			// Lines that hold code are those of non-comment descendant items plus those of links
			// whose source lies under the item; UNION drops duplicates.
			string sqlQuery = @"SELECT DISTINCT(VEItem.LineNumber)
                            FROM dbo.VeItem_{0} VEItem WITH (NOLOCK)
                            WHERE VEItem.Id.IsDescendantOf(@HierarchyId) = 1 AND VEItem.VeItemType_Id <> #VEItemType.CS_Comment
                                UNION	
                            SELECT DISTINCT(VELink.LineNumber)
                            FROM dbo.VeLink_{0} VELink WITH (NOLOCK)
                            where VELink.Source_Id.IsDescendantOf(@HierarchyId) = 1 ";
			sqlQuery = string.Format(sqlQuery, AnalyseId);
			sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);
			base.Progress.TotalStep++;
			Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
			using (SqlCommand sqlCommand = new SqlCommand(sqlQuery, conn))
			{
				sqlCommand.Parameters.AddWithValue("@HierarchyId", (object)veitem.HierarchyId ?? string.Empty);
				VECommonHelper.SetCommandTimeout(sqlCommand, conn, 500);
				base.CancelToken.ThrowIfCancellationRequested();
				using (MacroCancel.New(base.CancelToken, sqlCommand))
				{
					using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
					{
						base.CancelToken.ThrowIfCancellationRequested();
						if (sqlDataReader.HasRows)
						{
							while (sqlDataReader.Read())
							{
								base.Progress.TotalStep++;
								Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
								codeLineNumbers.Add(Convert.ToInt32(sqlDataReader[0]));
							}
						}
					}
				}
			}
			base.Progress.TotalStep += lineCount;
			for (int j = 0; j < lineCount; j++)
			{
				Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
				// Line j of the item text sits at absolute line veitem.LineNumber + j, the same
				// numbering used by tags and codeLineNumbers.
				int lineNumber = j + veitem.LineNumber;
				string line = codeLines[j];
				if (string.IsNullOrWhiteSpace(line.Trim()))
				{
					continue;
				}
				bool isInstruction = codeLineNumbers.Contains(lineNumber);
				bool isComment = tags.ContainsKey(lineNumber);
				if (isComment)
				{
					// A tagged line whose trimmed text differs from its comment text also holds
					// code, so it is marked as an instruction too. For example, "x = 1; // set"
					// tagged with "// set" becomes both.
					if (!line.Trim().Equals(tags[lineNumber].Trim()))
					{
						isInstruction = true;
					}
				}
				// Codes stored are 2 for code plus comment, 1 for comment only and 3 for code
				// only. A non-blank line that matches neither list is also given 3.
				if (isInstruction && isComment)
				{
					lines[lineNumber] = 2;
				}
				else if (isInstruction && !isComment)
				{
					lines[lineNumber] = 3;
				}
				else if (!isInstruction && isComment)
				{
					lines[lineNumber] = 1;
				}
				else
				{
					lines[lineNumber] = 3;
				}
			}
			int instructionLines = 0;
			int commentedLines = 0;
			// Lines.Count turns the stored codes into the instruction and commented totals.
			lines.Count(out instructionLines, out commentedLines);
			base.Progress.TotalStep++;
			Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(base.Progress);
			result.CommentedLines = commentedLines;
			result.InstructionLines = instructionLines;
			// TotalLines is the number of '\n'-separated pieces of the item text, blank ones
			// included, so text with 9 newlines gives 10.
			result.TotalLines = lineCount;
			return result;
		}
	}
}
