using System;
using System.Globalization;
using System.Resources;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using Talmerex.VisualGuard.Security.Scripting.Expressions;
using System.Drawing.Design;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Action
{
	/// <summary>
	/// Converts an object of type <see cref="VGParameterizedValue"/> to and from other types.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public sealed class VGParameterizedValueConverter : TypeConverter
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="VGParameterizedValueConverter"/> class.
		/// </summary>
		public VGParameterizedValueConverter()
			: base()
		{
		}

		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture information.
		/// </summary>
		/// 
		/// <param name="context"><para>An <see cref="ITypeDescriptorContext"/> that provides a format context. You can use this object to
		/// get additional information about the environment this converter is being called from. This may be a null reference
		/// (<b>Nothing</b> in Visual Basic), so always check. Also, properties on the context object may also return a null reference
		/// (<b>Nothing</b> in Visual Basic).</para></param>
		/// <param name="culture">The <see cref="CultureInfo"/> of the current culture.</param>
		/// <param name="value">The value to convert.</param>
		/// <param name="destinationType">The type to convert the value parameter to.</param>
		/// 
		/// <returns>The converted value object.</returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// Any VGIParameterizedValue becomes its ToString form, e.g. "{UserName}" for
			// VGParameterizedValue.
			if (destinationType == null)
			{
				throw new ArgumentNullException("destinationType");
			}
			if (destinationType == typeof(string) && value is VGIParameterizedValue
			)
			{
				return value.ToString();
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}

		/// <summary>
		/// Determines whether the converter can convert from a specified context to the native type of the converter.
		/// </summary>
		/// 
		/// <param name="context"><para>An <see cref="ITypeDescriptorContext"/> that provides a format context. You can use this object to
		/// get additional information about the environment this converter is being called from. This may be a null reference
		/// (<b>Nothing</b> in Visual Basic), so always check. Also, properties on the context object may also return a null reference
		/// (<b>Nothing</b> in Visual Basic).</para></param>
		/// <param name="sourceType">A <see cref="Type"/> that represents the type you want to convert from.</param>
		/// 
		/// <returns><b>true</b> if this converter can convert from the provided type; otherwise, <b>false</b>.</returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == null)
			{
				throw new ArgumentNullException("sourceType");
			}
			// Conversion from text is refused, so a property grid shows the braced name read-only
			// instead of letting the user type a binding.
			if (sourceType == typeof(string))
			{
				return false;
			}
			return base.CanConvertFrom(context, sourceType);
		}

		/// <summary>
		/// Determines whether the converter can convert an object to the specified type, using the specified context.
		/// </summary>
		/// 
		/// <param name="context"><para>An <see cref="ITypeDescriptorContext"/> that provides a format context. You can use this object to
		/// get additional information about the environment this converter is being called from. This may be a null reference
		/// (<b>Nothing</b> in Visual Basic), so always check. Also, properties on the context object may also return a null reference
		/// (<b>Nothing</b> in Visual Basic).</para></param>
		/// <param name="destinationType">A <see cref="Type"/> that represents the type you want to convert to.</param>
		/// 
		/// <returns><b>true</b> if this converter can convert to the provided type; otherwise, <b>false</b>.</returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == null)
			{
				throw new ArgumentNullException("destinationType");
			}
			if (destinationType == typeof(string))
			{
				return true;
			}
			return base.CanConvertTo(context, destinationType);
		}
	}
}
