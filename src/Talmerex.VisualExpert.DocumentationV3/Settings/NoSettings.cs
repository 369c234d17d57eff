/*
 * A protobuf-serializable setting with no options of its own. Its SettingId constructor files it
 * under the PowerBuilder category.
 */
using System;
using ProtoBuf;

namespace Talmerex.VisualExpert.DocumentationV3.Settings
{
    [Serializable]
    [ProtoContract]
    public class NoSettings : VEDocumentationSettingBase
    {
        public NoSettings() { }
        public NoSettings(SettingId settingId) : base(settingId)
        {
            // This replaces the "Undefined" category that the base constructor has just assigned.
            Category = @"PowerBuilder";
        }

    }
}
