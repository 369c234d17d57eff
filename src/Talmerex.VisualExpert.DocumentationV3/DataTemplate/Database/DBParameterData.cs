/*
 * Exposes a parameter's name, description and data type, where the data type falls back through
 * two item attributes.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.Database
{
	public class DBParameterData : VEDocDataTemplate
	{
		public static VEDataTemplateType GlobalId = VEDataTemplateType.DBParameterData;

		private string _name = null;
		private string _dataType = null;
		private string _maxLength = null;
		private string _description = null;

		public override VEIDocDataTemplate Clone()
		{
			return new DBParameterData();
		}

		public override VEDataTemplateType Id => GlobalId;

		public string Name => VEItem.Name;

		/// <summary>
		/// Prefers PL_DATA_TYPE; if that is null or empty, it uses PL_ParameterType, and if both
		/// are, it returns an empty string, so the result is never null. For example, with no data
		/// type but a parameter type set, the parameter type is shown.
		/// </summary>
		public string DataType
		{
			get
			{
				string result = VEItem.GetAttribute(VEAttributeType.PL_DATA_TYPE);
				string subType = VEItem.GetAttribute(VEAttributeType.PL_ParameterType);
				if (!string.IsNullOrEmpty(result))
					return result;
				if (!string.IsNullOrEmpty(subType))
					return subType;
				return string.Empty;
			}

		}

		public string MaxLength => _maxLength;

		public string Description => VEItem.Description;

	}
}
