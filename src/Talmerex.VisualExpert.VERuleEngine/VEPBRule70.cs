/*
 * Flags PowerBuilder comments that follow code on the same line, linking each one to the rule
 * item. Process passes the data to FindCommentsAtTheEndofLine, which checks there is a tree to
 * scan and that component data exists; the internal method then walks the current component's
 * comment items and asks IsInValidComment whether anything other than whitespace precedes each
 * comment on its line. Each flagged comment becomes a VEPowerBuilderLink in the component's link
 * list, carrying the comment's own location.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using System.ComponentModel;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows;
using System.Linq;
using System.Diagnostics;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.VERuleEngine
{
	/// <summary>
	/// Description technique :
	///    Comments at the end of the line.
	/// </summary>
	public class VEPBRule70 : VECodeRule
	{
		public override string Description
		{
			get
			{
				return "Comments should not be located at the end of lines of code";
			}
		}

		/// <summary>
		/// Registers a minor PowerBuilder maintainability rule, active by default, with a technical
		/// debt of 1.
		/// </summary>
		public VEPBRule70() : this( VERuleType.Maintainability, 
						VERuleImpactLevel.Minor, 
						VELanguage.PowerBuilder,
						true
					)
		{ 
			this.TechDebt = 1;
		}
		public VEPBRule70( VERuleType cateotry,
						VERuleImpactLevel impactLevel,
						VELanguage veLanguage,
						bool active,
						VEMatchType matchType = VEMatchType.Text,
						bool isIgnoreCase = true,
						List<string> regexPatterns = null)
						: base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns ) 
		{ }
		
		/// <summary>
		/// The sample marks only the remarks that follow CASE values on the same line; comments
		/// that fill a line of their own are left unmarked.
		/// </summary>
		public override List< string > Doc_GetNonCompliantCode()
		{
			List< string > nonCompliantCodes = base.Doc_GetNonCompliantCode();
			nonCompliantCodes.Add("forward\r\n"+
"global type te_n_cst_tmanager from t_n_cst_tmanager\r\n"+
                "end type\r\n" +
                "end forward\r\n\r\n" +
"global type te_n_cst_tmanager from t_n_cst_tmanager\r\n"+
"end type\r\n"+
"global te_n_cst_tmanager te_n_cst_tmanager\r\n"+ "\r\n"+
"on te_n_cst_tmanager.create\r\n"+
"call super::create\r\n"+
"end on\r\n" + "\r\n"+
"on te_n_cst_tmanager.destroy\r\n"+
"call super::destroy\r\n"+
"end on\r\n" + "\r\n" +
"event t_extendedaction;\r\n"+
"" + "\r\n"+
"/*_____________________________________________________________________________\r\n"+ "\r\n"+
"Description\t:\tAdds a new action extends Test standard actions.\r\n"+ "\r\n"+
"Comment\t\t:\t\r\n"+ "\r\n"+ "\r\n"+
"Arguments\t:\tapo_target_object : The target object on which the action must be processed.\r\n"+
"\t\t\t\t\t\r\n"+ "\t\t\t\t\tas_action \t\t\t: string containing the name of the action \r\n"+
"\t\t\t\t\t\r\n"+ "\t\t\t\t\tas_param \t\t\t: string containing parameters of action. Each parameter is separated by comma.\r\n"+
"\r\n" + "Return\t\t:\tinteger -1 if the action is failed, 2 if the action is unknown, 1 otherwise.\r\n"+
"\r\n"+ "Subject:\t\t\tTest\r\n"+ "\r\n"+
"Historique\t:\t\r\n"+ "\t\t\t\t\tV1.00 - AB - 07/06/2000 - Initial version.\r\n"+ "\r\n"+
"_____________________________________________________________________________\r\n"+ "*/\r\n"+ "// Unknown action \r\n"+ "\r\n"+
"//Unknown action \r\n"+ "\r\n"+ "integer \ti_colnum, i\r\n"+ "String s_modify, s_objecttype\r\n"+ "datawindow ldw_target\r\n"+ "string ls_column\r\n"+
"CHOOSE CASE as_action\r\n"+ "\tCASE \"disable column\" // Extend 'disable column' action <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n"+ "\t\t// Verify if the type of the target object is correct for this action\r\n"+
"\t\tIF TypeOf (apo_target_object) = datawindow! THEN\r\n"+ "\t\t\t// This action can disable a group of columns. Each column is separated by comma.\r\n"+
"\t\t\tldw_target = apo_target_object\r\n"+ "\t\t\tDO WHILE as_param <> \"\"\r\n"+ "\t\t\t\tls_column = t_f_get_token(as_param,\",\")\r\n"+
"\t\t\t\t// Make the column's background opaque\r\n"+ "\t\t\t\tIF ldw_target.Modify (ls_column + \".Background.Mode='1'\") <> \"\" THEN \r\n"+
"\t\t\t\t\tReturn -1\r\n"+ "\t\t\t\tEND IF\r\n"+ "\t\t\tLOOP\r\n"+ "\r\n"+
"\t\t\tReturn 1\r\n"+ "\r\n" + "\t\tELSE\r\n"+ "\t\t\tReturn -1\r\n"+ "\t\tEND IF\r\n"+
"\tCASE \"enable column\" // Extend 'enable column' action <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n"+ "\t\t// Verify if the type of the target object is correct for this action\r\n"+
"\t\tIF TypeOf (apo_target_object) = datawindow! THEN\r\n"+ "\t\t\t// This action can disable a group of columns. Each column is separated by comma.\r\n"+
"\t\t\tldw_target = apo_target_object\r\n"+ "\t\t\tDO WHILE as_param <> \"\"\r\n"+ "\t\t\t\tls_column = t_f_get_token(as_param,\",\")\r\n"+
"\t\t\t\t// Make the column's background transparent\r\n"+ "\t\t\t\tIF ldw_target.Modify (ls_column + \".Background.Mode='1'\") <> \"\" THEN \r\n"+
"\t\t\t\t\tReturn -1\r\n"+ "\t\t\t\tEND IF\r\n"+ "\t\t\tLOOP\r\n"+ "\t\t\tReturn 1\r\n"+ "\t\tELSE\r\n"+ "\t\t\tReturn -1\r\n"+ "\t\tEND IF\r\n"+ "\tCASE\t\"extended readonly\" // Add a specific action <span style=\"color:#FF0000\";><b>//Non compliant code</b></span>\r\n" + "\r\n"+
"\t\tif TypeOf (apo_target_object) <> datawindow! THEN Return -1\r\n"+ "\r\n"+ "\t\tldw_target = apo_target_object\r\n"+ "\r\n"+ "\t\tIF ldw_target.Modify (\"DataWindow.ReadOnly='Yes'\") <> \"\" THEN \r\n"+
"\r\n" + "\t\t\tReturn -1\r\n" + "\t\tEND IF\r\n"+ "\t\t// Unknown action \r\n"+ "\t\t\r\n"+ "\t\ti_colnum = Integer(ldw_target.Describe(\"datawindow.column.count\"))\r\n"+
"\t\t\r\n"+ "\t\tIF i_colnum < 1 THEN Return -1 \r\n"+ "\t\t\r\n"+ "\t\tFOR i = 1 TO i_colnum\r\n"+ "\t\t\t\r\n"+
"\t\t\tIF Long(ldw_target.describe(\"#\" + String(i) + \".x\")) <> 0  THEN\r\n"+ "\t\t\t\ts_modify = s_modify + \" #\"+String(i)+\".background.mode = '1'\"\r\n"+
"\t\t\tEND IF\r\n"+ "\t\t\t\r\n"+ "\t\tNEXT\r\n"+ "\t\t\r\n"+ "\t\tIF ldw_target.Modify(s_modify) <> \"\" THEN \r\n"+ "\r\n"+ "\t\t\tReturn -1\r\n"+ "\r\n"+ "\t\tEND IF\r\n"+ "\r\n"+ "\t\t// Unknown action \r\n"+ "\r\n"+
"\t\tReturn 1\r\n" + "END CHOOSE\r\n" + "\r\n"+ "// Unknown action \r\n" + "Return 2\r\n"+ "//Return 1\r\n" + "//Return 11\r\n" + "//Return 21\r\n" + "//Return 31\r\n" + "//Return 41\r\n" + "// Unknown action \r\n" +
"\r\n" + "\r\n" + "end event" + "\r\n" + "// Unknown action");
			return nonCompliantCodes;
		}

		/// <summary>
		/// No compliant sample is added beyond the base list.
		/// </summary>
		public override List< string > Doc_GetCompliantCode()
		{
			return base.Doc_GetCompliantCode();
		}
		
		/// <summary>
		/// Processes the data passed by the Code Rule Engine.
		/// </summary>
		/// <param name="data">The data.</param>
		public override void Process(VERuleData data)
		{
			this.FindCommentsAtTheEndofLine(data as VEPBRuleData);
		}
		
		private void FindCommentsAtTheEndofLine(VEPBRuleData data)
		{
			// Returns without reporting when IsNullOrDataWindow holds or the tree is empty;
			// component data is created on demand because links are added to it.
			if (data.IsNullOrDataWindow()) return;
			if (data.ASTBuilder.Root.Children.Count == 0) return;
			
			if (data.ComponentData == null) data.SetComponentData();
			this.FindCommentsAtTheEndofLineInternal(data);
		}
		/// <summary>
		/// Links each PBComment with non-empty text that IsInValidComment accepts, naming the link
		/// "&lt;comment name&gt;-&lt;rule id&gt;" and pointing it at RuleItem or else the
		/// powerobject system type. A missing component, a null or empty comment list, or no
		/// destination item produces no links.
		/// </summary>
		private void FindCommentsAtTheEndofLineInternal(VEPBRuleData data)
		{
			VEPBComponentData componentData = data.ComponentData;
			if (componentData == null) return;
			var currentComponent = componentData.CurrentComponent;
			if (currentComponent == null) return;
			var comments = currentComponent.Comments;
			if (comments == null) return;
			if (comments.Count == 0) return;
			
			VEParserItemBase destinationItem = this.RuleItem;
			if (destinationItem  == null) destinationItem = data.PBSystemTypes["powerobject"];
			
			foreach (var comment in comments)
			{
				if (destinationItem == null) continue;
				if (comment == null) continue;
				if (comment.Type != VEItemType.PBComment) continue;
				// The text comes from the contents between the comment's start and end indexes;
				// empty text is skipped.
				string commentContent = comment.StartIndex.GetContent(comment.EndIndex, data.Contents, true);
				if (string.IsNullOrEmpty(commentContent)) continue;
				
				if (this.IsInValidComment(commentContent, data.Contents, comment.StartIndex))	
				{
					string link = comment.Name + "-" + this.VERuleID;
					var newLink = VEPowerBuilderLink.New(data.SourceCodeExtractedId, comment, link) as VEPowerBuilderLink;
					comment.CopyLocationInfoTo(newLink);
					newLink.Destination = destinationItem;
					newLink.TypeOfLink = VELinkType.CodeRule;
					data.ComponentData.ComponentLinks.Add(newLink);
				}
			}
		}
		/// <summary>
		/// Scans backward from the character before the comment and lets the first character not in
		/// WhiteSpaceChars decide: one in NewLineChars means the comment opens its line, giving
		/// false, and anything else means code precedes it, giving true. For "x = 1 // c" with the
		/// comment at index 6, index 5 is a space and index 4 is "1", so the result is true, given
		/// space is in WhiteSpaceChars.
		/// </summary>
		private bool IsInValidComment(string comment, string contents, int currentIndex)
		{
			bool result = false;
			try 
			{
				// The loop stops once the index reaches 0, so the character at index 0 is never
				// examined and a comment at index 0 or 1 gives false.
				while (currentIndex > 0) 
				{
					currentIndex--;
					if (currentIndex <= 0) break;
					var newline = contents[currentIndex];
					if (!VERuleHelper.WhiteSpaceChars.Contains(newline))
					{
						if (VERuleHelper.NewLineChars.Contains(newline)) break;
						result = true;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception, such as an index past the end of contents, is traced and the
				// method returns false, since result is set true only just before leaving the
				// loop.
				VETraceHelper.WriteException(new Exception("VEPBRule70.IsInValidComment()", ex));
			}
			return result;
		}
	}
}
