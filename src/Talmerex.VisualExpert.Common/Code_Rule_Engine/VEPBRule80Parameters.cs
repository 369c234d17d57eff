/*
 * Holds the settings object for a code rule: one string prefix for each of forty kinds of
 * user-interface control, plus a CheckUsingDescendant flag. The constructor gives every setting
 * its default. The class implements IVERuleParameters, so it can be passed wherever that interface
 * is expected. Each property carries a protobuf-net member number for binary storage and three
 * localized attributes, keyed by a category name and by the property's own name. The class has no
 * behavior of its own; it only carries values between storage, editing and the code that reads
 * them.
 */
using System;
using ProtoBuf;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Translation;


namespace Talmerex.VisualExpert.Common.Code_Rule_Engine
{
	/// <summary>
	/// ProtoContract makes protobuf-net serialize only the members marked ProtoMember. Serializable
	/// separately allows .NET runtime serialization, which writes the backing fields directly and
	/// does not run the constructor when reading.
	/// </summary>
	[ProtoContract, Serializable]
	public class VEPBRule80Parameters : IVERuleParameters
	{
		/// <summary>
		/// Sets every default. With protobuf-net's default settings the parameterless constructor
		/// runs before a stream is read, so any property missing from the stream keeps the value
		/// set here. For example, a ListBoxPrefix left null when saved is not written, and it comes
		/// back as "lb_" when read.
		/// </summary>
		public VEPBRule80Parameters()
		{
            // The flag starts false, the same as the bool default, so this line only makes the
            // default explicit; member 41 below forces the value to be written anyway.
            this.CheckUsingDescendant = false;
            // Every default prefix here ends in an underscore. The order of these assignments does
            // not follow the ProtoMember numbering and has no effect on storage.
            this.VScrollBarPrefix = "vsb_";
            this.HTrackBarPrefix = "htb_";
            this.VTrackBarPrefix = "vtb_";
            this.HProgressBarPrefix = "hpb_";
            this.VProgressBarPrefix = "vpb_";
            this.DropDownListBoxPrefix = "ddlb_";
            this.DropDownPictureListBoxPrefix = "ddplb_";
            this.ListBoxPrefix = "lb_";
            this.PictureListBoxPrefix = "plb_";
            this.ListViewPrefix = "lv_";
            this.TreeViewPrefix = "tv_";
            this.DataWindowPrefix = "dw_";
            this.GraphPrefix = "gr_";
            this.OleControlPrefix = "ole_";
            this.UserObjectPrefix = "uo_";
            this.TabControlPrefix = "tab_";
            this.TabPagePrefix = "tabpage_";
            this.DatePickerPrefix = "dp_";
            this.InkEditPrefix = "ie_";
            this.InkPicturePrefix = "ip_";
            this.CommandButtonPrefix = "cb_";
            this.PictureButtonPrefix = "pb_";
            this.CheckBoxPrefix = "cbx_";
            this.RadioButtonPrefix = "rb_";
            this.StaticTextPrefix = "st_";
            this.StaticHyperLinkPrefix = "shl_";
            this.PicturePrefix = "p_";
            this.PictureHyperLinkPrefix = "phl_";
            this.GroupBoxPrefix = "gb_";
            this.LinePrefix = "ln_";
            this.OvalPrefix = "ov_";
            this.RectanglePrefix = "r_";
            this.RoundRectanglePrefix = "rr_";
            this.SingleLineEditPrefix = "sle_";
            this.EditMaskPrefix = "em_";
            this.MultiLineEditPrefix = "mle_";
            this.RichTextEditPrefix = "rte_";
            this.HScrollBarPrefix = "hsb_";
            this.AnimationPrefix = "am_";
            this.MonthCalendarPrefix = "mc_";
		}
        
		/// <summary>
		/// Members 1 to 40 identify the prefix fields in stored binary data. Renumbering or reusing
		/// a number makes previously saved settings load into the wrong property. Renaming a
		/// property does not affect the protobuf format, but it does change the localization keys
		/// and the backing field names that runtime serialization relies on.
		/// </summary>
		[ProtoMember(1)]
		[LocalizedCategoryAttribute("Object"), LocalizedDisplayNameAttribute("UserObjectPrefix"), LocalizedDescriptionAttribute("UserObjectPrefix")]
		public string UserObjectPrefix { get; set; }

        [ProtoMember(2)]
		[LocalizedCategoryAttribute("Object"), LocalizedDisplayNameAttribute("DataWindowPrefix"), LocalizedDescriptionAttribute("DataWindowPrefix")]
		public string DataWindowPrefix { get; set; }

        /// <summary>
        /// Properties that share a category key, here the vertical and horizontal scroll bars, fall
        /// into one group. The category string is a key passed to LocalizedCategoryAttribute, so a
        /// typo in it creates a separate group rather than an error.
        /// </summary>
        [ProtoMember(3)]
        [LocalizedCategoryAttribute("ScrollBar"), LocalizedDisplayNameAttribute("VScrollBarPrefix"), LocalizedDescriptionAttribute("VScrollBarPrefix")]
		public string VScrollBarPrefix { get; set; }

