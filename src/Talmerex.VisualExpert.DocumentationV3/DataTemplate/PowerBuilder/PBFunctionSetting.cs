/*
 * Holds the per-function documentation options, shown in a property grid as an expandable object
 * and serialized as protobuf members 1 to 7. FunctionsRequired is a master switch: while it is
 * off, every other option's getter returns false. The stored values are kept, though, and come
 * back when the switch is turned on again. Each option setter raises PropertyChanged for its own
 * name.
 */
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    [Serializable]
    [ProtoContract]
    [TypeConverter(typeof(ExpandableSettingsConverter))]
    public class PBFunctionSetting : VEDocumentationSettingBase, INotifyPropertyChanged
    {
        #region ctor

        /// <summary>
        /// The parameterless constructor keeps the field initializers below, while the SettingId
        /// constructor overwrites all seven with its own defaults. For example, FuncEveReferenced
        /// is true after the first and false after the second, and SqlStatements is the reverse.
        /// </summary>
        public PBFunctionSetting()
            : base()
        {
        }

        public PBFunctionSetting(SettingId setting)
            : base(setting)
        {
            // Defaults for a new setting: functions, source code, referencing methods and SQL
            // statements are on; referenced methods, attributes and classes are off.
            FunctionsRequired = true;
            SourceCode = true;
            FuncEveReferenced = false;
            FuncEveReferencing = true;
            ReferencedAttributes = false;
            ReferencedClasses = false;
            SqlStatements = true;
        }

        #endregion


        #region Member
        /// <summary>
        /// The backing fields are ignored by protobuf, and values are written through the
        /// ProtoMember properties. What gets written for options 2 to 7 is therefore what their
        /// getters return, which is false while FunctionsRequired is off.
        /// </summary>
        [ProtoIgnore]
        private bool _functionsRequired = true;
        [ProtoIgnore]
        private bool _sourceCode = true;
        [ProtoIgnore]
        private bool _funcEveReferencing = true;
        [ProtoIgnore]
        private bool _funcEveReferenced = true;
        [ProtoIgnore]
        private bool _referencedAttributes = true;
        [ProtoIgnore]
        private bool _referencedClasses = true;
        [ProtoIgnore]
        private bool _sqlStatements = false;
        #endregion

        /// <summary>
        /// Members 1 to 6 are marked IsRequired, so protobuf writes them even when false; member 7,
        /// SqlStatements, is not marked.
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("FunctionSettings")]
        [LocalizedDisplayNameAttributeV2("FunctionsRequired")]
        [LocalizedDescriptionAttributeV2("FunctionsRequired")]
        public bool FunctionsRequired
        {
            get { return _functionsRequired; }
            // FunctionsRequired gates every other option's getter, so changing it raises change
            // notices for the dependent properties so the grid refreshes them.
            set { _functionsRequired = value; OnPropertyChanged("SourceCode"); OnPropertyChanged("FuncEveReferencing"); OnPropertyChanged("FuncEveReferenced"); OnPropertyChanged("ReferencedAttributes"); OnPropertyChanged("ReferencedClasses"); OnPropertyChanged("SqlStatements"); }
        }

        [ProtoMember(2, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("FunctionSettings")]
        [LocalizedDisplayNameAttributeV2("SourceCode")]
        [LocalizedDescriptionAttributeV2("SourceCode")]
        public bool SourceCode
        {
            get
            {
                // Every option getter repeats this check, so callers such as
                // PBFunctionData.FillData see false for all options whenever FunctionsRequired is
                // off.
                if (!_functionsRequired)
                    return false;

                return _sourceCode;
            }
            set { _sourceCode = value; OnPropertyChanged("SourceCode"); }
        }

        [ProtoMember(3, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("FunctionSettings")]
        [LocalizedDisplayNameAttributeV2("FunctionsEventsReferencing")]
        [LocalizedDescriptionAttributeV2("FunctionsEventsReferencing")]
        public bool FuncEveReferencing
        {
            get
            {
                if (!_functionsRequired)
                    return false;

                return _funcEveReferencing;
            }
            set { _funcEveReferencing = value; OnPropertyChanged("FuncEveReferencing"); }
        }

        [ProtoMember(4, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("FunctionSettings")]
        [LocalizedDisplayNameAttributeV2("FunctionsEventsReferenced")]
        [LocalizedDescriptionAttributeV2("FunctionsEventsReferenced")]
        public bool FuncEveReferenced
        {
            get
            {
                if (!_functionsRequired)
                    return false;

                return _funcEveReferenced;
            }
            set { _funcEveReferenced = value; OnPropertyChanged("FuncEveReferenced"); }
        }

        [ProtoMember(5, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("FunctionSettings")]
        [LocalizedDisplayNameAttributeV2("ReferencedAttributes")]
        [LocalizedDescriptionAttributeV2("ReferencedAttributes")]
        public bool ReferencedAttributes
        {
            get
            {
                if (!_functionsRequired)
                    return false;

                return _referencedAttributes;
            }
            set { _referencedAttributes = value; OnPropertyChanged("ReferencedAttributes"); }
        }

        [ProtoMember(6, IsRequired = true)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("FunctionSettings")]
        [LocalizedDisplayNameAttributeV2("ReferencedClasses")]
        [LocalizedDescriptionAttributeV2("ReferencedClasses")]
        public bool ReferencedClasses
        {
            get
            {
                if (!_functionsRequired)
                    return false;

                return _referencedClasses;
            }
            set { _referencedClasses = value; OnPropertyChanged("ReferencedClasses"); }
        }

        [ProtoMember(7)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("EventSettings")]
        [LocalizedDisplayNameAttributeV2("SqlStatements")]
        [LocalizedDescriptionAttributeV2("SqlStatements")]
        public bool SqlStatements
        {
            get
            {
                if (!_functionsRequired)
                    return false;

                return _sqlStatements;
            }
            set { _sqlStatements = value; OnPropertyChanged("SqlStatements"); }
        }

        /// <summary>
        /// For Property grid
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returning an empty string in place of object.ToString's type name leaves the
            // setting's own row blank in the grid.
            return string.Empty;
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, so the notice is skipped.
            if (this.PropertyChanged == null)
                return;

            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
