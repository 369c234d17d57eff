using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.ComponentModel;
using System.Data.Common;
using Talmerex.VisualGuard.Common.UI.Nodes;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Common.UI.PropertyGrid
{
	/// <summary>
	/// This class is used to replace the PropertyDescriptor instances of properties and
	/// add a sort prefix ability on properties.
	/// 
	/// Warnning: To use this attribute you must add the <see cref="SRPropertyAttribute"/> for each propertyDescriptor.
	/// The CreateSRPropertyDescriptor method of this class can be used for an easier
	/// use of this attribute. Example:
	///		extendedPropertyDescriptor = CreateSRPropertyDescriptor(propertyDescriptor);
	/// </summary>
	public class SRPropertyDescriptor : PropertyDescriptor
	{
		/// <summary>
		/// This field represents the property descriptor to extends.
		/// </summary>
		private PropertyDescriptor basePropertyDescriptor;

		/// <summary>
		/// This field represents the localized description used in the help command
		/// of the property grid.
		/// </summary>
		private string localizedDescription;

		/// <summary>
		/// This field represents the localized category used in the property grid.
		/// </summary>
		private string localizedCategory;

		/// <summary>
		/// This field specifies whether a property is readonly or not.
		/// </summary>
		private bool isReadOnly;

		/// <summary>
		/// This field specifies whether a property is browsable or not.
		/// </summary>
		private bool isBrowsable;

		/// <summary>
		/// This field represents the localized name of a property.
		/// </summary>
		private string displayName;
	
		/// <summary>
		/// This field specifies whether the sort prefix is set or not.
		/// </summary>
		private bool isSortPrefixSet;

		/// <summary>
		/// This field represents the sort prefix.
		/// </summary>
		private int sortPrefix = 1000;

		/// <summary>
		/// This field represents the converter assigned to this property.
		/// </summary>
		private TypeConverter converter;

		/// <summary>
		/// This field represents the value that specifies whether this property should only
		/// be available at design time of VGTool.
		/// </summary>
		private bool onlyAtVGDesignTime;

		/// <summary>
		/// This field represents the type editor of the property.
		/// </summary>
		private UITypeEditor typeEditor;

		/// <summary>
		/// Usage this attribute to get the resource SortPrefix.
		/// </summary>
		private SRPropertyAttribute srAttribute;

		/// <summary>
		/// This field specifies whether this property is visible in VG documentation tool.
		/// A property is visible only if this field is true and
		/// IsBrowsable is true.
		/// </summary>
		private bool isVisibleInDoc = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="SRPropertyDescriptor"/>.
		/// </summary>
		/// <param name="basePropertyDescriptor">the base propery descriptor</param>
		public SRPropertyDescriptor(PropertyDescriptor basePropertyDescriptor) : 
        base(basePropertyDescriptor)
		{
			// base(basePropertyDescriptor) copies the wrapped descriptor's attributes, so the
			// Attributes lookup below reads them.
			this.basePropertyDescriptor = basePropertyDescriptor;
			this.isReadOnly = basePropertyDescriptor.IsReadOnly;

			VGEditorBrowsableAttribute browsableState
                = (VGEditorBrowsableAttribute)Attributes[typeof(VGEditorBrowsableAttribute)];
			this.isBrowsable = basePropertyDescriptor.IsBrowsable;

			// Always and Never override the wrapped IsBrowsable value; any other state keeps
			// it.
			if (browsableState != null)
			{
				if (browsableState.State == VGEditorBrowsableState.Always)
				{
					this.isBrowsable = true;
				}
				else if (browsableState.State == VGEditorBrowsableState.Never)
				{
					this.isBrowsable = false;
				}

				// True only for OnlyAtDesignTime (shown by the VisualGuard tools); this state leaves isBrowsable as the wrapped
				// descriptor set it.
				this.onlyAtVGDesignTime = browsableState.State == VGEditorBrowsableState.OnlyAtDesignTime;
			}

			// Captured once here; later changes go only through SetConverter.
			this.converter = basePropertyDescriptor.Converter;

			// Takes the first SRPropertyAttribute found; without one, the resource keys and the
			// sort prefix use their defaults.
			foreach (Attribute attribute in this.basePropertyDescriptor.Attributes)
			{
				if (attribute is SRPropertyAttribute)
				{
					this.srAttribute = (SRPropertyAttribute)attribute;
					break;
				}
			}

			if (this.srAttribute != null)
			{
				this.isVisibleInDoc = this.srAttribute.IsVisibleInDoc;
			}
		}

		/// <summary>
		/// Returns whether resetting an object changes its value.
		/// </summary>
		/// <param name="component">The property descriptor of the value</param> 
		/// <returns>True if resetting the component changes its value false otherwise.</returns> 
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public override bool CanResetValue(object component)
		{
			return basePropertyDescriptor.CanResetValue(component);
		}

		/// <summary>
		/// Gets the type of the component this property is bound to.
		/// </summary>
		/// <value>A System.Type that represents the type of the component
		/// this property is bound to.</value>
		public override Type ComponentType
		{
			get
			{
				return basePropertyDescriptor.ComponentType;
			}
		}

		/// <summary>
		/// Gets or sets if the property is visible in documentation tool. Default value is true.
		/// </summary>
		public virtual bool IsVisibleInDoc
		{
			get
			{
				// A property hidden from the grid is never reported as visible in documentation,
				// whatever the stored flag holds.
				return this.isVisibleInDoc && this.IsBrowsable;
			}

			set
			{
				this.isVisibleInDoc = value;
			}
		}

		/// <summary>
		/// Gets display name of a property.
		/// </summary>
		/// <value>A System.String that represents the name and is used to display in the property window.
		/// <returns>The name of the property.</returns>
		public override string DisplayName
		{
			get
			{
				// The name is looked up once and cached; SetDisplayName(null) clears the cache so
				// the next read looks it up again.
				if (displayName != null)
                {
                    return displayName;
                }

                string resourceName = (srAttribute == null) ? String.Empty : srAttribute.Name;

				if (resourceName.Length == 0)
				{
					// Fallback key, for example a property displayed as "Timeout" uses
					// "TimeoutPropertyName".
					resourceName = this.basePropertyDescriptor.DisplayName + "PropertyName";
				}

                string localizedDisplayName = this.GetLocalizedString(resourceName);
                
				// With no resource found, the wrapped descriptor's display name is used and
				// cached.
				this.displayName = localizedDisplayName ?? this.basePropertyDescriptor.DisplayName;
				return displayName;
			}
		}

		/// <summary>
		/// Sets the display name of a property.
		/// </summary>
		/// <param name="value">The value to be used as the display name</param>
		/// <value>A System.String that represents the name and is used to display in the property window.</value>
		public void SetDisplayName(string value)
		{
			this.displayName = value;
		}

		/// <summary>
		/// Sets the description of the property.
		/// </summary>
		/// <param name="value">A string that is to be used as the description to display.</param>
		public void SetDescription(string value)
		{
			this.localizedDescription = value;
		}

		/// <summary>
		/// Sets the category of the property
		/// </summary>
		/// <param name="value">The value to be used as the category.</param>
		public void SetCategory(string value)
		{
			this.localizedCategory = value;
		}

		/// <summary>
		/// Gets the description of the member.
		/// </summary>
		/// <value>A System.String that represents the description displayed in the help pane of the property grid
		/// when a property is selected, or an empty string ("") if a description is not available (or it cannot
		/// be retrieved to due a locked assembly). </value>
		public override string Description
		{
			get
			{
                // Cached after the first read; an empty string is not null, so a missing resource
                // is not looked up again.
                if (this.localizedDescription != null)
                {
                    return this.localizedDescription;
                }

                string resourceDescription
                    = (this.srAttribute == null) ? string.Empty : this.srAttribute.Description;

				if (resourceDescription.Length == 0)
				{
					// Fallback key, for example "Timeout" uses "TimeoutPropertyDescription".
					resourceDescription = this.basePropertyDescriptor.DisplayName + "PropertyDescription";
				}

				string localizedDescription = this.GetLocalizedString(resourceDescription);

                // A missing resource yields an empty description rather than null.
                this.localizedDescription = localizedDescription ?? "";
				return this.localizedDescription;
			}
		}

		/// <summary>
		/// Returns the the current value of the property for the specified component.
		/// </summary>
		/// <param name="component">The component with the property for which to retrieve the value.</param>
		/// <returns>The value of a property for a given component.</returns> 
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public override object GetValue(object component)
		{
            try
            {
                // Any exception from the wrapped getter is traced and turned into null instead of
                // propagating.
                return this.basePropertyDescriptor.GetValue(component);
            }
            catch(Exception x)
            {
                VGTrace.TraceException(x);
                return null;
            }
		}

		/// <summary>
		/// Determines a value indicating whether this property is an
		/// Read Only property.
		/// </summary>
		/// <value>true if the property should be shown as read only; false if the property is read/write</value> 
		public override bool IsReadOnly
		{
			get
			{
				// Starts from the wrapped descriptor's value and changes only through SetReadOnly.
				return this.isReadOnly;
			}
		}

		/// <summary>
		/// Set a new IsReadOnly value.
		/// </summary>
		/// <param name="isReadOnly">The new IsReadOnly value</param> 
		public virtual void SetReadOnly(bool isReadOnly)
		{
			this.isReadOnly = isReadOnly;
		}

		/// <summary>
		/// Determines a value indicating whether this property should be browsable.
		/// </summary>
		/// <value>true if see also is required or false if it's not</value> 
		/// <seealso cref="System.ComponentModel.TypeDescriptor.CreateInstance(System.IServiceProvider,System.Type,System.Type[],System.Object[])"/>
		public override bool IsBrowsable
		{
			get
			{
				return this.isBrowsable;
			}
		}

		/// <summary>
		/// Get the value that specifies whether this property should only be available at
		/// Visual Guard design time of.
		/// </summary>
		public virtual bool OnlyAtVGDesignTime
		{
			get
			{
				return this.onlyAtVGDesignTime;
			}
		}

		/// <summary>
		/// Set a new IsBrowsable value.
		/// </summary>
		/// <param name="isBrowsable">The new IsBrowsable value</param> 
		public virtual void SetBrowsable(bool isBrowsable)
		{
			this.isBrowsable = isBrowsable;
		}

		/// <summary>
		/// Gets the name of the member. 
		/// </summary>
		/// <value>read-only. A System.String that represents the name</value> 
		public override string Name
		{
			get
			{
				return this.basePropertyDescriptor.Name;
			}
		}

		/// <summary>
		/// Gets the type of a property.
		/// </summary>
		/// <value>The type of property</value> 
		/// <seealso cref="System.ComponentModel.PropertyDescriptor"/>
		public override Type PropertyType
		{
			get
			{
				return this.basePropertyDescriptor.PropertyType;
			}
		}

		/// <summary>
		/// Resets the value for this property of the component.
		/// </summary>
		/// <param name="component">The component with the property value that is to be reset to the  default value.</param> 
		/// <see cref="System.ComponentModel.PropertyDescriptor"/>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public override void ResetValue(object component)
		{
			this.basePropertyDescriptor.ResetValue(component);
		}

		/// <summary>
		/// Determines a value indicating whether the value of this property needs to be persisted.
		/// </summary>
		/// <param name="component">The component with the property to be examined for persistence.</param> 
		/// <returns>true if the property should be persisted; otherwise, false.</returns> 
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public override bool ShouldSerializeValue(object component)
		{
			return this.basePropertyDescriptor.ShouldSerializeValue(component);
		}

		/// <summary>
		/// Sets the value of the component to a different value.
		/// </summary>
		/// <param name="component">The component with the property to be examined for persistence.</param> 
		/// <param name="value">The new value.</param> 
		/// <see cref="System.ComponentModel.PropertyDescriptor"/>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public override void SetValue(object component, object value)
		{
			try
			{
				using (new WaitCursor())
				{	
					this.basePropertyDescriptor.SetValue(component, value);
				}
			}
			catch (Exception x)
			{
				// Database and concurrency failures are shown to the user and not rethrown; every
				// other exception is rethrown with its original stack.
				if (x is DbException || x is VGConcurrencyException)
				{
					if (component is Node)
					{
						Node node = (Node)component;
						// When you use the undo/redo, if you undo the creation of the node,
						// the disposal of the node has been already called.
						if (!node.IsDisposed)
						{
							node.ShowMessage(x.Message);
						}
					}
					else
					{
						// Without a node to show the message, a plain message box with no owner
						// window is used.
						System.Windows.Forms.MessageBox.Show(x.Message);
					}
				}
				else
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Gets the name of the category to which the member belongs, as specified in the CategoryAttribute.
		/// </summary>
		/// <value>A System.String that contains the name of the category to which the
		/// member belongs. If no category is specified, the category defaults to "Misc".</value> 
		public override string Category
		{
			get
			{
				// Cached after the first read, in the same way as Description.
				if (this.localizedCategory != null)
                {
                    return this.localizedCategory;
                }

                string resourceCategory
                    = (this.srAttribute == null) ? string.Empty : this.srAttribute.Category;

                if (resourceCategory.Length == 0)
                {
                    // Fallback key, for example "Timeout" uses "TimeoutPropertyCategory"; a
                    // missing resource below gives an empty category.
                    resourceCategory = this.basePropertyDescriptor.DisplayName + "PropertyCategory";
                }

                string localizedCategory = this.GetLocalizedString(resourceCategory);

                this.localizedCategory = localizedCategory ?? "";
				return this.localizedCategory;
			}
		}

		/// <summary>
		/// Returns the localized description of the specified resource.
		/// </summary>
		/// <param name="resourceName">name of the resource</param>
		/// <returns>A string that represents the localized resource</returns>
		protected virtual string GetLocalizedString(string resourceName)
		{
            // Callers treat a null result as a missing resource and use their own fallback.
            return Talmerex.VisualGuard.Common.UI.SR.Keys.GetString(resourceName);
		}

		/// <summary>
		/// Gets or sets the prefix used to sort a property in the property grid.
		/// </summary>
		public virtual int SortPrefix
		{
			get
			{
				// Lazy initialization of the sort order (this must be done in Get to
				// take into account the overriden SortOrder
				if (!this.isSortPrefixSet)
				{
					// 1000 with no attribute lies above the attribute's 0–999 range.
					this.sortPrefix = (this.srAttribute == null) ? 1000 : this.srAttribute.SortPrefix;
					this.isSortPrefixSet = true;
				}

				return this.sortPrefix;
			}
			set
			{
				// A value set before the first read wins over the attribute, because the flag
				// stops the lazy lookup.
				this.sortPrefix = value;
				this.isSortPrefixSet = true;
			}
		}

		/// <summary>
		/// Retrieve a converter that is associated with the type of this property.
		/// </summary>
		public override TypeConverter Converter
		{
			get
			{
				return this.converter;
			}
		}

		/// <summary>
		/// Sets a new converter for this property.
		/// </summary>
		/// <param name="converter">new converter</param>
		public void SetConverter(TypeConverter converter)
		{
			this.converter = converter;
		}

		/// <summary>
		/// Sets a new type editor for this property.
		/// </summary>
		/// <param name="typeEditor">new type editor</param>
		public void SetEditor(UITypeEditor typeEditor)
		{
			this.typeEditor = typeEditor;
		}

		/// <summary>
		/// Retrieves the editor of the specified type that is associated with a property descriptor.
		/// </summary>
		/// <param name="editorBaseType">The base type of editor, which is used to differentiate between 
		/// multiple editors that a property supports.</param>
		/// <returns>An instance of the requested editor type, or a null reference (Nothing in Visual Basic) if 
		/// no editor type is supported.</returns>
		public override object GetEditor(Type editorBaseType)
		{
			// No editor on readonly property
			if (this.IsReadOnly)
            {
                return null;
            }
            // The custom editor answers only requests for UITypeEditor; other editor types go to
            // the default lookup.
            if (this.typeEditor != null && editorBaseType == typeof(UITypeEditor))
			{
				return this.typeEditor;
			}

			return base.GetEditor(editorBaseType);
		}
	}
}
