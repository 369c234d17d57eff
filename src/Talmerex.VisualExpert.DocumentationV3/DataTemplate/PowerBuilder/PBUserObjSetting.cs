/*
 * Holds the user-object report options: whether architecture is documented, plus nested settings
 * for functions, events and controls. The SettingId constructor creates those nested settings with
 * their own ids and turns Architecture on. protobuf-net serializes the four properties under field
 * numbers 1 to 4, and each is marked browsable with a localized category, name and description.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using ProtoBuf;
using System.ComponentModel;
using System;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    [Serializable]
    [ProtoContract]
    public class PBUserObjSetting : VEDocumentationSettingBase
    {
        /// <summary>
        /// Leaves all three nested settings null and Architecture false. PBUserObjectData.FillData
        /// reads flags on the nested settings directly, so an instance built here needs them set,
        /// for example by deserialization, before use.
        /// </summary>
        public PBUserObjSetting()
        {
        }

        public PBUserObjSetting(SettingId settingId)
            : base(settingId)
        {
            Category = "PowerBuilder";
            EventSettings = new PBEventSetting(SettingId.PB_Event);
            FunctionSettings = new PBFunctionSetting(SettingId.PB_Function);
            ControlDetails = new PBControlSetting(SettingId.PB_ControlDetails);
            Architecture = true;
        }

        /// <summary>
        /// The backing fields are excluded from protobuf-net, and the properties carry the field
        /// numbers instead.
        /// </summary>
        [ProtoIgnore]
        private PBControlSetting _controlDetails;

        [ProtoIgnore]
        private PBEventSetting _eventSettings;

        [ProtoIgnore]
        private PBFunctionSetting _functionSettings;

        [ProtoIgnore]
        private bool _architecture;

        /// <summary>
        /// Field numbers 1 to 4 identify these values in serialized settings, so renumbering them
        /// breaks reading settings stored earlier.
        /// </summary>
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("UserObjectSettings")]
        [LocalizedDisplayNameAttributeV2("Architecture")]
        [LocalizedDescriptionAttributeV2("Architecture")]
        public bool Architecture
        {
            get { return _architecture; }
            set { _architecture = value; }
        }

        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("UserObjectSettings")]
        [LocalizedDisplayNameAttributeV2("Functions")]
        [LocalizedDescriptionAttributeV2("Functions")]
        public PBFunctionSetting FunctionSettings
        {
            get { return _functionSettings; }
            set { _functionSettings = value; }
        }

        [ProtoMember(3)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("UserObjectSettings")]
        [LocalizedDisplayNameAttributeV2("Events")]
        [LocalizedDescriptionAttributeV2("Events")]
        public PBEventSetting EventSettings
        {
            get { return _eventSettings; }
            set { _eventSettings = value; }
        }

        [ProtoMember(4)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("UserObjectSettings")]
        [LocalizedDisplayNameAttributeV2("ControlsAndEvents")]
        [LocalizedDescriptionAttributeV2("ControlsAndEvents")]
        public PBControlSetting ControlDetails
        {
            get { return _controlDetails; }
            set { _controlDetails = value; }
        }
    }
}
