using System.ComponentModel;
using System;
using System.Runtime.Serialization;
using System.Reflection;
using Talmerex.VisualGuard.Security.Scripting.Expressions.Reflection.Dynamic;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Action
{
	/// <summary>
	/// Represents a value bound to a parameter of a permission.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	[Serializable()]
	[TypeConverterAttribute(typeof(Talmerex.VisualGuard.Security.Action.VGParameterizedValueConverter))]
	public sealed class VGParameterizedValue : VGIParameterizedValue, ICloneable, ISerializable
	{
		// Fields
		/// <summary>
		/// Represents the name of the parameter that contains the name of the principal.
		/// </summary>
		public const string UserNameArgumentName = "UserName";
		/// <summary>
		/// Represents the id of the parameter that contains the name of the principal.
		/// </summary>
		public static readonly Guid UserNameArgumentId = new Guid(0x63132b39, 0xaf1f, 0x43df, 0x86, 0, 0x6c, 0xc2, 0xef, 0xb6, 0x37, 0xce);
		/// <summary>
		/// Represents the name of the parameter that contains the ID of the principal.
		/// </summary>
		public const string UserIdArgumentName = "UserId";
		/// <summary>
		/// Represents the id of the parameter that contains the ID of the principal.
		/// </summary>
		public static readonly Guid UserIdArgumentId = new Guid(0x2a61c3c6, 0xcea5, 0x4656, 0x90, 0x4f, 0x63, 0xff, 0x1a, 0x0b, 0x0b, 0xb7);
		/// <summary>
		/// Represents the name of the parameter that contains the list of the names of the roles in which the principal
		/// is included (if any).
		/// </summary>
		public const string RoleNamesArgumentName = "RoleNames";
		/// <summary>
		/// Represents the Id of the parameter that contains the list of the names of the roles in which the principal
		/// is included (if any).
		/// </summary>
		public static readonly Guid RoleNamesArgumentId = new Guid(0x7b0de6a1, 0x2cd6, 0x431d, 0xb3, 0xd9, 0x31, 0xf5, 0x35, 0xdd, 0x44, 0xb9);
		/// <summary>
		/// Represents the name of the parameter that contains the previous value of the current field before the
		/// permission is applied.
		/// </summary>
		public const string CurrentValueArgumentName = "CurrentValue";
		/// <summary>
		/// Represents the id of the parameter that contains the previous value of the current field before the
		/// permission is applied.
		/// </summary>
		public static readonly Guid CurrentValueArgumentId = new Guid(0x1aa6b764, 0xa90a, 0x4460, 0x95, 0x1d, 0xd4, 0x0b, 0x85, 0xe9, 0xbe, 0x59);
		/// <summary>
		/// The id is the primary key for lookups; the name is a fallback used to re-find the
		/// argument after it has been renamed or recreated with a new id.
		/// </summary>
		private Guid argumentid;
		private string argumentName;
		/// <summary>
		/// Value and cache flag are not serialized, so a deserialized or cloned instance always
		/// looks the argument up again on first use.
		/// </summary>
		[NonSerialized()]
		private object value;
		[NonSerialized()]
		private bool valueEvaluated;

		// Methods
		/// <summary>
		/// Creates a new instance of the <see cref="VGParameterizedValue"/> class with the given argument id.
		/// </summary>
		/// <param name="id">The id of the argument the value is bound to.</param>
		/// <param name="argumentName">The name of the argument to which the instance is bound.</param>
		public VGParameterizedValue(Guid id, string argumentName)
		{
			this.argumentName = argumentName;
			this.argumentid = id;
		}

		/// <summary>
		/// Returns the name of the parameter that the instance is bound to, surrounded by curly braces.
		/// </summary>
		/// <returns>The name of the argument enclosed in curly braces.</returns>
		public override string ToString()
		{
			return "{" + this.argumentName + "}";
		}

		/// <summary>
		/// Resolution order: the permission's own attributes by id, then the CurrentValue argument
		/// (the property's value before assignment), then the standard attributes. Only a hit in
		/// the first source is cached; CurrentValue and standard attributes are re-read on every
		/// call, since they can differ per field or principal.
		/// </summary>
		void VGIParameterizedValue.SetValue(object field, SafeProperty prop, VGRuntimePermission permission, object target, Type targetType, object[] eventArgs)
		{
			object value;
			if (valueEvaluated)
			{
				value = this.value;
			}
			else
			{
				VGIPermissionAttribute attr = ((VGIPermission)permission).Attributes.GetAttributeById(this.argumentid);
				if (attr == null)
				{
					if (this.argumentid == VGParameterizedValue.CurrentValueArgumentId)
					{
						value = prop.GetValue(field);
					}
					else
					{
						attr = ((VGIGrantedPermission)permission).GetStandardAttributes().GetAttributeById(this.argumentid);
						if (attr == null)
						{
							// Reached only when the id matches no permission attribute, is not
							// CurrentValue and is not a standard attribute.
							throw VGTrace.TraceException(new System.ArgumentException(SR.InvalidPermissionArgumentForValue(prop.PropertyInfo.DeclaringType.Name, prop.PropertyInfo.Name, this.argumentName)));
						}
						value = attr.Value;
					}
				}
				else
				{
					this.valueEvaluated = true;
					this.value = attr.Value;
					value = attr.Value;
				}
			}

			try
			{
				// Properties that can hold a string (string, object), or values already of the
				// property's type, receive the raw value; every other case goes through its
				// TypeDescriptor converter, so an int property bound to "42" becomes 42.
				if (prop.PropertyInfo.PropertyType.IsAssignableFrom(typeof(string)) || prop.PropertyInfo.PropertyType.IsInstanceOfType(value))
				{
					prop.SetValue(field, value);
				}
				else
				{
					prop.SetValue(field, System.ComponentModel.TypeDescriptor.GetConverter(prop.PropertyInfo.PropertyType).ConvertFrom(value));
				}
			}
			catch (Exception ex)
			{
				// A null value reports an empty type name instead of throwing a second time inside
				// the handler.
				string previousType = value == null ? string.Empty : value.GetType().FullName;
				throw VGTrace.TraceException(new System.ArgumentException(SR.RuntimeInvalidPropertyValue(value, prop.PropertyInfo.Name, field.GetType().FullName, ex.Message, previousType), ex));
			}
		}

		/// <summary>
		/// Returns an empty string when the binding resolves, otherwise one message line ending in
		/// a newline so callers can concatenate results for several fields. A match on name, on id
		/// or on a standard attribute id is enough.
		/// </summary>
		string VGIParameterizedValue.CheckArguments(string fieldName, Type targetType, PropertyInfo prop, VGIGrantedPermission permission, string eventName)
		{
			if (!permission.Attributes.Contains(this.argumentName))
			{
				if (!permission.Attributes.Contains(this.argumentid))
				{
					if (!permission.GetStandardAttributes().Contains(this.argumentid))
					{
						return (SR.InvalidPermissionArgumentForValue(fieldName, prop.Name, this.argumentName) + Environment.NewLine);
					}
				}
			}

			return string.Empty;
		}

		string VGIParameterizedValue.Expression
		{
			get
			{
				return this.argumentName;
			}
		}

		/// <summary>
		/// Returns true only when the id or name was changed. A missing id means the argument was
		/// recreated, so it is found by name and the id adopted; a found id whose name differs
		/// means a rename, so the name follows.
		/// </summary>
		bool VGIParameterizedValue.RenamePermissionArgument(Talmerex.VisualGuard.Security.Permission.VGIGrantedPermission permission)
		{
			if (permission == null) return false;
			if (permission.Attributes == null) return false;

			VGIPermissionAttribute attr = permission.Attributes.GetAttributeById(this.argumentid);
			if (attr == null)
			{
				//argument has been renamed -> find attribute by name
				VGIPermissionAttribute attrN = permission.Attributes.GetAttributeByName(this.argumentName);
				if (attrN != null)
				{
					this.argumentid = attrN.Id;
					return true;
				}
				return false;
			}
			else
			{
				if (attr == null)
				{
					throw new InvalidOperationException("attr is null");
				}
				if (attr.Name != this.argumentName)
				{
					this.argumentName = attr.Name;
					return true;
				}
				return false;
			}
		}
		#region ICloneable Members

		object ICloneable.Clone()
		{
			// Only the binding is copied; the cached value is dropped so the clone resolves
			// against its own permission.
			return new VGParameterizedValue(argumentid, argumentName);
		}

		#endregion

		#region ISerializable Members
		[System.Security.SecurityCritical]
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("argumentid", this.argumentid);
			info.AddValue("argumentName", this.argumentName);
		}
		#endregion

		/// <summary>
		/// Deserialization constructor required by ISerializable; keys must match those written in
		/// GetObjectData.
		/// </summary>
		private VGParameterizedValue(SerializationInfo info, StreamingContext context)
		{
			this.argumentid = (Guid)info.GetValue("argumentid", typeof(Guid));
			this.argumentName = info.GetString("argumentName");
		}
	}

}
