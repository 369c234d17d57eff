/*
 * Defines a profile attribute whose values are booleans, with an optional default that is kept
 * only when the definition reports defaults as supported. Incoming values are validated and parsed
 * through their invariant-culture text, so both bool values and strings such as "True" or "false"
 * are accepted. Custom serialization stores the default, the supported flag and the data type
 * under named keys through VGSerializationVersionning, and the private constructor reads them
 * back.
 */
using System;
using Talmerex.VisualGuard.Security.Common;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.CommonProfileAttribute
{
  /// <summary>
  /// You can use this type to have boolean profile attribute
  /// </summary>
  [Serializable]
  public sealed class VGProfileAttributeDefinitionBoolean : VGProfileAttributeDefinition<bool>, ISerializable
  {
	#region "protected class members and constructors"
	/// <summary>
	/// Default constructor
	/// </summary>
	internal VGProfileAttributeDefinitionBoolean()
	  : base()
	{
	  this.DataTypeEnum = VGCommonProfileDataType.Boolean;
	}

	 
	bool _defaultValue = false;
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
	  // Null counts as valid here and a bool passes directly. Anything else is accepted only if
	  // its text parses: " TRUE " passes, while 1 (text "1") fails and sets ex.
	  ex = null;
	  if (value == null)
		return true;

	  if (value is bool)
		return true;

	  try
	  {
		bool b;
		if (!bool.TryParse(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), out b))
		  throw new FormatException();
		return true;
	  }
	  catch
	  {
		ex = new VGInvalidOperationException("Invalid Value, This attribute expects Value of type : System.Boolean");
		return false;
	  }
	}

	public override bool Parse(object value)
	{
	  bool b;
	  // A failed parse leaves b false, so unparseable input such as "yes", or null, returns false
	  // rather than throwing.
	  bool.TryParse(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture), out b); 
	   
	  return b; 
	}

	/// <summary>
	/// Every bool is a legal value, so there is nothing to reject.
	/// </summary>
	public override bool CheckValue(bool value, out Exception ex)
	{
	  ex = null;	  
	  return true;
	}
	#endregion

	#region "Properties and Events"
	public override bool DefaultValue
	{
	  get
	  {
		if (IsDefaultValueSupported)
		  return _defaultValue;
		else
		  return false;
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
		  // Without default support the stored value is reset to false, and only an attempt to set
		  // true throws; setting false passes silently.
		  this._defaultValue = false;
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
	  // These keys must match the ones read in the deserialization constructor below.
	  _serializationValues.SetValue<bool>("defaultValue", this._defaultValue);  
	  _serializationValues.SetValue<bool>("isDefaultValueSupported", this._isDefaultValueSupported); 
	  _serializationValues.SetValue<VGCommonProfileDataType>("datatypeEnum", _datatypeEnum); 
	  
	  _serializationValues.LoadSerializationInfo(info);
	} 

	private VGProfileAttributeDefinitionBoolean(SerializationInfo info, StreamingContext context)	 
	{
	  _serializationValues = new VGSerializationVersionning(info);  
	  this._isDefaultValueSupported = _serializationValues.GetValue<bool>("isDefaultValueSupported");
	  this._defaultValue = _serializationValues.GetValue<bool>("defaultValue");
	  
	  // datatypeEnum is optional on read. A stream without it leaves _datatypeEnum as base
	  // construction set it, because this constructor never sets DataTypeEnum to Boolean.
	  if (_serializationValues.ContainsKey("datatypeEnum"))
		_datatypeEnum = _serializationValues.GetValue<VGCommonProfileDataType>("datatypeEnum"); 
	} 

	public override string AttributeDefinitionDescription
	{
	  get { return "Supports True or False"; }
	}
  }
  
}
