/*
 * Holds the application-object documentation settings, which are serialized with protobuf-net. Its
 * only option is a nested event setting, reached through EventSettings. The constructor taking a
 * SettingId sets the category and creates a fresh PBEventSetting. The parameterless constructor
 * leaves EventSettings null.
 */
using System;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Xml.Serialization;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using System.ComponentModel;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using ProtoBuf;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    [ProtoContract, Serializable]
    public class PBApplicationObjSetting : VEDocumentationSettingBase
    {
        public PBApplicationObjSetting() { }
        public PBApplicationObjSetting(SettingId settingId)
            : base(settingId)
        {
            this.Category = "PowerBuilder";
            // PBApplicationObjectData.FillData reads EventSettings.EventsRequired from this object
            // to decide whether events are documented.
            this.EventSettings = new PBEventSetting(SettingId.PB_Event);
        }

        [ProtoIgnore]
        private PBEventSetting _eventSettings;
        [ProtoMember(1)]
        [Browsable(true)]
        [LocalizedDisplayNameAttributeV2("Events")]
        [LocalizedDescriptionAttributeV2("Events")]
        [LocalizedCategoryAttributeV2("ApplicationobjectSettings")]
        public PBEventSetting EventSettings
        {
            get
            {
                return this._eventSettings;
            }
            set
            {
                this._eventSettings = value;
            }
        }
    }
}
