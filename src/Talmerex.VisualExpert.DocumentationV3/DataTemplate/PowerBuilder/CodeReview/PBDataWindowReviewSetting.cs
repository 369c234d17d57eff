/*
 * Defines the user-editable options for DataWindow review: whether unused and duplicate components
 * are shown. The options are protobuf-serialized through the two tagged properties, while their
 * backing fields are ignored. They are also exposed in a property grid under localized category,
 * name and description keys.
 */
using System;
using Talmerex.VisualExpert.DocumentationV3.Settings;

using System.ComponentModel;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using ProtoBuf;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview
{
	[Serializable]
	[ProtoContract]
	public class PBDataWindowReviewSetting : VEDocumentationSettingBase
	{
		/// <summary>
		/// Leaves both flags false and Category unset.
		/// </summary>
		public PBDataWindowReviewSetting()
			: base()
		{
		}

		/// <summary>
		/// Used when a setting id is given; places the options under "PowerBuilder" and turns both
		/// checks on by default.
		/// </summary>
		public PBDataWindowReviewSetting(SettingId settingId)
			: base(settingId)
		{
			Category = "PowerBuilder";
			ShowUnusedComponent = true;
			ShowDuplicateComponent = true;
		}

		/// <summary>
		/// Backing fields are excluded from protobuf, so the values are serialized through the
		/// properties tagged 1 and 2, and those tag numbers must stay unchanged for stored settings
		/// to load.
		/// </summary>
		[ProtoIgnore]
		private bool showUnusedComponent;

		[ProtoMember(1)]
		[Browsable(true)]
		[LocalizedCategoryAttributeV2("DatawindowSettings")]
		[LocalizedDisplayNameAttributeV2("UnusedComponent")]
		[LocalizedDescriptionAttributeV2("UnusedComponent")]
		public bool ShowUnusedComponent
		{
			get
			{
				return showUnusedComponent;
			}
			set
			{
				showUnusedComponent = value;
			}
		}

		[ProtoIgnore]
		private bool showDuplicateComponent;

		[ProtoMember(2)]
		[Browsable(true)]
		[LocalizedCategoryAttributeV2("DatawindowSettings")]
		[LocalizedDisplayNameAttributeV2("DuplicateComponent")]
		[LocalizedDescriptionAttributeV2("DuplicateComponent")]
		public bool ShowDuplicateComponent
		{
			get
			{
				return showDuplicateComponent;
			}
			set
			{
				showDuplicateComponent = value;
			}
		}
	}
}
