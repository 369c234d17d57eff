/*
 * Holds the switches that decide which details PBEventData.FillData collects for a PowerBuilder
 * event, and EventsRequired acts as a master switch over the other six. Each dependent getter
 * returns its stored value only while EventsRequired is true and returns false otherwise. The
 * stored choice therefore survives while the master is off and comes back when it is turned on
 * again. Changes are reported through INotifyPropertyChanged, and the protobuf members sit on the
 * public properties while the backing fields are ignored.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using ProtoBuf;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    /// <summary>
    /// Details to include in the event documentation generation.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableSettingsConverter))]
    [ProtoContract]
    public class PBEventSetting : VEDocumentationSettingBase, INotifyPropertyChanged
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PBEventSetting"/> class.
        /// </summary>
        public PBEventSetting()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PBEventSetting"/> class.
        /// </summary>
        /// <param name="setting">The ID of the setting you want to initialize.</param>
        public PBEventSetting(SettingId setting)
            : base(setting)
        {
            // Overrides the field initializers, so a new event setting documents source code,
            // referencing functions/events and SQL statements, but not referenced
            // functions/events, attributes or classes.
            this.EventsRequired = true;

            this.SourceCode = true;
            this.FuncEveReferenced = false;
            this.FuncEveReferencing = true;
            this.ReferencedAttributes = false;
            this.ReferencedClasses = false;
            this.SqlStatements = true;
        }

        /// <summary>
        /// Returns an empty string instead of the default type name.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        #endregion

        #region "EventSettings"

        #region EventsRequired property

        [ProtoMember(1, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("EventSettings")]
        [LocalizedDisplayNameAttributeV2("EventsRequired")]
        [LocalizedDescriptionAttributeV2("EventsRequired")]
        public bool EventsRequired
        {
            get { return _eventsRequired; }
            // Only the master field changes here, but every dependent getter reads it, so all
            // seven names are raised. Without the extra notifications a listener would keep the
            // old dependent values.
            set
            {
                _eventsRequired = value;
                // These notifications are raised because the dependent properties change their
                // effective value with the master switch.
                this.OnPropertyChanged("EventsRequired");
                this.OnPropertyChanged("SourceCode");
                this.OnPropertyChanged("FuncEveReferencing");
                this.OnPropertyChanged("FuncEveReferenced");
                this.OnPropertyChanged("ReferencedAttributes");
                this.OnPropertyChanged("ReferencedClasses");
                this.OnPropertyChanged("SqlStatements");
            }
        }

        #endregion

        #region SourceCode property

        [ProtoMember(2, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("EventSettings")]
        [LocalizedDisplayNameAttributeV2("SourceCode")]
        [LocalizedDescriptionAttributeV2("SourceCode")]
        public bool SourceCode
        {
            // The master switch masks this value, so with EventsRequired false it reads false
            // whatever was stored. For example, set EventsRequired false and SourceCode true, and
            // SourceCode reads false; then set EventsRequired true and it reads true.
            get { return _eventsRequired ? _sourceCode : false; }
            // The setter stores the value even while the master switch is off, so the value takes
            // effect once EventsRequired is turned back on.
            set
            {
                _sourceCode = value;
                this.OnPropertyChanged("SourceCode");
            }
        }

        #endregion

        #region FuncEveReferencing property

        [ProtoMember(3, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("EventSettings")]
        [LocalizedDisplayNameAttributeV2("FunctionsEventsReferencing")]
        [LocalizedDescriptionAttributeV2("FunctionsEventsReferencing")]
        public bool FuncEveReferencing
        {
            // Masked in the same way as SourceCode, and FillData runs the referencing macro only
            // when this reads true.
            get { return _eventsRequired ? _funcEveReferencing : false; }
            set
            {
                _funcEveReferencing = value;
                this.OnPropertyChanged("FuncEveReferencing");
            }
        }

        #endregion

        #region FuncEveReferenced property

        [ProtoMember(4, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("EventSettings")]
        [LocalizedDisplayNameAttributeV2("FunctionsEventsReferenced")]
        [LocalizedDescriptionAttributeV2("FunctionsEventsReferenced")]
        public bool FuncEveReferenced
        {
            // Gates the referenced-functions/events macro, whose results PBEventData exposes
            // through FunctionsAndEventsReferenced.
            get { return _eventsRequired ? _funcEveReferenced : false; }
            set
            {
                _funcEveReferenced = value;
                this.OnPropertyChanged("FuncEveReferenced");
            }
        }

        #endregion

        #region ReferencedAttributes property

        [ProtoMember(5, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("EventSettings")]
        [LocalizedDisplayNameAttributeV2("ReferencedAttributes")]
        [LocalizedDescriptionAttributeV2("ReferencedAttributes")]
        public bool ReferencedAttributes
        {
            // In PBEventData.FillData this one flag gates both the local-variables macro and the
            // referenced-attributes macro.
            get { return _eventsRequired ? _referencedAttributes : false; }
            set
            {
                _referencedAttributes = value;
                this.OnPropertyChanged("ReferencedAttributes");
            }
        }

        #endregion

        #region ReferencedClasses property

        [ProtoMember(6, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("EventSettings")]
        [LocalizedDisplayNameAttributeV2("ReferencedClasses")]
        [LocalizedDescriptionAttributeV2("ReferencedClasses")]
        public bool ReferencedClasses
        {
            get { return _eventsRequired ? _referencedClasses : false; }
            set
            {
                _referencedClasses = value;
                this.OnPropertyChanged("ReferencedClasses");
            }
        }

        #endregion

        #region SqlStatements property

        /// <summary>
        /// Unlike members 1 to 6, this member is not marked IsRequired. Its field starts false,
        /// while the settingId constructor sets it true.
        /// </summary>
        [ProtoMember(7)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("EventSettings")]
        [LocalizedDisplayNameAttributeV2("SqlStatements")]
        [LocalizedDescriptionAttributeV2("SqlStatements")]
        public bool SqlStatements
        {
            get { return _eventsRequired ? _sqlStatements : false; }
            set
            {
                _sqlStatements = value;
                this.OnPropertyChanged("SqlStatements");
            }
        }

        #endregion

        #endregion

        #region "INotifyPropertyChanged Implementation"

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns without raising anything when no handler is attached.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged == null)
            {
                return;
            }

            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Properties

        /// <summary>
        /// With the parameterless constructor these initializers stand, so every flag except SQL
        /// statements starts true. The settingId constructor replaces them.
        /// </summary>
        [ProtoIgnore]
        private bool
            _eventsRequired = true,
            _sourceCode = true,
            _funcEveReferencing = true,
            _funcEveReferenced = true,
            _referencedAttributes = true,
            _referencedClasses = true,
            _sqlStatements = false;

        #endregion
    }
}
