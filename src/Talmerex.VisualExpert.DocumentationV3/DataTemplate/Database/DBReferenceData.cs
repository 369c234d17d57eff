/*
 * Describes one item referenced by a function or procedure: its full name, a user-friendly type
 * derived from its icon, and its display description.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
	public class DBReferenceData : VEDocDataTemplate
	{
		public static VEDataTemplateType GlobalId = VEDataTemplateType.DBReferencesData;

		public override VEIDocDataTemplate Clone()
		{
			return new DBReferenceData();
		}

		public override VEDataTemplateType Id => GlobalId;

		/// <summary>
		/// FullName is used rather than Name, so each referenced item appears with its full name.
		/// </summary>
		public string Name => VEItem.FullName;

		public string Type => VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(VEItem.DisplayIcon);

		public string Description => VEItem.DescriptionDisplay;

	}
}
