/*
 * Holds the PowerBuilder library report option that turns on a per-type summary of the library's
 * objects. protobuf-net serializes it, and it is shown as a browsable property with localized
 * text.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using ProtoBuf;
using System.ComponentModel;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    [ProtoContract]
    public class PBLSettings:VEDocumentationSettingBase
    {
        /// <summary>
        /// Leaves ObjectsSummary false, because only the SettingId constructor sets the defaults.
        /// </summary>
        public PBLSettings()
        {
        }

        public PBLSettings(SettingId settingId)
            : base(settingId)
        {
            Category = "PowerBuilder";
            ObjectsSummary = true;
        }

        [ProtoIgnore]
        private bool _objectsSummary;

        /// <summary>
        /// Field number 1 identifies this value in serialized settings, so changing it breaks
        /// reading settings stored earlier.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("PBLSettings")]
        [LocalizedDisplayNameAttributeV2("PBLComponentSummary")]
        [LocalizedDescriptionAttributeV2("PBLComponentSummary")]
        public bool ObjectsSummary
        {
            get { return _objectsSummary; }
            set { _objectsSummary = value; }
        }

    }
}