        [ProtoMember(4)]
        [LocalizedCategoryAttribute("ScrollBar"), LocalizedDisplayNameAttribute("HScrollBarPrefix"), LocalizedDescriptionAttribute("HScrollBarPrefix")]
		public string HScrollBarPrefix { get; set; }

        [ProtoMember(5)]
        [LocalizedCategoryAttribute("TrackBar"), LocalizedDisplayNameAttribute("HTrackBarPrefix"), LocalizedDescriptionAttribute("HTrackBarPrefix")]
		public string HTrackBarPrefix { get; set; }

        [ProtoMember(6)]
        [LocalizedCategoryAttribute("TrackBar"), LocalizedDisplayNameAttribute("VTrackBarPrefix"), LocalizedDescriptionAttribute("VTrackBarPrefix")]
		public string VTrackBarPrefix { get; set; }

        [ProtoMember(7)]
        [LocalizedCategoryAttribute("ProgressBar"), LocalizedDisplayNameAttribute("HProgressBarPrefix"), LocalizedDescriptionAttribute("HProgressBarPrefix")]
		public string HProgressBarPrefix { get; set; }

        [ProtoMember(8)]
        [LocalizedCategoryAttribute("ProgressBar"), LocalizedDisplayNameAttribute("VProgressBarPrefix"), LocalizedDescriptionAttribute("VProgressBarPrefix")]
		public string VProgressBarPrefix { get; set; }

        /// <summary>
        /// UIControls is the largest group, with fifteen properties numbered 9 to 23; the group a
        /// property belongs to depends only on this key, not on its member number or position.
        /// </summary>
        [ProtoMember(9)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("DropDownListBoxPrefix"), LocalizedDescriptionAttribute("DropDownListBoxPrefix")]
		public string DropDownListBoxPrefix { get; set; }

        [ProtoMember(10)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("ListBoxPrefix"), LocalizedDescriptionAttribute("ListBoxPrefix")]
		public string ListBoxPrefix { get; set; }

        [ProtoMember(11)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("ListViewPrefix"), LocalizedDescriptionAttribute("ListViewPrefix")]
		public string ListViewPrefix { get; set; }

        [ProtoMember(12)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("TreeViewPrefix"), LocalizedDescriptionAttribute("TreeViewPrefix")]
		public string TreeViewPrefix { get; set; }

        [ProtoMember(13)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("TabControlPrefix"), LocalizedDescriptionAttribute("TabControlPrefix")]
		public string TabControlPrefix { get; set; }

        [ProtoMember(14)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("TabPagePrefix"), LocalizedDescriptionAttribute("TabPagePrefix")]
		public string TabPagePrefix { get; set; }

        [ProtoMember(15)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("RadioButtonPrefix"), LocalizedDescriptionAttribute("RadioButtonPrefix")]
		public string RadioButtonPrefix { get; set; }

        [ProtoMember(16)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("StaticTextPrefix"), LocalizedDescriptionAttribute("StaticTextPrefix")]
		public string StaticTextPrefix { get; set; }

        [ProtoMember(17)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("CommandButtonPrefix"), LocalizedDescriptionAttribute("CommandButtonPrefix")]
		public string CommandButtonPrefix { get; set; }

        [ProtoMember(18)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("CheckBoxPrefix"), LocalizedDescriptionAttribute("CheckBoxPrefix")]
		public string CheckBoxPrefix { get; set; }

        [ProtoMember(19)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("StaticHyperLinkPrefix"), LocalizedDescriptionAttribute("StaticHyperLinkPrefix")]
		public string StaticHyperLinkPrefix { get; set; }

        [ProtoMember(20)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("OleControlPrefix"), LocalizedDescriptionAttribute("OleControlPrefix")]
		public string OleControlPrefix { get; set; }

        [ProtoMember(21)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("GroupBoxPrefix"), LocalizedDescriptionAttribute("GroupBoxPrefix")]
		public string GroupBoxPrefix { get; set; }

        [ProtoMember(22)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("EditMaskPrefix"), LocalizedDescriptionAttribute("EditMaskPrefix")]
		public string EditMaskPrefix { get; set; }

        [ProtoMember(23)]
        [LocalizedCategoryAttribute("UIControls"), LocalizedDisplayNameAttribute("RichTextEditPrefix"), LocalizedDescriptionAttribute("RichTextEditPrefix")]
		public string RichTextEditPrefix { get; set; }

        /// <summary>
        /// PictureControls covers members 24 to 30; the display name and description keys match the
        /// property name, so renaming the property also means renaming these keys to keep its
        /// texts.
        /// </summary>
        [ProtoMember(24)]
        [LocalizedCategoryAttribute("PictureControls"), LocalizedDisplayNameAttribute("DropDownPictureListBoxPrefix"), LocalizedDescriptionAttribute("DropDownPictureListBoxPrefix")]
		public string DropDownPictureListBoxPrefix { get; set; }

        [ProtoMember(25)]
        [LocalizedCategoryAttribute("PictureControls"), LocalizedDisplayNameAttribute("PictureListBoxPrefix"), LocalizedDescriptionAttribute("PictureListBoxPrefix")]
		public string PictureListBoxPrefix { get; set; }

