using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute
{
  public class DropDownItemConverter : StringConverter
  {
	public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
	{
	  return true;
	}
	public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
	{
	  // Binds to the current list of items of the edited attribute definition each time it is accessed
	  VGProfileAttributeDefinitionDropDownList controlInstance = context.Instance as VGProfileAttributeDefinitionDropDownList;

	  return new TypeConverter.StandardValuesCollection(controlInstance.Items);
	}
  }
}
