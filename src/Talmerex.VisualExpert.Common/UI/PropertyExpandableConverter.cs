/*
 * Expandable-object converter for property grids. CanConvertTo only defers to the base class.
 */
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.Common.UI
{
    public class PropertyExpandableConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return base.CanConvertTo(context, destinationType);
        }
    }
}
