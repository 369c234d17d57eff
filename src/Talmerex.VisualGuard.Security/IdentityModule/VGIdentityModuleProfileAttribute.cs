using System;
using System.Dynamic;
using System.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Data;
using Talmerex.VisualGuard.Security.UserProfile;
using System.Security.Permissions;
using System.Runtime.Serialization;


namespace Talmerex.VisualGuard.Security.IdentityModule
{
	/// <summary>
	/// Identity module profile attribute.
	/// </summary>
	[Serializable]
	public class VGIdentityModuleProfileAttribute : ISerializable
	{

		// ATTRIBUTES ==========================================================
		
		private VGSerializationVersionning _serializationValues;

		// CONSTRUCTORS ========================================================
		/// <summary>
		/// Initializes a new instance of the <see cref="Talmerex.VisualGuard.Security.IdentityModule.VGIdentityModuleProfileAttribute"/> class.
		/// </summary>
		/// <param name='attributeId'>Attribute id.</param>
		/// <param name='propertyname'>Attribute property name.</param>
		/// <param name='displayname'>Attribue display name.</param>
		/// <param name='datatype'>Data type.</param>
		/// <param name='isreadonly'>Is read only.</param>
		/// <param name='description'>Attribute description.</param>
		public VGIdentityModuleProfileAttribute(Guid attributeId, string propertyname, string displayname, VGProfileDataType datatype, bool isreadonly, string description) : this(attributeId, propertyname, displayname, datatype, isreadonly, description, VGAttribute_InformationType.None, ProfileAttributeType.Custom)
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="Talmerex.VisualGuard.Security.IdentityModule.VGIdentityModuleProfileAttribute"/> class.
		/// </summary>
		/// <param name='attributeId'>Attribute id.</param>
		/// <param name='propertyname'>Attribute property name.</param>
		/// <param name='displayname'>Attribue display name.</param>
		/// <param name='datatype'>Data type.</param>
		/// <param name='isreadonly'>Is read only.</param>
		/// <param name='description'>Attribute description.</param>
		/// <param name='attributeInformationType'>Attribute Information Type.</param>
		public VGIdentityModuleProfileAttribute(Guid attributeId, string propertyname, string displayname, VGProfileDataType datatype, bool isreadonly, string description, VGAttribute_InformationType attributeInformationType) : this(attributeId, propertyname, displayname, datatype, isreadonly, description, attributeInformationType, ProfileAttributeType.Custom)
		{
		}
		/// <summary>
		/// Both public constructors chain here, passing None and Custom by default when the caller
		/// gives no information type or attribute type.
		/// </summary>
		internal VGIdentityModuleProfileAttribute(Guid attributeId, string propertyname, string displayname, VGProfileDataType datatype, bool isreadonly, string description, VGAttribute_InformationType attributeInformationType, ProfileAttributeType attributeType)
		{
			this.Id = attributeId;
			this.PropertyName = propertyname;
			this.DisplayName = displayname;
			this.DataType = datatype;
			this.IsReadOnly = isreadonly;
			this.Description = description;
			
			// These two are internal and settable, so only this assembly decides how an attribute
			// is classified.
			this.AttributeInformationType = attributeInformationType;
			this.AttributeType = attributeType;
		}

		// PROPERTIES ==========================================================
		
		/// <summary>
		/// Gets the attribute identifier.
		/// </summary>
		public Guid Id { get; protected set;}
		/// <summary>
		/// Gets the property name of the attribute.
		/// </summary>
		public string PropertyName { get; protected set; }
		/// <summary>
		/// Gets the display name of the attribute.
		/// </summary>
		public string DisplayName  { get; protected set; }
		/// <summary>
		/// Gets the attribute data type.
		/// </summary>
		public VGProfileDataType DataType { get; protected set; }
		/// <summary>
		/// Gets a value indicating whether this attribute is read only.
		/// </summary>
		public bool IsReadOnly {get; protected set;}
		/// <summary>
		/// Gets a the description of the attribute.
		/// </summary>
		public string Description {get; protected set;}
		/// <summary>
		/// Gets the attribute information type.
		/// </summary>
		internal VGAttribute_InformationType AttributeInformationType {get; set;}
		/// <summary>
		/// Gets the type of the attribute.
		/// </summary>
		internal ProfileAttributeType AttributeType {get; set;}
		/// <summary>
		/// Gets the module id.
		/// </summary>
		internal virtual Guid ModuleId {get; set;}
		/// <summary>
		/// Gets the module name.
		/// </summary>
		internal virtual string ModuleName {get; set;}

		// CONSTRUCTORS ========================================================

		internal VGIdentityModuleProfileAttribute(SerializationInfo info, StreamingContext context){
			// Each value is read by key, not by position, so the order of these reads does not
			// have to match the order in which GetObjectData writes them.
			_serializationValues = new VGSerializationVersionning(info);
			
			Id = _serializationValues.GetValue<Guid>("Id");
			PropertyName = _serializationValues.GetValue<string>("PropertyName");
			IsReadOnly = _serializationValues.GetValue<bool>("IsReadOnly");
			Description = _serializationValues.GetValue<string>("Description");
			DisplayName = _serializationValues.GetValue<string>("DisplayName");
			// ModuleId and ModuleName are not set by any constructor; they keep their defaults
			// until something sets them or they come back from a stream.
			ModuleId = _serializationValues.GetValue<Guid>("ModuleId");
			ModuleName = _serializationValues.GetValue<string>("ModuleName");
			// The key is "Datatype" with a lower-case t, not the property name; it must stay the
			// same as the key in GetObjectData or existing data will no longer read.
			DataType = _serializationValues.GetValue<VGProfileDataType>("Datatype");
			AttributeInformationType =  _serializationValues.GetValue<VGAttribute_InformationType>("AttributeInformationType");
			AttributeType = _serializationValues.GetValue<ProfileAttributeType>("AttributeType");
		}

		// METHODS =============================================================
		#region SECURITY
		[SecurityCritical]
		public void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			// A new store is built on each call, so values left over from deserialization are not
			// carried into this write.
			_serializationValues = new VGSerializationVersionning();
			
			_serializationValues.SetValue<Guid>("Id", Id);
			_serializationValues.SetValue<string>("PropertyName", PropertyName);
			_serializationValues.SetValue<bool>("IsReadOnly", IsReadOnly);
			_serializationValues.SetValue<string>("Description", Description);
			_serializationValues.SetValue<string>("DisplayName", DisplayName);
			// The key is spelled "Datatype" to match the constructor that reads it back.
			_serializationValues.SetValue<VGProfileDataType>("Datatype", DataType);
			_serializationValues.SetValue<Guid>("ModuleId", ModuleId);
			_serializationValues.SetValue<string>("ModuleName", ModuleName);
			_serializationValues.SetValue<ProfileAttributeType>("AttributeType", AttributeType);
			_serializationValues.SetValue<VGAttribute_InformationType>("AttributeInformationType", AttributeInformationType);

			// Nothing reaches info until this call copies the collected values in, so it has to
			// come after every SetValue.
			_serializationValues.LoadSerializationInfo(info);
		}
		#endregion
	}	
}
