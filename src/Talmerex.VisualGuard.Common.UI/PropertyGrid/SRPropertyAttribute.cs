using System;
using System.Diagnostics.CodeAnalysis;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Common.UI.PropertyGrid
{
	/// <summary>
	/// This class is used to replace the DisplayNameAttribute and DescriptionAttribute instances of a Property.
	/// The values of these attributes are localized in order to manage multi-language.
	/// 
	/// To add localized values to this class do the following:
	/// 1. Expand the Resource item in the Solution Explorer
	/// 2. Open SR.de/fr/es/ja.resx 
	/// 3. Insert your new localized values in. string name format ::= Flags & ClassName & PropertyName
	/// 
	/// Warnning: To use this attribute you must add the <see cref="SRPropertyAttribute"/> for each propertyDescriptor.
	/// The CreateSRPropertyDescriptor method of this class can be used for an easier
	/// use of this attribute. Example:
	///		extendedPropertyDescriptor = CreateSRPropertyDescriptor(propertyDescriptor);
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple=false, Inherited=true)]
	public class SRPropertyAttribute : Attribute
	{
		/// <summary>
		/// Empty name, description and category make SRPropertyDescriptor fall back to a key built
		/// from the property's display name.
		/// </summary>
		private string resourceName = "";
		private string resourceDescription = "";
		private string resourceCategory = "";
		/// <summary>
		/// 999 is the highest value the setter accepts.
		/// </summary>
		private int resourceSortPrefix = 999;
		private bool isVisibleInDoc = true;

		/// <summary>
		/// Initializes a new instance of the <see cref="SRPropertyAttribute"/> with
		/// the resource name of the property.
		/// </summary>
		/// <param name="name">resource name of the property</param>
		public SRPropertyAttribute(string name)
		{
			resourceName = name;
		}
		
		/// <summary>
		/// Gets or sets the resource name of the property.
		/// </summary>
		public string Name
		{
			get
			{
				return resourceName;
			}
			set
			{
				resourceName = value;
			}
		}

		/// <summary>
		/// Gets or sets the resource description of the property.
		/// </summary>
		public string Description
		{
			get
			{
				return resourceDescription;
			}
			set
			{
				resourceDescription = value;
			}
		}

		/// <summary>
		/// Gets or sets the category of the property.
		/// </summary>
		public string Category
		{
			get
			{
				return resourceCategory;
			}
			set
			{
				resourceCategory = value;
			}
		}

		/// <summary>
		/// Gets or sets the sort prefix used to sort a property before the category. The sort value
		/// range from 0 to 999.
		/// </summary>
		public int SortPrefix
		{
			get
			{
				return resourceSortPrefix;
			}

			set
			{
				// Accepts 0 through 999 inclusive; for example 1000 or -1 is traced and then
				// thrown as ArgumentOutOfRangeException.
				if (value < 0 || value > 999)
				{
					throw VGTrace.TraceException(new ArgumentOutOfRangeException(
						"SortPrefix", value, SR.ExceptionSortPrefixOutOfRange));
				}

				resourceSortPrefix = value;
			}
		}

		/// <summary>
		/// Gets or sets if the property is visible in documentation tool. Default value is true.
		/// </summary>
		public bool IsVisibleInDoc
		{
			get
			{
				return isVisibleInDoc;
			}

			set
			{
				isVisibleInDoc = value;
			}
		}
	}
}
