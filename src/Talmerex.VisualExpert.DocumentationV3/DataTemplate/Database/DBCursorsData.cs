/*
 * Exposes a cursor's name, with the item's description standing in as its definition.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
	public class DBCursorsData : VEDocDataTemplate
	{
		public static VEDataTemplateType GlobalId = VEDataTemplateType.DBCursorsData;

		public string Name => VEItem.Name;

		public string Definition => VEItem.Description;

	}
}
