/*
 * Reports three line counts (total, instruction and comment lines) for a selected PowerBuilder
 * item, returned as three display items. GetResultCore first reads counts already stored as
 * attributes on the item. If the stored total is not positive, it computes the counts with one
 * aggregate SQL query over the extracted source code. CalculateLinesOfCodeAccurate is a slower
 * per-line alternative: it loads each method's source text, marks comment lines and lines that
 * hold parsed items or links, and tallies them through Lines. All steps share one SqlConnection
 * and the CancelToken, and add steps to Progress as they go.
 */
using ClosedXML.Excel;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeMetrics
{
  /// <summary>
  /// Count number of lines
  /// </summary>
  public class GetLinesOfCode : VEPBMacroBase, VEILineOfCodeExecution
  {
      /// <summary>
      /// The parameterless constructor registers the macro id, the CodeMetrics category and the
      /// item types the macro accepts, with no parameters.
      /// </summary>
      public GetLinesOfCode()
          : this("PB_GetLinesOfCode", VEMacroType.CodeMetrics, new VEItemType[] { VEItemType.PBWindow, VEItemType.PBUserObject, VEItemType.PBFunctionObject, VEItemType.PBMenu, VEItemType.PBStructure, VEItemType.PBApplicationObject, VEItemType.PBProject, VEItemType.Virtual, VEItemType.PBMethod, VEItemType.PBEvent }, null)
      {
      }

    /// <summary>
    /// Chooses the rule in CanSupportedVeItem: when false, NumberRefVEItemType items are refused
    /// even if the base check accepts them; when true, only the base check applies.
    /// </summary>
    protected bool _callBase = false;

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="GetLinesOfCode"/> class.
    /// </summary>
    /// <param name="Id">The id.</param>
    /// <param name="macroType">Type of the macro.</param>
    /// <param name="SupportedVEItems">The supported VE items.</param>
    /// <param name="Parameters">The parameters.</param>
    public GetLinesOfCode(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
      : base(Id, macroType, SupportedVEItems, Parameters)
    {
    }
    #endregion Constructors

    /// <summary>
    /// Determines whether [can supported ve item] [the specified ve item].
    /// </summary>
    /// <param name="veItem">The ve item.</param>
    /// <returns>true if supported; otherwise, false.</returns>
    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
      //Note: We want to run the macro on any numbers, so we don't call the base method if we are in case of a VE redimension on a number.
      if (_callBase)
      {
        return base.CanSupportedVeItem(veItem);
      }
      else
      {
        // A NumberRefVEItemType item is refused here even when the base class would accept it.
        return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
      }
    }

    /// <summary> Initializes the img. </summary>
    /// <returns> Cool Image. </returns>
    protected override Bitmap InitImg()
    {
      return Img.ve_info;
    }

    /// <summary>
    /// Builds the three result items for veitem, preferring stored counts and falling back to the
    /// SQL calculation. Every returned item points its source view at veitem's hierarchy id.
    /// </summary>
    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
      List<VEItemUI> returnValue = new List<VEItemUI>();

      // Five base steps; each SetIncrease call advances one step, and the fallback calculation
      // raises TotalStep before its own extra steps.
      Progress.TotalStep = 5;

      int TotalLines = -1, instructionLines = -1, commentedLines = -1;

      PBLinesOfCodeInfo result = new PBLinesOfCodeInfo();

      using (SqlConnection conn = GetNewConnection())
      {

        IVEProgressReporterHelper.SetIncrease(Progress);

        // The three stored metric attributes are read in turn over the same connection.
        string strTotalLines = this.GetAttributValue(conn, veitem, VEAttributeType.MACROPBMETRIC_LINES_OF_CODE_TOTAL_LINES);

        IVEProgressReporterHelper.SetIncrease(Progress);

        string strInstructionLines = this.GetAttributValue(conn, veitem, VEAttributeType.MACROPBMETRIC_LINES_OF_CODE_INSTRUCTION_LINES);

        IVEProgressReporterHelper.SetIncrease(Progress);

        string strCommentedLines = this.GetAttributValue(conn, veitem, VEAttributeType.MACROPBMETRIC_LINES_OF_CODE_COMMENTED_LINES);

        IVEProgressReporterHelper.SetIncrease(Progress);

        // A missing or empty attribute becomes 0. A non-numeric value makes Convert.ToInt32 throw
        // a FormatException out of this method.
        TotalLines = string.IsNullOrEmpty(strTotalLines) ? 0 : System.Convert.ToInt32(strTotalLines);
        instructionLines = string.IsNullOrEmpty(strInstructionLines) ? 0 : System.Convert.ToInt32(strInstructionLines);
        commentedLines = string.IsNullOrEmpty(strCommentedLines) ? 0 : System.Convert.ToInt32(strCommentedLines);

        IVEProgressReporterHelper.SetIncrease(Progress);

        // Stored counts are used only when the total is positive, so an item stored with 0 total
        // lines is always recalculated.
        if (TotalLines > 0)
        {
          PBLinesOfCode linesOfCode = new PBLinesOfCode();
          linesOfCode.TotalLines = TotalLines;
          linesOfCode.InstructionLines = instructionLines;
          linesOfCode.CommentedLines = commentedLines;

          result.LinesOfCode = linesOfCode;
          IVEProgressReporterHelper.SetIncrease(Progress);
        }
        else
        {
          IVEProgressReporterHelper.SetIncrease(Progress);

          // With no usable stored total, the counts come from the single aggregate query rather
          // than the per-line method.
          result.LinesOfCode = CalculateLinesOfCodeFaster(conn, veitem);
        }

      }

      // Format must run after LinesOfCode is set, because the item names are built from it. For
      // example, stored values 120/90/30 give "Total lines in scripts : 120".
      result.Format();

      returnValue.Add(result.TotalLinesItem);
      returnValue.Add(result.InstructionLinesItem);
      returnValue.Add(result.CommentedLinesItem);

      IVEProgressReporterHelper.SetIncrease(Progress);

      // Lets the result items open the source of the analysed item rather than their own.
      returnValue.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);

      return returnValue;
    }

    /// <summary>
    /// Counts PBFunction and PBEvent items below veitem in the hierarchy. Any exception, including
    /// cancellation thrown inside the try, is logged and the method returns 0.
    /// </summary>
    private int GetCountOfChildMethods(SqlConnection conn, VEItemUI veitem)
    {
      try
      {
        CancelToken.ThrowIfCancellationRequested();

        IVEProgressReporterHelper.SetIncrease(Progress);

        string query = @"SELECT COUNT(I.Id)
	                            FROM [dbo].[VeItem_{0}] I WITH (NOLOCK)
	                            WHERE I.VeItemType_Id IN (#VEItemType.PBFunction, #VEItemType.PBEvent) 
		                            AND I.Id.IsDescendantOf(@HierarchyId) = 1 ";

        // AnalyseId picks the per-analysis table, for example VeItem_{0} becomes VeItem_ followed
        // by that id.
        query = string.Format(query, this.AnalyseId);

        // The #-prefixed type tokens are still in the text when it is passed to PrepareSQLQuery.
        query = PrepareSQLQuery(query);

        int returnValue = VEMacroHelper.ExecuteScalar(conn, query, CancelToken, false, new SqlParameter("@HierarchyId", Convert.ToString((object)veitem.HierarchyId)));

        return returnValue;
      }
      catch (Exception e)
      {
        // The failure is only traced; callers cannot tell an error apart from a real count of 0.
        VETraceHelper.WriteException(e);
      }
      return 0;
    }


    /// <summary>
    /// Sums the numeric values of one attribute type over the function and event descendants of
    /// veitem. Values that ISNUMERIC rejects count as 0, and any exception is logged and gives 0.
    /// </summary>
    private int GetSumOfAttributeValues(SqlConnection conn, VEItemUI veitem, VEAttributeType attributeType)
    {
      try
      {
        CancelToken.ThrowIfCancellationRequested();

        IVEProgressReporterHelper.SetIncrease(Progress);

        string query = @"SELECT SUM(CASE
                              WHEN ISNUMERIC(VeAttribut.Value) = 1 THEN CONVERT(INT, VeAttribut.Value)
                              ELSE 0
                             END) AS SumValues
                            FROM [dbo].[VeAttribute_{0}] as VeAttribut WITH (NOLOCK)
                            INNER JOIN [dbo].[VeItem_{0}] as veItem WITH (NOLOCK) ON veItem.Id = VeAttribut.VeItem_Id
                            Where VeAttribut.VeAttributType = {1}
                                AND veItem.VeItemType_Id IN (#VEItemType.PBFunction, #VEItemType.PBEvent)
	                            AND veItem.Id.IsDescendantOf(@HierarchyId) = 1 ";

        query = string.Format(query, this.AnalyseId, (int)attributeType);

        query = PrepareSQLQuery(query);

        int returnValue = VEMacroHelper.ExecuteScalar(conn, query, CancelToken, false, new SqlParameter("@HierarchyId", Convert.ToString((object)veitem.HierarchyId)));

        return returnValue;
      }
      catch (Exception e)
      {
        VETraceHelper.WriteException(e);
      }
      return 0;
    }


    /// <summary>
    /// Computes totals in SQL by summing dbo.LinesOfCode over each method's or comment's
    /// StartIndex/EndIndex range in the extracted source. Instruction lines are derived as total
    /// minus comment lines.
    /// </summary>
    protected PBLinesOfCode CalculateLinesOfCodeFaster(SqlConnection conn, VEItemUI veitem)
    {
      CancelToken.ThrowIfCancellationRequested();

      // TotalStep is raised before each SetIncrease so the bar never passes its end while extra
      // work is added.
      Progress.TotalStep++;
      IVEProgressReporterHelper.SetIncrease(Progress);

      // The two aggregate subqueries each yield one row and are cross joined into a single row.
      // {1} receives the method filter and {2} an optional join on a parent item.
      string query = @"SELECT * FROM
                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VEMethods.StartIndex, VEMethods.EndIndex)) AS TotalLines
                            FROM dbo.SourceCodeExtracted_{0} SCE WITH (NOLOCK) 
	                            INNER JOIN 	
	                            (SELECT VEMethods.SourceCodeExtracted_Id, VEMethods.StartIndex, VEMethods.EndIndex
	                            FROM dbo.VeItem_{0} VEMethods WITH (NOLOCK)
                                    {2}
	                            WHERE VEMethods.VeItemType_Id IN (#VEDisplayIconType.PBFunction, #VEDisplayIconType.PBEvent) 
		                            AND VEMethods.SourceCodeExtracted_Id > 0
                                        {1}) As VEMethods ON SCE.Id = VEMethods.SourceCodeExtracted_Id) AS Total,	
                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VEComment.StartIndex, VEComment.EndIndex)) AS CommentLines
                            FROM dbo.SourceCodeExtracted_{0} SCE WITH (NOLOCK) 
	                            INNER JOIN 	
	                            (SELECT VEComment.SourceCodeExtracted_Id, VEComment.StartIndex, VEComment.EndIndex
	                            FROM dbo.VeItem_{0} VEComment WITH (NOLOCK)
		                            INNER JOIN dbo.VeItem_{0} VEMethods WITH (NOLOCK) ON VEComment.Id.GetAncestor(1) = VEMethods.Id
                                    {2}
		                            AND VEComment.VeItemType_Id = #VEItemType.PBComment
		                            AND VEMethods.VeItemType_Id IN (#VEDisplayIconType.PBFunction, #VEDisplayIconType.PBEvent) 
		                            AND VEComment.SourceCodeExtracted_Id > 0
		                            {1}) As VEComment ON SCE.Id = VEComment.SourceCodeExtracted_Id) AS Comment";

      string methodCondition = string.Empty;
      string parentCondition = string.Empty;
      string from = string.Empty;
      string commentCondition = string.Empty;

      Progress.TotalStep++;
      IVEProgressReporterHelper.SetIncrease(Progress);

      // Container types (and PBPbl) restrict methods to descendants of the selected item through
      // its hierarchy id.
      if (veitem.Type == VEItemType.PBWindow 
        || veitem.Type == VEItemType.PBUserObject 
        || veitem.Type == VEItemType.PBFunctionObject 
        || veitem.Type == VEItemType.PBMenu
        || veitem.Type == VEItemType.PBStructure
        || veitem.Type == VEItemType.PBApplicationObject
        || (veitem.Type == VEItemType.PBPbl || veitem.Type == VEItemType.PBProject)
        || veitem.Type == VEItemType.Virtual
        )
      {
        methodCondition = " AND VEMethods.Id.IsDescendantOf(@HierarchyId) = 1 ";
      }
      else if (veitem.Type == VEItemType.PBStructure
        || veitem.Type == VEItemType.PBWindow
        || veitem.Type == VEItemType.PBMenu
        || veitem.Type == VEItemType.PBApplicationObject)
      {
        string parentType = "#VEItemType.Virtual";

        if (veitem.Type == VEItemType.PBWindow)
        {
          parentType = "#VEItemType.PBWindow";

        }
        else if (veitem.Type == VEItemType.PBMenu)
        {
          parentType = "#VEItemType.PBMenu";
        }
        else if (veitem.Type == VEItemType.PBStructure)
        {
          parentType = "#VEItemType.PBStructure";

        }
        else if (veitem.Type == VEItemType.PBApplicationObject)
        {
          parentType = "#VEItemType.PBApplicationObject";
        }
        
        parentCondition = string.Format(@" INNER JOIN dbo.VeItem_{0} VEParentType WITH (NOLOCK) 
                                                ON VEMethods.Id.IsDescendantOf(VEParentType.Id) = 1  
		                                            AND VEParentType.VeItemType_Id = {1} ", this.AnalyseId, parentType);
      } 
      else if (veitem.Type == VEItemType.PBUserObject
        || veitem.Type == VEItemType.PBStructureInstanceExternal)
      {
        // For PBStructureInstanceExternal, methods are kept only when they lie under an item whose
        // DisplayIcon is one of the two structure icon tokens.
        string displayIcon = string.Empty;
        string displayIconExternal = string.Empty;

        if (veitem.Type == VEItemType.PBUserObject)
        {
          displayIcon = "#VEDisplayIconType.UserObject";
          displayIconExternal = "#VEDisplayIconType.PBUserObject";

        }
        else if (veitem.Type == VEItemType.PBStructureInstanceExternal)
        {
          displayIcon = "#VEDisplayIconType.PBStructure";
          displayIconExternal = "#VEDisplayIconType.Structure";
        }

        parentCondition = string.Format(@" INNER JOIN dbo.VeItem_{0} VEParentType WITH (NOLOCK) 
                                                ON VEMethods.Id.IsDescendantOf(VEParentType.Id) = 1  
		                                            AND VEParentType.DisplayIcon IN ({1}, {2}) ", this.AnalyseId, displayIcon, displayIconExternal);
      }

      Progress.TotalStep++;
      IVEProgressReporterHelper.SetIncrease(Progress);

      // A single method or event is measured from its own range, and its comments are taken from
      // its descendants, so the container filters are not used.
      if (veitem.Type == VEItemType.PBMethod || veitem.Type == VEItemType.PBEvent)
      {
        query = @"SELECT * FROM	
                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VE.StartIndex, VE.EndIndex)) AS TotalLines
                            FROM dbo.VeItem_{0} VE WITH (NOLOCK)
	                            INNER JOIN dbo.SourceCodeExtracted_{0} SCE WITH (NOLOCK) ON SCE.Id = VE.SourceCodeExtracted_Id        
		                            AND VE.SourceCodeExtracted_Id > 0
	                            WHERE VE.Id = @HierarchyId) As Total,	
                            (SELECT SUM(dbo.LinesOfCode(SCE.SourceCodeParsed, VEComment.StartIndex, VEComment.EndIndex)) AS CommentLines
                            FROM dbo.VeItem_{0} VEComment WITH (NOLOCK)
	                            INNER JOIN dbo.SourceCodeExtracted_{0} SCE WITH (NOLOCK) ON SCE.Id = VEComment.SourceCodeExtracted_Id			
                                    AND VEComment.VeItemType_Id = #VEItemType.PBComment
		                            AND VEComment.SourceCodeExtracted_Id > 0
	                            WHERE VEComment.Id.IsDescendantOf(@HierarchyId) = 1) AS Comments";

        // This query has only the {0} placeholder, so the method and parent conditions are
        // dropped.
        query = string.Format(query, AnalyseId);
      }
      else
      {
        // The template's {1} and {2} are filled with the conditions built above; an empty string
        // leaves the query unrestricted at that point.
        query = string.Format(query, this.AnalyseId, methodCondition, parentCondition);
      }

      query = PrepareSQLQuery(query);

      Progress.TotalStep++;
      IVEProgressReporterHelper.SetIncrease(Progress);

      PBLinesOfCode returnValue = new PBLinesOfCode();

      using (SqlCommand cmd = new SqlCommand(query, conn))
      {
        // The hierarchy id is sent as its string form, which the query compares with Id or passes
        // to IsDescendantOf.
        cmd.Parameters.AddWithValue("@HierarchyId", Convert.ToString((object)veitem.HierarchyId));

        // Aggregating dbo.LinesOfCode over many items can be slow, hence the explicit 500 timeout.
        VECommonHelper.SetCommandTimeout(cmd, conn, 500);

        CancelToken.ThrowIfCancellationRequested();

        // Ties the running command to CancelToken for the duration of the read.
        using (MacroCancel.New(CancelToken, cmd))
        {
          using (SqlDataReader reader = cmd.ExecuteReader())
          {
            IVEProgressReporterHelper.SetIncrease(Progress);

            CancelToken.ThrowIfCancellationRequested();

            if (reader.HasRows)
            {
              while (reader.Read())
              {
                int totalLines = 0, commentLines = 0, instruction = 0;

                Progress.TotalStep++;
                IVEProgressReporterHelper.SetIncrease(Progress);

                // A NULL SUM (no matching rows) reaches here as DBNull, which Convert.ToString
                // turns into an empty string. TryParse then fails and the count becomes 0.
                int outInt;
                // Total
                if (!Int32.TryParse(Convert.ToString(reader["TotalLines"]), out outInt))
                {
                  outInt = 0;
                }
                totalLines = outInt;

                // Comments
                if (!Int32.TryParse(Convert.ToString(reader["CommentLines"]), out outInt))
                {
                  outInt = 0;
                }

                commentLines = outInt;
                // For example, TotalLines 120 and CommentLines 30 give 90 instruction lines; lines
                // holding both code and a comment end up on the comment side.
                instruction = totalLines - commentLines;

                returnValue.TotalLines = totalLines;
                returnValue.InstructionLines = instruction;
                returnValue.CommentedLines = commentLines;

              }
            }
          }
        }
      }

      Progress.TotalStep++;
      IVEProgressReporterHelper.SetIncrease(Progress);

      return returnValue;
    }

    /// <summary>
    /// Sums per-method counts from CalculateLinesOfCode over veitem itself, if it is a method or
    /// event, or over its method and event children ordered by start index.
    /// </summary>
    protected PBLinesOfCode CalculateLinesOfCodeAccurate(SqlConnection conn, VEItemUI veitem)
    {
      List<VEItemType> supportedVEItemTypes = new List<VEItemType>();
      supportedVEItemTypes.Add(VEItemType.PBMethod);
      supportedVEItemTypes.Add(VEItemType.PBEvent);

      List<VEItemUI> allMethods = new List<VEItemUI>();

      Progress.TotalStep++;
      IVEProgressReporterHelper.SetIncrease(Progress);

      // A method or event is measured directly; any other item is expanded into its method and
      // event children.
      if (supportedVEItemTypes.Contains(veitem.Type))
      {
        allMethods.Add(veitem);
      }
      else
      {
        List<VEItemUI> children = this.GetAllChildren(conn,
                                                        veitem,
                                                        100,
                                                        supportedVEItemTypes.ToArray(), VEItemOrderByStrategy.ByStartIndex);

        allMethods.AddRange(children);
      }

      PBLinesOfCode veLinesOfCode = new PBLinesOfCode();

      // One progress step is reserved per method before the loop.
      Progress.TotalStep += allMethods.Count;

      foreach (VEItemUI method in allMethods)
      {
        IVEProgressReporterHelper.SetIncrease(Progress);

        PBLinesOfCode methodLinesOfCode = CalculateLinesOfCode(conn, method);

        veLinesOfCode.CommentedLines += methodLinesOfCode.CommentedLines;
        veLinesOfCode.InstructionLines += methodLinesOfCode.InstructionLines;
        veLinesOfCode.TotalLines += methodLinesOfCode.TotalLines;

        // After each method is added, the running instruction and total counts drop by one when
        // above 1. For example, two methods of 10 lines give 10, then 9, then 19, then 18.
        if (method.Type == VEItemType.PBEvent ||
            method.Type == VEItemType.PBMethod)
        {
          if (veLinesOfCode.InstructionLines > 1)
          {
            veLinesOfCode.InstructionLines--;
          }

          if (veLinesOfCode.TotalLines > 1)
          {
            veLinesOfCode.TotalLines--;
          }
        }
      }

      return veLinesOfCode;
    }

    /// <summary>
    /// Classifies each line of one item's source range as instruction, comment or both. Comment
    /// lines come from PBComment children; instruction lines come from the line numbers of parsed
    /// descendants and links.
    /// </summary>
    private PBLinesOfCode CalculateLinesOfCode(SqlConnection conn, VEItemUI veitem)
    {
      PBLinesOfCodeInfo result = new PBLinesOfCodeInfo();

      string sourceCode = this.GetSourceCode(conn, veitem, false);

      PBLinesOfCode numberOfLines = new PBLinesOfCode();

      // Empty or blank source returns all zeros before any substring is taken.
      if (string.IsNullOrEmpty(sourceCode.Trim()))
      {
        return numberOfLines;
      }

      // EndIndex is inclusive: StartIndex 10 and EndIndex 19 give 10 characters.
      string sourceCodeToCount = sourceCode.Substring(
          veitem.StartIndex,
          veitem.EndIndex - veitem.StartIndex + 1);

      // Splitting on '\n' keeps any '\r', which the later Trim calls remove; blank lines are still
      // counted in TotalLines.
      string[] allLinesOfVeItem = sourceCodeToCount.Split('\n');
      int allLinesOfVeItemCount = allLinesOfVeItem.Count();

      Progress.TotalStep++;
      IVEProgressReporterHelper.SetIncrease(Progress);

      // Comment children supply the line ranges and text used to mark comment lines.
      List<VEItemUI> allCommentChilds = this.GetAllChildren(conn,
                                                          veitem,
                                                          100, VEItemType.PBComment); // Comment type.

      Lines numberOfLinesLine = new Lines();

      // Maps an absolute line number to the comment text found on it.
      Dictionary<int, string> removals = new Dictionary<int, string>();

      if (0 < allCommentChilds.Count)
      {
        Progress.TotalStep += allCommentChilds.Count;

        foreach (VEItemUI commentChild in allCommentChilds)
        {
          IVEProgressReporterHelper.SetIncrease(Progress);

          sourceCodeToCount = sourceCode.Substring(
                commentChild.StartIndex,
                commentChild.EndIndex - commentChild.StartIndex + 1);

          string[] allLinesOfVeCommentItem = sourceCodeToCount.Split('\n');
          int allLinesOfVeCommentItemCount = allLinesOfVeCommentItem.Count();

          if (allLinesOfVeCommentItemCount == 0)
          {
            if (!removals.ContainsKey(commentChild.LineNumber))
            {
              removals.Add(commentChild.LineNumber, allLinesOfVeCommentItem[commentChild.LineNumber]);
            }
          }
          else
          {
            for (int j = 0; j < allLinesOfVeCommentItemCount; j++)
            {
              int currentLine = commentChild.LineNumber + j;

              // When comments overlap on a line, the first one seen keeps its text.
              if (!removals.ContainsKey(currentLine))
              {
                if (!string.IsNullOrEmpty(allLinesOfVeCommentItem[j].Trim()))
                {
                  removals.Add(currentLine, allLinesOfVeCommentItem[j]);
                }
              }
            }
          }
        }
      }

      List<int> allLinesOfVeItemContainInstruction = new List<int>();

      // Returns every line holding a descendant item other than a parameter or comment, or the
      // source of a link from a descendant. These are the lines taken as having instructions.
      string query = @"SELECT DISTINCT(VEItem.LineNumber)
                            FROM dbo.VeItem_{0} VEItem WITH (NOLOCK)
                            WHERE VEItem.Id.IsDescendantOf(@HierarchyId) = 1 AND VEItem.VeItemType_Id NOT IN (#VEItemType.PBParameter, #VEItemType.PBComment)
                                UNION	
                            SELECT DISTINCT(VELink.LineNumber)
                            FROM dbo.VeLink_{0} VELink WITH (NOLOCK)
                            where VELink.Source_Id.IsDescendantOf(@HierarchyId) = 1 ";

      query = string.Format(query, AnalyseId);

      query = PrepareSQLQuery(query);

      Progress.TotalStep++;
      IVEProgressReporterHelper.SetIncrease(Progress);

      using (SqlCommand cmd = new SqlCommand(query, conn))
      {
        cmd.Parameters.AddWithValue("@HierarchyId", Convert.ToString((object)veitem.HierarchyId));

        VECommonHelper.SetCommandTimeout(cmd, conn, 500);

        CancelToken.ThrowIfCancellationRequested();

        using (MacroCancel.New(CancelToken, cmd))
        {
          using (SqlDataReader reader = cmd.ExecuteReader())
          {
            CancelToken.ThrowIfCancellationRequested();

            if (reader.HasRows)
            {
              while (reader.Read())
              {
                Progress.TotalStep++;
                IVEProgressReporterHelper.SetIncrease(Progress);

                allLinesOfVeItemContainInstruction.Add(Convert.ToInt32(reader[0]));
              }
            }
          }
        }
      }

      // One progress step per source line.
      Progress.TotalStep += allLinesOfVeItemCount;

      for (int i = 0; i < allLinesOfVeItemCount; i++)
      {
        IVEProgressReporterHelper.SetIncrease(Progress);

        int currentLine = i + veitem.LineNumber;

        string line = allLinesOfVeItem[i];

        // Blank lines get no entry in numberOfLinesLine, so they are counted in neither
        // instructions nor comments.
        if (string.IsNullOrWhiteSpace(line.Trim()))
        {
          
        }
        else
        {
          bool hasInstruction = allLinesOfVeItemContainInstruction.Contains(currentLine);
          bool hasComment = removals.ContainsKey(currentLine);

          if (hasComment)
          {
            // If the whole trimmed line differs from the comment text, it must also hold code. For
            // example, "x = 1 // set" with the comment "// set" becomes Instruction_Comment.
            if (!line.Trim().Equals(removals[currentLine].Trim()))
            {
              hasInstruction = true;
            }
          }

          // The cases are checked in order: both flags set, instruction only, comment only. A
          // non-blank line with neither flag still counts as an instruction.
          if (hasInstruction & hasComment)
          {
            numberOfLinesLine[currentLine] = Lines.Instruction_Comment;
          }
          else if (hasInstruction && !hasComment)
          {
            numberOfLinesLine[currentLine] = Lines.Instruction;
          }
          else if (!hasInstruction & hasComment)
          {
            numberOfLinesLine[currentLine] = Lines.Comment;
          }
          else
          {
            numberOfLinesLine[currentLine] = Lines.Instruction;
          }
        }
      }

      int instruction;
      int comment;

      // Lines on both sides are counted twice. For example, 10 lines with 2 blank, 3 pure comment
      // and 1 mixed give comment 4 and instruction 5.
      numberOfLinesLine.Count(out instruction, out comment);

      Progress.TotalStep++;
      IVEProgressReporterHelper.SetIncrease(Progress);

      numberOfLines.CommentedLines = comment;
      numberOfLines.InstructionLines = instruction;
      // The total is the raw split count, blank lines included, so instruction plus comment may be
      // more or less than it.
      numberOfLines.TotalLines = allLinesOfVeItemCount;

      return numberOfLines;
    }
  }
}