        [ProtoMember(26)]
        [LocalizedCategoryAttribute("PictureControls"), LocalizedDisplayNameAttribute("InkEditPrefix"), LocalizedDescriptionAttribute("InkEditPrefix")]
		public string InkEditPrefix { get; set; }

        [ProtoMember(27)]
        [LocalizedCategoryAttribute("PictureControls"), LocalizedDisplayNameAttribute("InkPicturePrefix"), LocalizedDescriptionAttribute("InkPicturePrefix")]
		public string InkPicturePrefix { get; set; }

        [ProtoMember(28)]
        [LocalizedCategoryAttribute("PictureControls"), LocalizedDisplayNameAttribute("PictureButtonPrefix"), LocalizedDescriptionAttribute("PictureButtonPrefix")]
		public string PictureButtonPrefix { get; set; }

        [ProtoMember(29)]
        [LocalizedCategoryAttribute("PictureControls"), LocalizedDisplayNameAttribute("PicturePrefix"), LocalizedDescriptionAttribute("PicturePrefix")]
		public string PicturePrefix { get; set; }

        [ProtoMember(30)]
        [LocalizedCategoryAttribute("PictureControls"), LocalizedDisplayNameAttribute("PictureHyperLinkPrefix"), LocalizedDescriptionAttribute("PictureHyperLinkPrefix")]
		public string PictureHyperLinkPrefix { get; set; }

        /// <summary>
        /// ShapeControls covers members 31 to 36.
        /// </summary>
        [ProtoMember(31)]
        [LocalizedCategoryAttribute("ShapeControls"), LocalizedDisplayNameAttribute("LinePrefix"), LocalizedDescriptionAttribute("LinePrefix")]
		public string LinePrefix { get; set; }

        [ProtoMember(32)]
        [LocalizedCategoryAttribute("ShapeControls"), LocalizedDisplayNameAttribute("OvalPrefix"), LocalizedDescriptionAttribute("OvalPrefix")]
		public string OvalPrefix { get; set; }

        [ProtoMember(33)]
        [LocalizedCategoryAttribute("ShapeControls"), LocalizedDisplayNameAttribute("RectanglePrefix"), LocalizedDescriptionAttribute("RectanglePrefix")]
		public string RectanglePrefix { get; set; }

        [ProtoMember(34)]
        [LocalizedCategoryAttribute("ShapeControls"), LocalizedDisplayNameAttribute("RoundRectanglePrefix"), LocalizedDescriptionAttribute("RoundRectanglePrefix")]
		public string RoundRectanglePrefix { get; set; }

        [ProtoMember(35)]
        [LocalizedCategoryAttribute("ShapeControls"), LocalizedDisplayNameAttribute("SingleLineEditPrefix"), LocalizedDescriptionAttribute("SingleLineEditPrefix")]
		public string SingleLineEditPrefix { get; set; }

        [ProtoMember(36)]
        [LocalizedCategoryAttribute("ShapeControls"), LocalizedDisplayNameAttribute("MultiLineEditPrefix"), LocalizedDescriptionAttribute("MultiLineEditPrefix")]
		public string MultiLineEditPrefix { get; set; }

        /// <summary>
        /// CalendarControls (37, 38) and GraphicsControls (39, 40) are the last of the string
        /// settings. A new prefix needs the next free number, 42, because 41 is taken by the flag.
        /// </summary>
        [ProtoMember(37)]
        [LocalizedCategoryAttribute("CalendarControls"), LocalizedDisplayNameAttribute("DatePickerPrefix"), LocalizedDescriptionAttribute("DatePickerPrefix")]
		public string DatePickerPrefix { get; set; }

		[ProtoMember(38)]
		[LocalizedCategoryAttribute("CalendarControls"), LocalizedDisplayNameAttribute("MonthCalendarPrefix"), LocalizedDescriptionAttribute("MonthCalendarPrefix")]
		public string MonthCalendarPrefix { get; set; }

		[ProtoMember(39)]
		[LocalizedCategoryAttribute("GraphicsControls"), LocalizedDisplayNameAttribute("GraphPrefix"), LocalizedDescriptionAttribute("GraphPrefix")]
		public string GraphPrefix { get; set; }

		[ProtoMember(40)]
		[LocalizedCategoryAttribute("GraphicsControls"), LocalizedDisplayNameAttribute("AnimationPrefix"), LocalizedDescriptionAttribute("AnimationPrefix")]
		public string AnimationPrefix { get; set; }

		/// <summary>
		/// IsRequired makes protobuf-net write this bool even when it is false. Without it, a false
		/// value would be left out of the stream and restored from the constructor default on
		/// reading; the result is the same, but the value would not appear in the stored data.
		/// </summary>
		[ProtoMember(41, IsRequired = true)]
		[LocalizedCategoryAttribute("Options"), LocalizedDisplayNameAttribute("CheckUsingDescendant"), LocalizedDescriptionAttribute("CheckUsingDescendant")]
		public bool CheckUsingDescendant { get; set; }
	}
}
