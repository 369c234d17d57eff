/*
 * Finds PowerBuilder root objects that contain a control whose name does not start with the prefix
 * configured for that control's kind. GetQueryStringFromParameters reads the naming-convention
 * settings from the engine. For each non-blank prefix it adds an OR clause and a numbered
 * SqlParameter. GetNormalResult places that filter, a join to the enclosing root objects and the
 * selected item's hierarchy id into one SQL template. It then runs the query and copies each
 * result's comment attribute into its Description. Subclasses choose the root object type by
 * setting ItemType before calling GetResultCore.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

/// <summary>
/// The ItemType property is the only state shared between a subclass override and the query
/// builder, so its value at the moment GetNormalResult runs decides which root objects are
/// reported.
/// </summary>
public abstract class GetUnnamedObjectBase : CommonMacroBase
{
	/// <summary>
	/// The base is given the Documentation macro type and a null final argument, and the base's
	/// path-file parameter is then removed.
	/// </summary>
	public GetUnnamedObjectBase(string id, VEItemType[] supportedVEItems)
		: base(id, VEMacroType.Documentation, supportedVEItems, null)
	{
		base.RemoveMacroParameterPathFile();
	}

	/// <summary>
	/// Returns false whatever item is passed in.
	/// </summary>
	public override bool CanSupportedVeItem(VEItemUI veItem)
	{
		return false;
	}

	protected override Bitmap InitImg()
	{
		return Img.Tag;
	}

	/// <summary>
	/// Subclasses call this at the start of their GetResultCore override, before delegating here,
	/// because the join condition reads ItemType.
	/// </summary>
	internal void SetItemType(VEItemType itemType)
	{
		ItemType = itemType;
	}

	/// <summary>
	/// Only forwards to the base; there is no extra work when the project changes.
	/// </summary>
	public override void ChangeProject()
	{
		base.ChangeProject();
	}

	public VEItemType ItemType { get; set; }

	/// <summary>
	/// Runs the naming-prefix query for the item passed in; GetNormalResult does all the work.
	/// </summary>
	public override List<VEItemUI> GetResultCore(VEItemUI veitem)
	{
		return GetNormalResult(veitem);
	}

	/// <summary>
	/// The result is empty, not null, when no prefix is configured, because the list is created up
	/// front and the query is skipped. Progress is advanced three times on every path, which
	/// matches the TotalStepDefault of 3 set by the subclasses.
	/// </summary>
	private List<VEItemUI> GetNormalResult(VEItemUI veitem)
	{
		// The same list is filled by GetQueryStringFromParameters and later passed to
		// ExecuteQuery, so every @prefixN name in the SQL text has a matching parameter.
		List<SqlParameter> parameters = new List<SqlParameter>();
		string text = GetQueryStringFromParameters(parameters);
		List<VEItemUI> list = new List<VEItemUI>();
		base.Progress.SetIncrease();
		using (SqlConnection theNewConnection = GetNewConnection())
		{
			string sql = string.Empty;
			// Placeholders: {0} is the analysis id that suffixes the table names, {1} is the
			// root-type join, {2} is the prefix filter and {3} is the hierarchy id of the selected
			// item. DISTINCT keeps a root object to one row even when several of its controls fail
			// the filter.
			string text2 = "SELECT Distinct VeRootTypes.Id, VeRootTypes.Name, VeRootTypes.SourceCodeExtracted_Id, \r\n                                        VeRootTypes.LineNumber, VeRootTypes.StartIndex,VeRootTypes.EndIndex, VeRootTypes.CharPositionInLine, \r\n                                        VeRootTypes.VeItemType_Id, VeRootTypes.DatabaseId, VeRootTypes.Fullname, VeRootTypes.SourceCodeId, \r\n                                        VeRootTypes.ApplicationId, VeRootTypes.DisplayIcon, VeRootTypes.Level, VeRootTypes.Description, \r\n                                        Comment.Value as Comment_value                                   \r\n                                FROM VeItem_{0} VeItemScripts WITH (NOLOCK)\t\t\t                                \t\t\t\t                                \r\n\t\t\t\t                            {1}                                     \r\n                                    LEFT OUTER JOIN VeAttribute_{0} as Comment on VeRootTypes.Id = Comment.VeItem_Id and Comment.VeAttributType = #VEAttributeType.Comment\r\n                                    WHERE VeItemScripts.VeItemType_Id = #VEItemType.PBContent\r\n                                                         AND VeItemScripts.Id.IsDescendantOf('{3}') = 1\r\n                                                        {2}";
			// Joins each matching control row (VeItemScripts) to every item that is one of its
			// ancestors and whose DisplayIcon equals the integer value of ItemType. Those
			// ancestors are the rows returned, so the result lists containers rather than the
			// controls themselves.
			sql = string.Format("INNER JOIN VeItem_{0} VeRootTypes WITH (NOLOCK) ON VeItemScripts.Id.IsDescendantOf(VeRootTypes.Id) = 1 AND VeRootTypes.DisplayIcon = {1} ", base.AnalyseId, (int)ItemType);
			base.Progress.SetIncrease();
			// With no configured prefix the filter would be empty and the query would match every
			// control, so it is not run at all.
			if (!string.IsNullOrWhiteSpace(text))
			{
				// The order of this array must match the placeholder numbers in the template:
				// AnalyseId, join, filter, hierarchy id.
				object[] arg = new object[4] { base.AnalyseId, sql, text, veitem.HierarchyId };
				text2 = string.Format(text2, arg);
				// The formatted text still holds the #VEAttributeType.Comment and
				// #VEItemType.PBContent tokens when it is passed to PrepareSQLQuery.
				text2 = VEMacroBase.PrepareSQLQuery(text2);
				list = ((IVEMacroBase)this).ExecuteQuery(theNewConnection, text2, false, new VEAttributeType[1] { VEAttributeType.Comment }, parameters.ToArray());
				// Each result's Comment attribute, loaded through the Comment_value column,
				// becomes its Description.
				list.ForEach((VEItemUI X) => X.Description = X.GetAttribute(VEAttributeType.Comment));
			}
			base.Progress.SetIncrease();
			// Sorting also runs on an empty list, so callers always get the same ordering rule.
			list.SortByTypeAndName();
			return list;
		}
	}

	private static string AddPrefixParameter(List<SqlParameter> parameters, string prefix)
	{
		string name = "@prefix" + parameters.Count;
		parameters.Add(new SqlParameter(name, prefix));
		return name;
	}

	/// <summary>
	/// Builds the OR filter and fills parameters as a side effect. Each setting pairs a prefix with
	/// a fixed DisplayIcon code. A clause matches a control with that DisplayIcon whose Name does
	/// not begin with the prefix. The prefix is passed as a parameter, not spliced into the text.
	/// </summary>
	private string GetQueryStringFromParameters(List<SqlParameter> parameters)
	{
		VEPBRule80Parameters powerBuilderNamingConventionConfig = base.Engine.GetPowerBuilderNamingConventionConfig();
		List<string> list = new List<string>();
		// Blank or whitespace-only settings are skipped, so a kind with no configured prefix is
		// never checked. The same test guards every block below.
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.VScrollBarPrefix))
		{
			// Concatenating the parameter with '%' inside SQL makes NOT LIKE test for "does not
			// start with". Any % or _ inside the prefix still acts as a LIKE wildcard.
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20043, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.VScrollBarPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.HTrackBarPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20018, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.HTrackBarPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.VTrackBarPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20044, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.VTrackBarPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.HProgressBarPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20016, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.HProgressBarPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.VProgressBarPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20042, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.VProgressBarPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.DropDownListBoxPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20012, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.DropDownListBoxPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.DropDownPictureListBoxPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20013, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.DropDownPictureListBoxPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.ListBoxPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20021, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.ListBoxPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.PictureListBoxPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20022, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.PictureListBoxPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.ListViewPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20023, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.ListViewPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.TreeViewPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20040, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.TreeViewPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.DataWindowPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20010, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.DataWindowPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.GraphPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20014, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.GraphPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.OleControlPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20031, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.OleControlPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.UserObjectPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 534, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.UserObjectPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.TabControlPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20039, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.TabControlPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.TabPagePrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20041, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.TabPagePrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.DatePickerPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20011, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.DatePickerPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.InkEditPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20019, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.InkEditPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.InkPicturePrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20020, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.InkPicturePrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.CommandButtonPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20007, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.CommandButtonPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.PictureButtonPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20008, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.PictureButtonPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.CheckBoxPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20006, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.CheckBoxPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.RadioButtonPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20034, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.RadioButtonPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.StaticTextPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20037, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.StaticTextPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.StaticHyperLinkPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20038, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.StaticHyperLinkPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.PicturePrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20032, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.PicturePrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.PictureHyperLinkPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20033, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.PictureHyperLinkPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.GroupBoxPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20015, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.GroupBoxPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.LinePrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20045, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.LinePrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.OvalPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20046, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.OvalPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.RectanglePrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20047, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.RectanglePrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.RoundRectanglePrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20048, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.RoundRectanglePrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.SingleLineEditPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20036, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.SingleLineEditPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.EditMaskPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20026, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.EditMaskPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.MultiLineEditPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20025, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.MultiLineEditPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.RichTextEditPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20035, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.RichTextEditPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.HScrollBarPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20017, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.HScrollBarPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.AnimationPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20005, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.AnimationPrefix)));
		}
		if (!string.IsNullOrWhiteSpace(powerBuilderNamingConventionConfig.MonthCalendarPrefix))
		{
			list.Add(string.Format("(VeItemScripts.DisplayIcon={0} AND VeItemScripts.Name NOT LIKE {1} + '%')", 20024, AddPrefixParameter(parameters, powerBuilderNamingConventionConfig.MonthCalendarPrefix)));
		}
		// Stays empty when no prefix is set, which makes GetNormalResult skip the query.
		string text = string.Empty;
		if (list.Count > 0)
		{
			// With only VScrollBarPrefix and ListBoxPrefix set, the result is " AND
			// ((VeItemScripts.DisplayIcon=20043 AND VeItemScripts.Name NOT LIKE @prefix0 + '%') OR
			// (VeItemScripts.DisplayIcon=20021 AND VeItemScripts.Name NOT LIKE @prefix1 + '%')) ".
			// The outer parentheses keep the ORs from binding to the earlier WHERE conditions.
			text = string.Join(" OR ", list.ToArray());
			text = " AND (" + text + ") ";
		}
		return text;
	}
}
