/*
 * Defines a profile attribute whose value is one string chosen from a list of items, with an
 * optional default that must itself be one of the items. A value must be a string to validate, and
 * CheckValue then requires it to be in Items while still allowing null or empty. Definition
 * validation rejects an empty list and any removal of items present when the definition was
 * deserialized, since _beforeUpdateItems is captured only there. Custom serialization stores the
 * default, the items, the supported flag and the data type. DefaultValue offers the current items
 * as choices through DropDownItemConverter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talmerex.VisualGuard.Security.Common;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute
{
  /// <summary>
  /// You can use this type to have dropdown list profile attribute
  /// </summary>
  [Serializable]
  public class VGProfileAttributeDefinitionDropDownList : VGProfileAttributeDefinition<string>, ISerializable
  {
	#region "protected class members and constructors"
	/// <summary>
	/// Default constructor
	/// </summary>
	internal VGProfileAttributeDefinitionDropDownList()
	  : base()
	{
	  this.DataTypeEnum = VGCommonProfileDataType.DropDownList;
	}
	 
	[DisplayName("Items")]
	[Description("Specifies the list of items.")]
	public string[] Items
	{
	  get
	  {
		return _items ;
	  }
	  set
	  {
		this._items = value ;
	  }
	}
	/// <summary>
	/// _beforeUpdateItems holds the item list as it was loaded. It stays empty for a newly
	/// constructed definition, so no item counts as removed until the definition has been
	/// deserialized.
	/// </summary>
	private string[] _items = new string[0];
	private string[] _beforeUpdateItems = new string[0];
	private string  _defaultValue =  string.Empty ;  
	  
	[NonSerialized]
	VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
	#endregion

	#region "Public Methods"
	/// <summary>
	/// Validates the value of the attribute, it does not handle Null Values
	/// </summary>
	/// <param name="value"></param>
	/// <param name="ex"></param>
	/// <returns></returns>
	public override bool ValidateAttributeValue(object value, out Exception ex)
	{
	  ex = null;
	  // Unlike the boolean definition, null fails this check because it is not a string.
	  if (value is string)
	  {
		return true;
	  }

	  ex = new VGInvalidOperationException("Invalid Value, This attribute expects Value of type : System.String");
	  return false;
	}

	public override bool CheckValue(string value, out Exception ex)
	{
	  ex = null;

	  if (String.IsNullOrEmpty(value))
		return true;

	  // Membership is an exact, case-sensitive match. With Items {"Red","Blue"}, "Blue" passes,
	  // while "blue" sets ex and returns false.
	  if (new List<string>(this.Items).Contains(value))
		return true;
	  else
	  {
		ex = new VGInvalidOperationException(string.Format("List of Items does not contain the specified item: '{0}'", value));
		return false;
	  }
	}

	public override string Parse(object value)
	{
	  // Convert.ToString turns null into an empty string and any other object into its
	  // current-culture text.
	  return Convert.ToString(value); 
	}
	#endregion

	#region "Properties and Events"
	/// <summary>
	/// The converter lets a property grid list the current Items as the allowed choices for the
	/// default.
	/// </summary>
	[TypeConverter(typeof(DropDownItemConverter))]
	public override string DefaultValue
	{
	  get
	  {
		if (this.IsDefaultValueSupported)
		  return this._defaultValue;
		else
		  return string.Empty;

	  }
	  set
	  {
		if (IsDefaultValueSupported)
		{
		  this.CheckValue(value); 
		  this._defaultValue = value;
		}
		else
		{
		  // Without default support only an empty string may be assigned. Null or any item throws
		  // after the stored default has been reset to empty.
		  this._defaultValue = string.Empty;
		  if (value != this._defaultValue)
		  {
			throw new VGInvalidOperationException("'Is DefaultValue Supported' must be True, to set the default Value.");
		  }

		}
	  }
	}
	#endregion 

	[System.Security.SecurityCritical]
	public void GetObjectData(SerializationInfo info, StreamingContext context)
	{  
	  _serializationValues.SetValue<string>("defaultValue", this._defaultValue);
	  _serializationValues.SetValue<string[]>("items", _items);
	  _serializationValues.SetValue<bool>("isDefaultValueSupported", this._isDefaultValueSupported); 
	  _serializationValues.SetValue<VGCommonProfileDataType>("datatypeEnum", _datatypeEnum); 
	  
	  _serializationValues.LoadSerializationInfo(info);
	} 

	private VGProfileAttributeDefinitionDropDownList(SerializationInfo info, StreamingContext context)	 
	{
	  _serializationValues = new VGSerializationVersionning(info);

	  this._defaultValue = _serializationValues.GetValue<string>("defaultValue");
	  _items = _serializationValues.GetValue<string[]>("items");
	  // The snapshot shares the loaded array instead of copying it, so removals are detected when
	  // Items is given a new array.
	  _beforeUpdateItems = _items;
	  this._isDefaultValueSupported = _serializationValues.GetValue<bool>("isDefaultValueSupported");
	  
	  if (_serializationValues.ContainsKey("datatypeEnum"))
		_datatypeEnum = _serializationValues.GetValue<VGCommonProfileDataType>("datatypeEnum"); 
	} 
  
   

	protected override bool ValidateAttributeDefinitionCore(out Exception ex)
	{  
	  if (this.Items.Length == 0)
	  {
		ex = new VGInvalidOperationException("You can not have empty Dropdown list");
		return false; 
	  }

	  // Each old item missing from the current list is reported. For example, loaded {"A","B","C"}
	  // and now {"A","C","D"} fails and lists B, while only adding D would pass.
	  string[] oldItems = this._beforeUpdateItems;
	  List<string> currentItems = new List<string>(this._items);   
	  List<string> removedItems = new List<string>();
	  foreach (var item in oldItems)
	  {
		if (!currentItems.Contains(item))
		{
		  removedItems.Add(item); 
		}
	  }
	  
	  if (removedItems.Count > 0)
	  {
		StringBuilder strbuilder = new StringBuilder();
		strbuilder.AppendLine("Removed existing Items: ");
		strbuilder.AppendLine("=============================");
		removedItems.ForEach(x=>strbuilder.AppendLine(x));
		ex = new VGInvalidOperationException(     string.Format("You can add new items to the list, but you can't remove the existing items from the list, as it might be already used at some places. {0} {1}", Environment.NewLine, strbuilder.ToString())); 
		return false;
	  }
	  else
	  {
		ex = null;
		return true;
	  }

	}

	private StringBuilder strbuilder = new StringBuilder();
	public override string AttributeDefinitionDescription
	{
	  get
	  {
		// The text is rebuilt on every read. Items {"Red","Blue"} gives a header, an underline,
		// then "1. Red" and "2. Blue", each on its own line.
		strbuilder = new StringBuilder();
		strbuilder.AppendLine("List of items");
		strbuilder.AppendLine("================");
		int counter = 1; 
		foreach (var item in Items)
		{
		  strbuilder.AppendLine(string.Format("{0}. {1}", counter.ToString() , item)); 
		  counter++;
		}
		
		return strbuilder.ToString();
	  }
	}
  }

}
