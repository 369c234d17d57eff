/*
 * Describes one item in a function's or procedure's impact analysis: its full name, a
 * user-friendly type name derived from its icon, and its display description.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
	public class DBImpactAnalysisData : VEDocDataTemplate
	{
		public static VEDataTemplateType GlobalId = VEDataTemplateType.DBImpactAnalysisData;

		/// <summary>
		/// Unlike most templates here, the clone keeps this instance's Context.
		/// </summary>
		public override VEIDocDataTemplate Clone()
		{
			return new DBImpactAnalysisData() { Context = Context };
		}

		public override VEDataTemplateType Id => GlobalId;

		public string Name => VEItem.FullName;

		/// <summary>
		/// The type name is derived from the display icon, so the label follows the icon rather
		/// than any stored type text.
		/// </summary>
		public string Type => VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(VEItem.DisplayIcon);

		public string Description => VEItem.DescriptionDisplay;

	}
}
