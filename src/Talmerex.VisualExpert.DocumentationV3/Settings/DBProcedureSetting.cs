/*
 * Holds the user's choices for documenting database procedures and persists them with
 * protobuf-net. Each Show property is a plain stored flag, with no master switch and no change
 * notification. The SettingId constructor turns all six sections on, while the parameterless one
 * leaves them all false.
 */
using Talmerex.VisualExpert.DocumentationV3.Translation;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.DocumentationV3.Settings
{
	[ProtoContract]
	[Serializable]
	public class DBProcedureSetting : VEDocumentationSettingBase
	{
		public DBProcedureSetting()
		{
		}

		/// <summary>
		/// Gives a new setting its category and enables every section; a deserialized setting
		/// instead takes the values that were saved.
		/// </summary>
		public DBProcedureSetting(SettingId settingId)
			: base(settingId)
		{
			Category = "Database";
			ShowCursors = true;
			ShowVariableConstants = true;
			ShowParameters = true;
            ShowPlSqlScript = true;
            ShowReferences = true;
            ShowImpactAnalysis = true;
		}


		[ProtoIgnore]
		private bool _showVariableConstants;

		/// <summary>
		/// Tags 1 to 6 here are this class's own numbering, separate from the function setting's.
		/// Changing them would break reading settings saved earlier.
		/// </summary>
		[ProtoMember(1)]
		[Browsable(true)]
		[LocalizedCategoryAttributeV2("ProcedureSettings")]
		[LocalizedDisplayNameAttributeV2("VariableConstants")]
		[LocalizedDescriptionAttributeV2("VariableConstants")]
		public bool ShowVariableConstants
		{
			// Returns the stored flag directly; unlike the function setting, no other property can
			// force it to false.
			get { return _showVariableConstants; }
			set { _showVariableConstants = value; }
		}


		[ProtoIgnore]
		private bool _showCursors;

		[ProtoMember(2)]
		[Browsable(true)]
		[LocalizedCategoryAttributeV2("ProcedureSettings")]
		[LocalizedDisplayNameAttributeV2("Cursors")]
		[LocalizedDescriptionAttributeV2("Cursors")]
		public bool ShowCursors
		{
			get { return _showCursors; }
			set { _showCursors = value; }
		}


		[ProtoIgnore]
		private bool _showParameters;

		[ProtoMember(3)]
		[Browsable(true)]
		[LocalizedCategoryAttributeV2("ProcedureSettings")]
		[LocalizedDisplayNameAttributeV2("Parameters")]
		[LocalizedDescriptionAttributeV2("Parameters")]
		public bool ShowParameters
		{
			get { return _showParameters; }
			set { _showParameters = value; }
		}


		[ProtoIgnore]
		private bool _showPlSqlScript;
		/// <summary>
		/// Gets or sets a value indicating whether to show PL/SQL script. True to show.
		/// </summary>
		/// <value><c>true</c> to show; <c>false</c> to hide.</value>

		[ProtoMember(4)]
		[Browsable(true)]
		[LocalizedCategoryAttributeV2("ProcedureSettings")]
		[LocalizedDisplayNameAttributeV2("PlSqlScript")]
		[LocalizedDescriptionAttributeV2("PlSqlScript")]
		public bool ShowPlSqlScript
		{
			get { return _showPlSqlScript; }
			set { _showPlSqlScript = value; }
		}


        /// <summary>
        /// These setters only store the value and raise no event, so a bound editor is not told of
        /// changes made in code.
        /// </summary>
        [ProtoIgnore]
        private bool _showReferences;

        [ProtoMember(5)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ProcedureSettings")]
        [LocalizedDisplayNameAttributeV2("References")]
        [LocalizedDescriptionAttributeV2("References")]
        public bool ShowReferences
        {
            get { return _showReferences; }
            set
            {
                _showReferences = value;
            }
        }


        [ProtoIgnore]
        private bool _showImpactAnalysis;

        /// <summary>
        /// With no DefaultValue given, protobuf-net treats false as the default and may omit it
        /// when saving. On load, the parameterless constructor also leaves these flags false, so an
        /// omitted flag still reads back as false.
        /// </summary>
        [ProtoMember(6)]
        [Browsable(true)]
        [LocalizedCategoryAttributeV2("ProcedureSettings")]
        [LocalizedDisplayNameAttributeV2("ImpactAnalysis")]
        [LocalizedDescriptionAttributeV2("ImpactAnalysis")]
        public bool ShowImpactAnalysis
        {
            get { return _showImpactAnalysis; }
            set
            {
                _showImpactAnalysis = value;
            }
        }
    }
}
