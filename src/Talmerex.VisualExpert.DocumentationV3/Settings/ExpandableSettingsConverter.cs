/*
 * A type converter for settings shown in a property grid. It reports that it can convert to
 * PBEventSetting and PBFunctionSetting, and for any other type it uses ExpandableObjectConverter's
 * rules.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder;

namespace Talmerex.VisualExpert.DocumentationV3.Settings
{
    class ExpandableSettingsConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof (PBEventSetting)) return true;
            if (destinationType == typeof (PBFunctionSetting)) return true;
            return base.CanConvertTo(context, destinationType);
        }
    }
}
