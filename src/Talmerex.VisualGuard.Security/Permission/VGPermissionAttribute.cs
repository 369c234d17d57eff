using System;
using System.Text;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.Permission
{
    /// <summary>
    /// This class is used to have user defined attribute on permission.
    /// </summary>
    [Serializable]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class VGPermissionAttribute : VGIPermissionAttribute, ICloneable, ISerializable
    {
        #region  attributes and properties
        /// <summary>
        /// Class name reported in trace warnings.
        /// </summary>
        private string ClassName { get { return "VGPermissionAttribute"; } }

        private Guid id;

        /// <summary>
        /// Name of the attribute.
        /// This name is case sentive.
        /// </summary>
        private string name;

        /// <summary>
        /// Description of an attribute.
        /// </summary>
        private string description;

        /// <summary>
        /// Current value of the attribute.
        /// </summary>
        private object value;

        /// <summary>
        /// Type of the value.
        /// </summary>
        private Type type;

        /// <summary>
        /// Indicates if the value is the default value and is not affected by the user.
        /// </summary>
        private bool defaultValue;

        /// <summary>
        /// Returns a text representation of the VGPermissionAttribute
        /// following the following format:
        /// name (description,type,value)
        /// </summary>
        /// <returns>A text representation of the current VGPermissionAttribute.</returns>
        public override string ToString()
        {
            StringBuilder finalMessage = new StringBuilder();
            finalMessage.Append(this.Name);
            finalMessage.Append(" (");
            // A null or blank description is left out together with its comma, for example "Color
            // (System.String,Red)" rather than "Color (Main color,System.String,Red)".
            if (description != null && description.Trim().Length > 0)
            {
                finalMessage.Append(description.Trim());
                finalMessage.Append(',');
            }
            finalMessage.Append(this.type);
            finalMessage.Append(',');
            finalMessage.Append(this.value == null ? SR.NullText : this.value.ToString());
            finalMessage.Append(')');

            return finalMessage.ToString();
        }
        #endregion

        #region Constructors - Destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="VGPermissionAttribute"/> class.
        /// </summary>
        /// <param name="id">The identifier of the attribute.</param>
        /// <param name="name">The name of the attribute.</param>
        /// <param name="description">The description of the attribute.</param>
        /// <param name="value">The value of the attribute.</param>
        /// <param name="type">The type of the attribute.</param>
        public VGPermissionAttribute(Guid id, string name, string description, object value, Type type)
            : this(name, description, value, type)
        {
            // The chained constructor has already generated an id; it is replaced here.
            this.id = id;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPermissionAttribute"/> class.
        /// </summary>
        /// <param name="name">The name of the attribute.</param>
        /// <param name="description">The description of the attribute.</param>
        /// <param name="value">The value of the attribute.</param>
        /// <param name="type">The type of the attribute.</param>
        public VGPermissionAttribute(string name, string description, object value, Type type)
        {
            id = Guid.NewGuid();
            this.name = name;
            this.value = value;
            this.type = type;
            this.description = description;
            // A new attribute counts as default until Value is assigned.
            this.defaultValue = true;
        }
        #endregion

        #region Methods and properties
        /// <summary>
        /// Gets or sets the name.
        /// A name cannot have a length superior to 64 characters and can't contain
        /// any of the default invalid characters for names.
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                // Assigning the current name skips validation. Any other name must pass the
                // 64-character and invalid-character checks.
                if (value == name) return;
                VGArgumentValidation.CheckNameValidity(value, 64, VGMembershipUser.DefaultInvalidCharsForName, "Name");
                name = value;
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// A non-null value must match the value type.
        /// </summary>
        public object Value
        {
            get { return value; }
            set
            {
                if (value != null)
                {
                    // Null is accepted for any type. Any assignment, even of the same value,
                    // clears the default flag.
                    VGArgumentValidation.CheckExpectedType(value, type);
                }
                this.value = value;
                defaultValue = false;
            }
        }

        /// <summary>
        /// Indicates if this value is the default value or has been set by the user.
        /// </summary>
        public bool IsDefaultValue
        {
            get { return defaultValue; }
        }

        /// <summary>
        /// Gets or sets the type of the value.
        /// </summary>
        public Type ValueType
        {
            get { return type; }
            // Changing the type does not recheck the current value.
            set { type = value; }
        }

        #endregion

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public object Clone()
        {
            VGPermissionAttribute pa = new VGPermissionAttribute(name, description, value, type);
            // The id is kept so the copy identifies the same attribute. The value object itself is
            // shared, not copied.
            pa.id = id;
            pa.defaultValue = defaultValue;
            return pa;
        }

        #region ISerializable Members

        [System.Security.SecurityCritical] // auto-generated
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            VGSerializationHelper.ChangeSerializedType(info, context, this);

            info.AddValue("id", id);
            info.AddValue("name", name);
            // Stored as object so the value's runtime type is written with it.
            info.AddValue("value", value, typeof(object));
            // Written as a type name, under a key the older "type" reader does not use.
            info.AddValue("typeV2", type.FullName);
            info.AddValue("description", description);
            info.AddValue("defaultValue", defaultValue);
        }

        private VGPermissionAttribute(SerializationInfo info, StreamingContext context)
        {
            VGSerializationVersionning versioning = new VGSerializationVersionning(info);

            try
            {
                // Older data without an id throws SerializationException here and gets a new id.
                this.id = (Guid)info.GetValue("id", typeof(Guid));
            }
            catch (SerializationException)
            {
                this.id = Guid.NewGuid();
            }
            this.name = info.GetString("name");
            this.value = info.GetValue("value", typeof(object));
            // "typeV2" is preferred over the older "type" key. If neither key is present, type
            // stays null.
            if (versioning.ContainsKey("typeV2"))
            {
                // Use full type display name instead
                try
                {
                    string readTypeFullname = versioning.GetValue<string>("typeV2");
                    // The name is also looked up in the loaded assemblies; if it cannot be
                    // resolved, type is null.
                    this.type = ResolveType(readTypeFullname);
                }
                catch (Exception e)
                {
                    // A failure is only traced as a warning; type stays null.
                    VGTrace.WriteWarning("VGPermissionAttribute.typeV2: " + e.Message, ClassName, ".ctor");
                }
            }
            else if (versioning.ContainsKey("type"))
            {
                this.type = (Type)info.GetValue("type", typeof(Type));
            }

            this.description = info.GetString("description");
            this.defaultValue = info.GetBoolean("defaultValue");
        }
        #endregion

        public Guid Id
        {
            get { return id; }
        }

        private static Type ResolveType(string typeName)
        {
            Type t = Type.GetType(typeName);
            if (t != null) return t;
            foreach (System.Reflection.Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = asm.GetType(typeName);
                if (t != null) return t;
            }
            return null;
        }

    }
}
