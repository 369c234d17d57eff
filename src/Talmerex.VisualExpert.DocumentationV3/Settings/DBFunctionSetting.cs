/*
 * Holds the user's choices for documenting database functions and persists them with protobuf-net.
 * FunctionsRequired acts as a master switch: every Show property reads false while it is off, but
 * each keeps its own stored value, so turning the switch back on restores the earlier choices.
 * Changing the switch raises PropertyChanged for the dependent property names so a bound editor
 * re-reads them.
 */
using Talmerex.VisualExpert.DocumentationV3.Translation;
using ProtoBuf;
using System;
using System.ComponentModel;

namespace Talmerex.VisualExpert.DocumentationV3.Settings
{
	[TypeConverter(typeof(ExpandableSettingsConverter))]
	[ProtoContract]
	[Serializable]
	public class DBFunctionSetting : VEDocumentationSettingBase, INotifyPropertyChanged
	{
		/// <summary>
		/// The parameterless constructor leaves FunctionsRequired true from its initializer and
		/// every Show flag false; only the SettingId constructor turns the sections on.
		/// </summary>
		public DBFunctionSetting()
		{
		}

		/// <summary>
		/// Sets the defaults for a new setting: category Database, with the master switch and all
		/// six sections enabled.
		/// </summary>
		public DBFunctionSetting(SettingId settingId)
			: base(settingId)
		{
			Category = "Database";
			FunctionsRequired = true;
			ShowCursors = true;
			ShowVariableConstants = true;
			ShowParameters = true;
			ShowPlSqlScript = true;
			ShowReferences = true;
			ShowImpactAnalysis = true;
		}

		/// <summary>
		/// Returning an empty string means the setting's string form carries no text.
		/// </summary>
		public override string ToString()
		{
			return string.Empty;
		}

		[ProtoIgnore]
		private bool _functionsRequired = true;

		/// <summary>
		/// IsRequired makes protobuf-net write this value even when it is false. Otherwise a saved
		/// false would be left out, and the field initializer's true would come back on load.
		/// </summary>
		[ProtoMember(1, IsRequired = true)]
		[Browsable(true)]
		[LocalizedCategoryAttributeV2("FunctionSettings")]
		[LocalizedDisplayNameAttributeV2("FunctionsRequired")]
		[LocalizedDescriptionAttributeV2("FunctionsRequired")]
		public bool FunctionsRequired
		{
			get { return _functionsRequired; }
			// One switch affects several displayed values, so each dependent name is notified
			// after the field changes.
			set
			{
				_functionsRequired = value;
				OnPropertyChanged("ShowProperties");
				OnPropertyChanged("ShowColumns");
				OnPropertyChanged("ShowVariableConstants");
				OnPropertyChanged("ShowCursors");
				OnPropertyChanged("ShowParameters");
				OnPropertyChanged("ShowExtendedProperties");
				OnPropertyChanged("ShowPlSqlScript");
				OnPropertyChanged("ShowReferences");
				OnPropertyChanged("ShowImpactAnalysis");
			}
		}


		[ProtoIgnore]
		private bool _showVariableConstants;

		[ProtoMember(2)]
		[Browsable(true)]
		[LocalizedCategoryAttributeV2("FunctionSettings")]
		[LocalizedDisplayNameAttributeV2("VariableConstants")]
		[LocalizedDescriptionAttributeV2("VariableConstants")]
		public bool ShowVariableConstants
		{
			// The stored value is kept while the master switch is off; only the value read is
			// forced to false. The same rule holds for the other Show properties.
			get { return FunctionsRequired ? _showVariableConstants : false; }
			// Setting a flag while the master switch is off still stores it, and the new value
			// shows once the switch is turned back on.
			set
			{
				_showVariableConstants = value;
				OnPropertyChanged("ShowVariableConstants");
			}
		}


		[ProtoIgnore]
		private bool _showCursors;

		[ProtoMember(3)]
		[Browsable(true)]
		[LocalizedCategoryAttributeV2("FunctionSettings")]
		[LocalizedDisplayNameAttributeV2("Cursors")]
		[LocalizedDescriptionAttributeV2("Cursors")]
		public bool ShowCursors
		{
			get { return FunctionsRequired ? _showCursors : false; }
			set
			{
				_showCursors = value;
				OnPropertyChanged("ShowCursors");
			}
		}


		[ProtoIgnore]
		private bool _showParameters;

		[ProtoMember(4)]
		[Browsable(true)]
		[LocalizedCategoryAttributeV2("FunctionSettings")]
		[LocalizedDisplayNameAttributeV2("Parameters")]
		[LocalizedDescriptionAttributeV2("Parameters")]
		public bool ShowParameters
		{
			get { return FunctionsRequired ? _showParameters : false; }
			set
			{
				_showParameters = value;
				OnPropertyChanged("ShowParameters");
			}
		}


		[ProtoIgnore]
		private bool _showPlSqlScript;
		/// <summary>
		/// Gets or sets a value indicating whether to show PL/SQL script. True to show.
		/// </summary>
		/// <value><c>true</c> to show; <c>false</c> to hide.</value>

		[ProtoMember(5)]
		[Browsable(true)]
		[LocalizedCategoryAttributeV2("FunctionSettings")]
		[LocalizedDisplayNameAttributeV2("PlSqlScript")]
		[LocalizedDescriptionAttributeV2("PlSqlScript")]
		public bool ShowPlSqlScript
		{
			get { return FunctionsRequired ? _showPlSqlScript : false; }
			set
			{
				_showPlSqlScript = value;
				OnPropertyChanged("ShowPlSqlScript");
			}
		}


		[ProtoIgnore]
		private bool _showReferences;

		[ProtoMember(6)]
		[Browsable(true)]
		[LocalizedCategoryAttributeV2("FunctionSettings")]
		[LocalizedDisplayNameAttributeV2("References")]
		[LocalizedDescriptionAttributeV2("References")]
		public bool ShowReferences
		{
			get { return FunctionsRequired ? _showReferences : false; }
			set
			{
				_showReferences = value;
				OnPropertyChanged("ShowReferences");
			}
		}

		[ProtoIgnore]
		private bool _showImpactAnalysis;

		/// <summary>
		/// Protobuf tag numbers identify each value in saved settings, so changing or reusing 1 to
		/// 7 would misread data that was saved earlier.
		/// </summary>
		[ProtoMember(7)]
		[Browsable(true)]
		[LocalizedCategoryAttributeV2("FunctionSettings")]
		[LocalizedDisplayNameAttributeV2("ImpactAnalysis")]
		[LocalizedDescriptionAttributeV2("ImpactAnalysis")]
		public bool ShowImpactAnalysis
		{
			get { return FunctionsRequired ? _showImpactAnalysis : false; }
			set
			{
				_showImpactAnalysis = value;
				OnPropertyChanged("ShowImpactAnalysis");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Nothing is raised when no handler is attached.
		/// </summary>
		private void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged == null)
				return;
			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

	}
}
