/*
 * Holds the six review switches for PowerBuilder windows. They are shown in a property grid under
 * the WindowSettings key and saved with protobuf-net through properties tagged 1 to 6. The backing
 * fields are ProtoIgnore, so only the properties are written. The parameterless constructor leaves
 * every switch false until stored values are loaded. The SettingId constructor assigns the
 * PowerBuilder category and enables all six switches.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.DocumentationV3.Translation;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder.CodeReview;


[ProtoContract]
[Serializable]
public class PBWindowReviewSetting : VEDocumentationSettingBase
{


    [ProtoIgnore]
    private bool showUnusedComponent;
    [ProtoIgnore]
    private bool showDuplicateComponent;
    [ProtoIgnore]
    private bool showUncommentedScripts;
    [ProtoIgnore]
    private bool showUnnameControls;
    [ProtoIgnore]
    private bool showLargeScripts;
    [ProtoIgnore]
    private bool showEmptyMethods;
    public PBWindowReviewSetting() : base() { }
    public PBWindowReviewSetting(SettingId settingId)
        : base(settingId)
    {
        this.Category = "PowerBuilder";
        // A freshly created window setting starts with every check on. The assignments touch
        // separate fields, so their order does not matter.
        this.ShowUnnameControls = true;
        this.ShowUnusedComponent = true;
        this.ShowDuplicateComponent = true;
        this.ShowUncommentedScripts = true;
        this.ShowLargeScripts = true;
        this.ShowEmptyMethods = true;
    }

    /// <summary>
    /// Each ProtoMember number is the stored tag for its switch, so changing one would load saved
    /// values into the wrong property.
    /// </summary>
    [ProtoMember(1)]
	[Browsable(true)]
	
	[LocalizedCategoryAttributeV2("WindowSettings")]
	[LocalizedDisplayNameAttributeV2("UnusedComponent")]
	[LocalizedDescriptionAttributeV2("UnusedComponent")]
	public bool ShowUnusedComponent
	{
		get { return showUnusedComponent; }
		set { showUnusedComponent = value; }
	}

    [ProtoMember(2)]
	[Browsable(true)]
	
	[LocalizedCategoryAttributeV2("WindowSettings")]
	[LocalizedDisplayNameAttributeV2("DuplicateComponent")]
	[LocalizedDescriptionAttributeV2("DuplicateComponent")]
	public bool ShowDuplicateComponent
	{
		get { return showDuplicateComponent; }
		set { showDuplicateComponent = value; }
	}

    [ProtoMember(3)]
	[Browsable(true)]
	
	[LocalizedCategoryAttributeV2("WindowSettings")]
	[LocalizedDisplayNameAttributeV2("UncommentedScripts")]
	[LocalizedDescriptionAttributeV2("UncommentedScripts")]
	public bool ShowUncommentedScripts
	{
		get { return showUncommentedScripts; }
		set { showUncommentedScripts = value; }
	}

    /// <summary>
    /// This switch uses the NamingConventions resource key for its label and description, not a key
    /// matching the property name.
    /// </summary>
    [ProtoMember(4)]
	[Browsable(true)]
	
	[LocalizedCategoryAttributeV2("WindowSettings")]
	[LocalizedDisplayNameAttributeV2("NamingConventions")]
	[LocalizedDescriptionAttributeV2("NamingConventions")]
	public bool ShowUnnameControls
	{
		get { return showUnnameControls; }
		set { showUnnameControls = value; }
	}

    [ProtoMember(5)]
	[Browsable(true)]
	
	[LocalizedCategoryAttributeV2("WindowSettings")]
	[LocalizedDisplayNameAttributeV2("LargeScripts")]
	[LocalizedDescriptionAttributeV2("LargeScripts")]
	public bool ShowLargeScripts
	{
		get { return showLargeScripts; }
		set { showLargeScripts = value; }
	}

    [ProtoMember(6)]
	[Browsable(true)]
	
	[LocalizedCategoryAttributeV2("WindowSettings")]
	[LocalizedDisplayNameAttributeV2("EmptyMethods")]
	[LocalizedDescriptionAttributeV2("EmptyMethods")]
	public bool ShowEmptyMethods
	{
		get { return showEmptyMethods; }
		set { showEmptyMethods = value; }
	}

}
