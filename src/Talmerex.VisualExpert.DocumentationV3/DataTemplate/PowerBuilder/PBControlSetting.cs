/*
 * A control documentation setting, serialized with protobuf-net and shown through an expandable
 * type converter. It keeps ControlsRequired and the nested EventsRequired in step: turning
 * controls off turns events off. The setting-id constructor also subscribes to the event setting,
 * so turning events on turns controls back on. Both properties raise PropertyChanged.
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
    [TypeConverter(typeof(ExpandableSettingsConverter))]
    public class PBControlSetting : VEDocumentationSettingBase, INotifyPropertyChanged
    {
        public PBControlSetting() { }
        public PBControlSetting(SettingId setting) : base(setting)
        {
            this.ControlsRequired = true;
            this.EventSettings = new PBEventSetting(SettingId.PB_Event);
            // The handler is attached only to the instance created here; the EventSettings setter
            // attaches none to a replacement.
            this.EventSettings.PropertyChanged += new PropertyChangedEventHandler(EventSettings_PropertyChanged);
        }

        void EventSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e == null)
                return;

            // Upper-casing makes the name check case-insensitive. Only a change that leaves
            // EventsRequired true forces ControlsRequired on; turning events off leaves controls
            // as they are.
            if (e.PropertyName.ToUpper() == "EVENTSREQUIRED")
            {
                if (this.EventSettings.EventsRequired)
                {
                    this.ControlsRequired = true;
                }
            }
        }

        /// <summary>
        /// Empty text, so anything that displays this setting through ToString shows nothing for
        /// it.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        [ProtoIgnore]
        private bool _controlsRequired = true;
        [ProtoMember(1, IsRequired = true)]
        [Browsable(true)]
        [LocalizedDisplayNameAttributeV2("ControlsRequired")]
        [LocalizedDescriptionAttributeV2("ControlsRequired")]
        [LocalizedCategoryAttributeV2("ControlSettings")]
        public bool ControlsRequired
        {
            get
            {
                return this._controlsRequired;
            }
            set
            {
                this._controlsRequired = value;
                // If the event setting reports this change, the handler sees EventsRequired false
                // and leaves ControlsRequired alone, so the two setters do not call each other in
                // a loop.
                if (!this._controlsRequired && this._eventSettings != null)
                {
                    // _eventSettings is still null while deserializing, because it is read after
                    // this member; its stored value is applied when it is read.
                    this._eventSettings.EventsRequired = false;
                }
                this.OnPropertyChanged("ControlsRequired");
            }
        }

        [ProtoIgnore]
        private PBEventSetting _eventSettings;
        [ProtoMember(2)]
        [Browsable(true)]
        [LocalizedDisplayNameAttributeV2("Events")]
        [LocalizedDescriptionAttributeV2("Events")]
        [LocalizedCategoryAttributeV2("ControlSettings")]
        public PBEventSetting EventSettings
        {
            get
            {
                return this._eventSettings;
            }
            set
            {
                this._eventSettings = value;
                this.OnPropertyChanged("EventSettings");
            }
        }

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">Property name changed.</param>
        private void OnPropertyChanged(string propertyName)
        {

            // Nothing is raised while there are no subscribers.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
