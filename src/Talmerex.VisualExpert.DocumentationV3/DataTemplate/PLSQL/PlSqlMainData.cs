/*
 * Registers a data template under the DBMainData template type and exposes the current item's name
 * through Name. The class keeps no fields of its own, so Clone only has to return a fresh
 * instance.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PLSQL
{
	public class PlSqlMainData : VEDocDataTemplate, VEIDocGetData
	{
		public static VEDataTemplateType GlobalId = VEDataTemplateType.DBMainData;
		
		public override VEIDocDataTemplate Clone()
		{
			return new PlSqlMainData();
		}
		#region VEDataTemplate overriden methods

		public override VEDataTemplateType Id {
			get { return GlobalId; }
		}
		
		public string Name
		{
			get { return VEItem.Name; }
		}

		#endregion
		
		#region GetData methods
		
		public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
		{
		}
		#endregion
	}
}
