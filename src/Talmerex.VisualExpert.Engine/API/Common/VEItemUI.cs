/*
 * Defines the tree item that the UI shows for one analysed code element, along with the text style
 * used to draw it. VEItemUI keeps static icon tables that the type initializer seeds with one
 * empty entry per enum value and that SetImage later fills, adding badged copies for items that
 * come from extracted source code. The DisplayIcon and LinkType setters then pick their bitmaps
 * from those tables. Protobuf-net attributes let the item be cached: colour is written as a
 * string, and the parsed hierarchy id is a lazy cache that is never saved. Clones copy chosen
 * fields through DuplicatesData, and comparison orders items by hierarchy id, then type, then
 * name.
 */
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Sorter;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// The ProtoInclude tags let protobuf-net write and restore the listed subclasses through this
    /// base type, and the ProtoMember numbers below are the wire identity of each property.
    /// Changing an existing number stops previously cached items from reading back into the same
    /// property, so new members need numbers not already used here.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(1000, typeof(NumberRefVEItemType))]
    [ProtoInclude(2000, typeof(NumberRefVELinkType))]
    [ProtoInclude(3000, typeof(VEItemUIRef))]
    [ProtoInclude(4000, typeof(VEItemUIPerf))]
    [DebuggerDisplay("Name: {Name}   CharPositionInLine: {CharPositionInLine}   StartIndex:{StartIndex}   EndIndex: {EndIndex}  ToolTip: {ToolTip}")]
    public class VEItemUI : VETreeviewItem, INotifyPropertyChanged, IVEUIElement, IComparer<VEItemUI>, IComparable<VEItemUI>, VEIItemSorter, IDisposable
    {
        #region Variables
        /// <summary>
        /// Public and shared by every item; BackGoundColorString uses it to turn Backgroundcolor
        /// into a string and back for the cache.
        /// </summary>
        public static ColorConverter ColorConv;
        /// <summary>
        /// These five styles are built once in the type initializer and handed out by TitleStyle
        /// and DescriptionStyle, so every item returns the same instances instead of allocating new
        /// ones.
        /// </summary>
        private static VEItemStyle BoldUnderlineStyle;
        private static VEItemStyle GreyStyle;
        private static VEItemStyle GreyItalicStyle;
        private static VEItemStyle RedStyle;
        private static VEItemStyle DefaultStyle;
        /// <summary>
        /// Holds the last text computed by LinkDescription, which rebuilds it on each read, so the
        /// field only matters until the next get.
        /// </summary>
        private string _itemTypeForIconTooltip = null;
        [NonSerialized]
        private SqlHierarchyId _sqlHid = SqlHierarchyId.Null;
        private VEItemType _type;
        /// <summary>
        /// Macro is not a ProtoMember, so it is never written to the cache, and an item read back
        /// from the cache has no macro until one is assigned.
        /// </summary>
        [NonSerialized]
        private VEMacroBase _macro = null;
        private string _hierarchyId;
        #endregion Variables

        /// <summary>
        /// Property name raised by IsDiagramItem; no property of this class has that name, so
        /// listeners must look for this constant.
        /// </summary>
        public const string IsDiagramItemCheck = "IsDiagramItemCheck";
        /// <summary>
        /// Not copied by DuplicatesData, so clones start without a container item.
        /// </summary>
        public VEItemUI DiagramContainerTreeViewItem { get; set; }

        #region Constructors
        /// <summary>
        /// Runs once before first use. Each dictionary must exist before the loops, because
        /// SetImage writes into LinkInfoImages and the instance constructor indexes Images and
        /// LinkInfoImages directly.
        /// </summary>
        static VEItemUI()
        {
            ColorConv = new ColorConverter();
            BoldUnderlineStyle = new VEItemStyle { FontColor = Brushes.Black, FontWeight = FontWeights.SemiBold, TextDecoration = TextDecorations.Underline };
            GreyStyle = new VEItemStyle { FontColor = Brushes.Gray };
            GreyItalicStyle = new VEItemStyle { FontStyle = FontStyles.Italic, FontColor = Brushes.Gray };
            RedStyle = new VEItemStyle { FontStyle = FontStyles.Normal, FontColor = Brushes.Red };
            DefaultStyle = new VEItemStyle();
            Images = new Dictionary<VEDisplayIconType, BitmapImage>();
            ImageRefs = new Dictionary<VEDisplayIconType, BitmapImage>();
            LinkInfoImages = new Dictionary<LinkInfo, BitmapImage>();

            // Seeds a null entry for every icon type, so Images[DisplayIcon] in the constructor
            // and in the DisplayIcon setter finds a key even before any real bitmap has been
            // registered.
            foreach (VEDisplayIconType type in Enum.GetValues(typeof(VEDisplayIconType)))
            {
                Images.Add(type, null);
                ImageRefs.Add(type, null);
            }

            // Goes through SetImage, so the Added, Deleted and Modified values get no entry.
            // LinkType then leaves LinkImg unchanged when set to one of those values.
            foreach (LinkInfo linkType in Enum.GetValues(typeof(LinkInfo)))
            {
                SetImage(linkType, null);
            }
        }

        /// <summary>
        /// The property setters run in this order on purpose. SourceCodeExtractedId becomes -1
        /// before anything reads it, so a new item is treated as not extracted. HierarchyId "/" is
        /// the root, which SqlHierarchyId parses without error.
        /// </summary>
        public VEItemUI()
        {
            Attributes = new Dictionary<VEAttributeType, string>();
            IsSelected = false;
            TypeOfElement = VEElementType.VEItem;
            Name = "";
            StartIndex = 0;
            EndIndex = 0;
            LineNumber = 0;
            CharPositionInLine = 0;
            HierarchyId = "/";
            SourceCodeId = -1;
            Backgroundcolor = Colors.Transparent;
            Macro = null;
            SourceCodeExtractedId = -1;
            FullName = "";
            ApplicationId = -1;
            VeItemMacroOriginDisplayChildren = false;
            IsExpanded = false;
            Type = VEItemType.None;
            FromLink = VELinkType.Virtual;
            // Indexes the tables directly instead of using the setters; both keys exist thanks to
            // the type initializer, with DisplayIcon at Nothing and LinkType at None.
            Img = Images[DisplayIcon];
            LinkImg = LinkInfoImages[LinkType];
            DisplaySourceCodeView = null;
        }
        #endregion Constructors

        #region Properties
        public static Dictionary<VEDisplayIconType, BitmapImage> Images { get; set; }

        public static Dictionary<VEDisplayIconType, BitmapImage> ImageRefs { get; set; }

        public static Dictionary<LinkInfo, BitmapImage> LinkInfoImages { get; set; }

        /// <summary>
        /// Badge overlaid on badge-requiring icons; it must be set before SetImage is called for
        /// those icons, because images registered while it is null are stored without a badge.
        /// </summary>
        public static BitmapImage RefImage { get; set; }

        /// <summary>
        /// Set image by LinkInfo
        /// </summary>
        /// <param name="type"></param>
        /// <param name="image"></param>
        public static void SetImage(LinkInfo type, BitmapImage image)
        {
            // These three link states are deliberately kept out of the table, so no bitmap can be
            // registered for them.
            if (type is LinkInfo.Added or LinkInfo.Deleted or LinkInfo.Modified)
            {
                return;
            }

            if (LinkInfoImages.ContainsKey(type))
            {
                LinkInfoImages[type] = image;
            }
            else
            {
                LinkInfoImages.Add(type, image);
            }
        }

        /// <summary>
        /// Set Image by DisplayIconType
        /// </summary>
        /// <param name="type"></param>
        /// <param name="image"></param>
        public static void SetImage(VEDisplayIconType type, BitmapImage image)
        {
            // The plain image goes into both tables first, so ImageRefs still holds a usable,
            // unbadged icon if the badge step below returns early or fails.
            if (Images.ContainsKey(type))
            {
                Images[type] = image;
            }
            else
            {
                Images.Add(type, image);
            }

            if (ImageRefs.ContainsKey(type))
            {
                ImageRefs[type] = image;
            }
            else
            {
                ImageRefs.Add(type, image);
            }

            if (RefImage == null)
            {
                return;
            }

            if (!type.IsBadgeRequiredItemType())
            {
                return;
            }

            try
            {
                var refImg = RefImage;
                // Draws on a writable copy, so the bitmap in Images keeps no badge. The badge goes
                // in the top-right corner: with a 16-pixel icon and an 8-pixel badge, the target
                // rect starts at x = 16 - 8 = 8, y = 0.
                WriteableBitmap writeableBitmap = new WriteableBitmap(Images[type]);

                writeableBitmap.Blit(
                    new Rect(writeableBitmap.PixelWidth - refImg.PixelWidth, 0, refImg.PixelWidth, refImg.PixelHeight),
                    new WriteableBitmap(refImg),
                        new Rect(0, 0, refImg.PixelWidth, refImg.PixelHeight));

                // Only the badged copy replaces the ImageRefs entry. Items with a positive
                // SourceCodeExtractedId read from ImageRefs, all others from Images.
                ImageRefs[type] = ConvertWriteableBitmapToBitmapImage(writeableBitmap);
            }
            catch (Exception e)
            {
                // On any failure the exception is only traced, and ImageRefs keeps the unbadged
                // image stored above.
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Encodes the bitmap as PNG into memory and decodes it again as a BitmapImage.
        /// </summary>
        public static BitmapImage ConvertWriteableBitmapToBitmapImage(WriteableBitmap wbm)
        {
            BitmapImage bmImage = new BitmapImage();
            using (MemoryStream stream = new MemoryStream())
            {
                PngBitmapEncoder encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(wbm));
                encoder.Save(stream);
                stream.Position = 0;
                bmImage.BeginInit();
                // OnLoad makes EndInit read the whole stream at once; without it the image would
                // try to read from the stream after the using block has disposed it.
                bmImage.CacheOption = BitmapCacheOption.OnLoad;
                bmImage.StreamSource = stream;
                bmImage.EndInit();
            }

            return bmImage;
        }

        /// <summary>
        /// Alpha-blends src onto dest in place at (nXDest, nYDest) over an area the size of src,
        /// working on raw byte buffers.
        /// </summary>
        public static void Chubs_BitBltMerge(ref WriteableBitmap dest, int nXDest, int nYDest, ref BitmapImage src)
        {
            // Stride in bytes: pixel width times bytes per pixel, where BitsPerPixel >> 3 turns 32
            // bits into 4 bytes.
            var srcInput = src.PixelWidth * ((src.Format.BitsPerPixel) >> 3);

            byte[] srcByte = new byte[srcInput * src.PixelHeight];
            src.CopyPixels(srcByte, srcInput, 0);

            var srcDestInput = src.PixelWidth * ((dest.Format.BitsPerPixel) >> 3);

            byte[] destByte = new byte[src.PixelWidth * src.PixelHeight * 4];
            dest.CopyPixels(new Int32Rect(nXDest, nYDest, src.PixelWidth, src.PixelHeight), destByte, srcDestInput, 0);

            // Each group of 4 bytes is one pixel with alpha at offset 3. For example, src alpha
            // 128 gives opacity of about 0.502, so a src byte of 200 over a dest byte of 100
            // becomes 200*0.502 + 100*0.498, about 150. The destination alpha byte is not changed.
            for (int i = 0; i < srcByte.Length; i += 4)
            {
                float opacity = srcByte[i + 3] / 255.0f;
                destByte[i] = (byte)(srcByte[i] * opacity + destByte[i] * (1d - opacity));
                destByte[i + 1] = (byte)(srcByte[i + 1] * opacity + destByte[i + 1] * (1d - opacity));
                destByte[i + 2] = (byte)(srcByte[i + 2] * opacity + destByte[i + 2] * (1d - opacity));
            }

            dest.WritePixels(new Int32Rect(nXDest, nYDest, src.PixelWidth, src.PixelHeight), destByte, srcDestInput, 0);
        }

        public Macro.VEMacroBase Macro
        {
            get
            {
                return _macro;
            }

            set
            {
                _macro = value;
            }
        }

        public Color Backgroundcolor { get; set; }
        
        private bool _isUpDown;
        /// <summary>
        /// Like IsFound, IsFirstFound and IsSelected, this raises PropertyChanged only when the
        /// value really changes, so bound views are not refreshed for repeated assignments.
        /// </summary>
        public bool IsUpdown
        {
            get => _isUpDown;
            set
            {
                if (_isUpDown != value)
                {
                    _isUpDown = value;
                    OnPropertyChanged(nameof(IsUpdown));
                }
            }
        }

        /// <summary>
        /// HasFlag with two OR-ed flags is true only when both are set, and the first matching
        /// branch wins. Fullname plus RedDescription gives red; GreyItalicDescription plus
        /// GreyItalicTitle gives grey italic; RedDescription alone gives red; anything else gives
        /// grey.
        /// </summary>
        public VEItemStyle DescriptionStyle
        {
            get
            {
                if (TemplateOption.HasFlag(VEItemTemplateOptions.Fullname | VEItemTemplateOptions.RedDescription))
                    return RedStyle;
                else if (TemplateOption.HasFlag(VEItemTemplateOptions.GreyItalicDescription | VEItemTemplateOptions.GreyItalicTitle))
                {
                    return GreyItalicStyle;
                }
                else if (TemplateOption.HasFlag(VEItemTemplateOptions.RedDescription))
                {
                    return RedStyle;
                }
                else
                    return GreyStyle;
            }
        }

        /// <summary>
        /// Checked in priority order: BoldUnderline beats GreyTitle, which beats GreyItalicTitle;
        /// with none of them set the default black, regular style is used.
        /// </summary>
        public VEItemStyle TitleStyle
        {
            get
            {
                if (TemplateOption.HasFlag(VEItemTemplateOptions.BoldUnderline))
                {
                    return BoldUnderlineStyle;
                }
                else if (TemplateOption.HasFlag(VEItemTemplateOptions.GreyTitle))
                {
                    return GreyStyle;
                }
                else if (TemplateOption.HasFlag(VEItemTemplateOptions.GreyItalicTitle))
                {
                    return GreyItalicStyle;
                }
                else
                    return DefaultStyle;
            }
        }

        /// <summary>
        /// Text the item shows: FullName when the Fullname template flag is set, otherwise the
        /// short Name.
        /// </summary>
        public string NameDisplay
        {
            get
            {
                if (TemplateOption.HasFlag(VEItemTemplateOptions.Fullname))
                    return FullName;
                else
                    return Name;
            }
        }

        private bool _isFound = false;

        [ProtoMember(300)]
        public bool IsFound
        {
            get => _isFound;
            set
            {
                if (_isFound != value)
                {
                    _isFound = value;
                    OnPropertyChanged(nameof(IsFound));
                }
            }
        }
        private bool _isFirstFound = false;
        [ProtoMember(301)]
        public bool IsFirstFound
        {
            get => _isFirstFound;
            set
            {
                if (_isFirstFound != value)
                {
                    _isFirstFound = value;
                    OnPropertyChanged(nameof(IsFirstFound));
                }
            }
        }

        private LinkInfo _linkType = LinkInfo.None;

        [ProtoMember(302)]
        public LinkInfo LinkType
        {
            get => _linkType;
            set
            {
                _linkType = value;
                // Values with no table entry (Added, Deleted, Modified) change the stored link
                // type but keep the previous LinkImg.
                if (LinkInfoImages.ContainsKey(_linkType))
                {
                    LinkImg = LinkInfoImages[_linkType];
                }
            }
        }

        private string _description = string.Empty;
        [ProtoMember(303)]
        public string Description
        {
            get => _description;
            set
            {
                // Newlines become spaces, so "a\nb" is stored as "a b". A null value keeps the
                // previous description, but DescriptionDisplay is still reset to it either way.
                if (value != null)
                    _description = value.Replace("\n", " ");
                DescriptionDisplay = _description;
            }
        }

        /// <summary>
        /// Normally follows Description, but it can be set on its own afterwards to show different
        /// text.
        /// </summary>
        [ProtoMember(304)]
        public string DescriptionDisplay { get; set; }

        private VEDisplayIconType _displayIcon = VEDisplayIconType.Nothing;
        
        public BitmapImage LinkImg { get; set; }
        public BitmapImage Img { get; set; }
        private Visibility _headerVisibility = Visibility.Hidden;
        /// <summary>
        /// Read-only; the backing field is never assigned in this class, so the value stays Hidden.
        /// </summary>
        public Visibility HeaderVisibility => _headerVisibility;
        private bool _isSelected = false;
        [ProtoMember(305)]
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnPropertyChanged(nameof(IsSelected));
                }
            }
        }
        /// <summary>
        /// Gets the sql hierarchy id.
        /// </summary>
        /// <returns>the sql hierarchy id</returns>
        [ProtoMember(306)]
        public string HierarchyId
        {
            get => _hierarchyId;
            set
            {
                // Clearing the cached parse here keeps GetSqlHierarchyId and Compare consistent
                // with the new string.
                _hierarchyId = value;
                _sqlHid = SqlHierarchyId.Null;
            }
        }
        [ProtoMember(308)]
        public VEItemType Type
        {
            get => _type;
            set => _type = value;
        }
        [ProtoMember(309)]
        public string FullName { get; set; }
        [ProtoMember(310)]
        public int ApplicationId { get; set; }
        [ProtoMember(311)]
        public int SourceCodeExtractedId { get; set; }

        [ProtoMember(312)]
        public int SourceCodeId { get; set; }
        /// <summary>
        /// Changing SourceCodeExtractedId later does not refresh Img, so callers must set
        /// SourceCodeExtractedId before DisplayIcon.
        /// </summary>
        [ProtoMember(313)]
        public VEDisplayIconType DisplayIcon
        {
            get => _displayIcon;
            set
            {
                try
                {
                    _displayIcon = value;
                    // Only positive ids count as extracted and get the badged icon from ImageRefs;
                    // 0 and -1 use the plain one.
                    if (0 < SourceCodeExtractedId)
                    {
                        Img = ImageRefs[_displayIcon];
                    }
                    else
                    {
                        Img = Images[_displayIcon];
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        [ProtoMember(314)]
        public string Name { get; set; }
        [ProtoMember(315)]
        public int StartIndex { get; set; }
        [ProtoMember(316)]
        public int EndIndex { get; set; }
        [ProtoMember(317)]
        public int LineNumber { get; set; }
        [ProtoMember(318)]
        public int CharPositionInLine { get; set; }

        /// <summary>
        /// Tooltip text for the icon. The two external-create icons get a special sentence
        /// depending on whether SourceCodeExtractedId is -1 or higher, every other icon gets its
        /// friendly name, and an empty result becomes "No Information".
        /// </summary>
        public string LinkDescription
        {
            get
            {
                if (this != null)
                {
                    if (SourceCodeExtractedId == -1 && (DisplayIcon == VEDisplayIconType.Sql_DDI_ExternalCreate || DisplayIcon == VEDisplayIconType.Sql_DDI_ExternalCreateReferenced))
                    {
                        _itemTypeForIconTooltip = string.Format("This table is referenced in the current project, but its “create table” statement is not included");
                    }
                    else if (SourceCodeExtractedId > -1 && (DisplayIcon == VEDisplayIconType.Sql_DDI_ExternalCreate || DisplayIcon == VEDisplayIconType.Sql_DDI_ExternalCreateReferenced))
                    {
                        _itemTypeForIconTooltip = string.Format("This table is created with a DDL statement included in the current project");
                    }
                    else
                    {
                        _itemTypeForIconTooltip = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(DisplayIcon);
                    }

                    if (string.IsNullOrEmpty(_itemTypeForIconTooltip))
                    {
                        _itemTypeForIconTooltip = "No Information";
                    }
                }

                return _itemTypeForIconTooltip;
            }
        }

        [ProtoMember(319)]
        public VEElementType TypeOfElement { get; set; }
        [ProtoMember(320)]
        public VELinkType FromLink { get; set; }
        [ProtoMember(321)]
        public string VeItemMacroOrigin { get; set; }

        /// <summary>
        /// The DefaultValue of None lets protobuf-net skip writing the field when no template flag
        /// is set.
        /// </summary>
        [ProtoMember(322)]
        [DefaultValue(VEItemTemplateOptions.None)]
        public VEItemTemplateOptions TemplateOption { get; set; }

        [ProtoMember(323)]
        public int Level { get; set; }
        [ProtoMember(324)]
        public string ParentId { get; set; }
        [Obsolete]
        [ProtoMember(325)]
        public string ResultOfTheSearch { get; set; }
        [ProtoMember(326)]
        public bool IsOverridden { get; set; }
        [ProtoMember(327)]
        public bool IsOverriding { get; set; }
        [ProtoMember(328)]
        public string DisplaySourceCodeView { get; set; }
        [ProtoMember(329)]
        public bool AddRefHimSelf { get; set; }

        [ProtoMember(330)]
        public string Tag { get; set; }

        [ProtoMember(331)]
        public bool VeItemMacroOriginDisplayChildren { get; set; }

        [ProtoMember(332)]
        public string ParserId { get; set; }
        
        /// <summary>
        /// Gets or sets the analyse id.
        /// </summary>
        /// <value>
        /// The analyse id.
        /// </value>
        [ProtoMember(333)]
        public int AnalyseId { get; set; }
        
        /// <summary>
        /// Gets or sets the compare analyse id.
        /// </summary>
        /// <value>
        /// The compare analyse id.
        /// </value>
        [ProtoMember(334)]
        public int CompareAnalysisId { get; set; }

        /// <summary>
        /// Gets or sets the hash.
        /// </summary>
        /// <value>
        /// The hash.
        /// </value>
        [ProtoMember(337)]
        public string Hash { get; set; }

        #region Attributes

        /// <summary>
        /// Gets or sets the serialisable backgroundColor to store the backgroundcolor in the cache
        /// </summary>
        [ProtoMember(335)]
        private string BackGoundColorString
        {
            // Private but tagged, so protobuf-net stores the colour through this string form, the
            // invariant ARGB text of the colour, and sets Backgroundcolor back when reading.
            get => ColorConv.ConvertToInvariantString(Backgroundcolor);
            set => Backgroundcolor = (Color)ColorConv.ConvertFromInvariantString(value);
        }
        [ProtoMember(336)]
        public Dictionary<VEAttributeType, string> Attributes { get; set; }

        #endregion Attributes

        #region Comparison Properties
        [ProtoMember(338)]
        public string ComparedItemHId { get; set; }

        #region executionTime
        [ProtoMember(339)]
        public double ItemExecutionTime { get; set; }
        [ProtoMember(340)]
        public double MaximumExecutionTime { get; set; }
        [ProtoMember(343)]
        public double SubTreeExecutionTime { get; set; }

        /// <summary>
        /// Percentage of the maximum, for example 2.5 out of 10 gives 25. When MaximumExecutionTime
        /// is 0, double division yields infinity or NaN instead of throwing.
        /// </summary>
        public double ItemExecutionTimePercentage => (ItemExecutionTime * 100) / MaximumExecutionTime;
        #endregion executionTime

        [ProtoMember(344)]
        public bool NeedToBringIntoView{ 
            get => _NeedToBringIntoView;
            set => _NeedToBringIntoView = value;
        }
        #endregion Comparison Properties

        [ProtoMember(345)]
        public VESearchResultParams SearchResultParams { get; set; }

        #endregion Properties


        #region Methods

        /// <summary>
        /// To clone object only
        /// </summary>
        /// <returns></returns>
        public override VETreeviewItem Clone()
        {
            // Both overrides go through CloneToVEItemUI, so a subclass that overrides that method
            // also changes what Clone returns.
            return CloneToVEItemUI();
        }

        /// <summary>
        /// To clone object only into VEItemUI
        /// </summary>
        /// <returns></returns>
        public virtual VEItemUI CloneToVEItemUI()
        {
            // Copies this item's own data only; the clone starts with an empty Children list.
            VEItemUI newitem = new VEItemUI();
            DuplicatesData(newitem);
            return newitem;
        }

        /// <summary>
        /// Reset object
        /// </summary>
        public virtual VEItemUI ResetClone()
        {
            // Same copy as CloneToVEItemUI but always builds a plain VEItemUI and then drops the
            // macro, so the clone has no tie to the original's macro.
            VEItemUI clone = new VEItemUI();
            DuplicatesData(clone);
            clone.Macro = null;
            return clone;
        }

        /// <summary>
        /// Duplicates the data.
        /// </summary>
        /// <param name="newVEItem">The new VE item.</param>
        protected void DuplicatesData(VEItemUI newVEItem)
        {
            // A new dictionary, so adding or removing attributes on the clone does not affect the
            // original.
            newVEItem.Attributes = new Dictionary<VEAttributeType, string>();
            foreach (var attribute in Attributes)
            {
                newVEItem.Attributes.Add(attribute.Key, attribute.Value);
            }

            newVEItem.Backgroundcolor = Backgroundcolor;
            newVEItem.CharPositionInLine = CharPositionInLine;
            // Children are never shared; CloneComplete fills them when a deep copy is needed.
            newVEItem.Children = [];
            // Description is assigned first because its setter overwrites DescriptionDisplay;
            // copying DescriptionDisplay next keeps a display text that differed from the
            // description.
            newVEItem.Description = Description;
            newVEItem.DescriptionDisplay = DescriptionDisplay;
            newVEItem.EndIndex = EndIndex;
            newVEItem.FromLink = FromLink;
            // Goes through the setter, so the clone's cached SqlHierarchyId is cleared and parsed
            // again on demand.
            newVEItem.HierarchyId = HierarchyId;
            newVEItem.LineNumber = LineNumber;
            // Also picks the clone's LinkImg from the link table.
            newVEItem.LinkType = LinkType;
            newVEItem.Name = Name;
            newVEItem.SourceCodeId = SourceCodeId;
            newVEItem.StartIndex = StartIndex;
            newVEItem.Type = Type;
            newVEItem.TypeOfElement = TypeOfElement;
            newVEItem.Macro = Macro;
            // Search-hit and selection states are reset, so a copy never appears found or selected
            // in a second view.
            newVEItem.IsFound = false;
            newVEItem.IsFirstFound = false;
            newVEItem.IsSelected = false;
            // Must come before DisplayIcon, whose setter reads SourceCodeExtractedId to choose
            // between the badged and plain icon tables.
            newVEItem.SourceCodeExtractedId = SourceCodeExtractedId;
            newVEItem.DisplayIcon = DisplayIcon;
            newVEItem.FullName = FullName;
            newVEItem.ApplicationId = ApplicationId;

            newVEItem.TemplateOption = TemplateOption;
            newVEItem.VeItemMacroOrigin = VeItemMacroOrigin;
            newVEItem.VeItemMacroOriginDisplayChildren = VeItemMacroOriginDisplayChildren;
            newVEItem.Level = Level;
            newVEItem.DisplaySourceCodeView = DisplaySourceCodeView;
            newVEItem.Tag = Tag;
            newVEItem.AnalyseId = AnalyseId;
            newVEItem.CompareAnalysisId = CompareAnalysisId;
            newVEItem.ParserId = ParserId;
            newVEItem.ParentId = ParentId;
            newVEItem.ItemNodeType = ItemNodeType;
            // SubTreeExecutionTime, Hash, ToolTip, IsOverridden, IsOverriding, AddRefHimSelf,
            // ComparedItemHId, SearchResultParams and NeedToBringIntoView are not copied, so the
            // clone keeps their default values.
            newVEItem.ItemExecutionTime = ItemExecutionTime;
            newVEItem.MaximumExecutionTime = MaximumExecutionTime;
        }

        /// <summary>
        /// Clones all the object and its childrens
        /// </summary>
        /// <returns></returns>
        public virtual VEItemUI CloneComplete()
        {
            // The item itself is copied through the virtual CloneToVEItemUI, while each child is
            // copied through its own CloneTotal.
            VEItemUI newitem = CloneToVEItemUI();
            foreach (var child in this.Children)
            {
                VETreeviewItem childNew = child.CloneTotal();
                newitem.Children.Add(childNew);
            }

            return newitem;
        }

        /// <summary>
        /// Sets the attribute.
        /// </summary>
        /// <param name="attType">Type of the att.</param>
        /// <param name="value">The value.</param>
        public void SetAttribute(VEAttributeType attType, string value)
        {
            // A null attribute table, possible after disposal, is recreated; an existing key is
            // overwritten rather than duplicated.
            if (Attributes == null)
                Attributes = new Dictionary<VEAttributeType, string>();

            if (Attributes.ContainsKey(attType))
            {
                Attributes[attType] = value;
            }
            else
            {
                Attributes.Add(attType, value);
            }
        }

        /// <summary>
        /// Gets the attribute.
        /// </summary>
        /// <param name="attType">Type of the att.</param>
        /// <returns>the value of this Attribute</returns>
        public string GetAttribute(VEAttributeType attType)
        {
            // Returns null only when the table is null, and an empty string when the key is
            // missing.
            string value = string.Empty;
            DateTime converted_last_ut = new();
            if (Attributes != null)
            {
                if (Attributes.ContainsKey(attType))
                {
                    value = Attributes[attType];

                    // Modification dates are stored as a tick count. A value that parses as a long
                    // is turned into a DateTime and formatted with the current culture; any other
                    // text is returned unchanged.
                    if (attType == VEAttributeType.ModificationDate)
                    {
                        if (long.TryParse(value.ToString(), out long valueToTransform))
                        {
                            converted_last_ut = new DateTime(valueToTransform);

                            value = converted_last_ut.ToString();
                        }
                    }
                }

                return value;
            }

            return null;
        }

        /// <summary>
        /// Gets the attribute single line.
        /// </summary>
        /// <param name="attType">Type of the att.</param>
        /// <returns>the value of the Attribute in single line</returns>
        public string GetAttributeSingleLine(VEAttributeType attType)
        {
            string result = GetAttribute(attType);

            if (result != null)
            {
                // Only Environment.NewLine sequences are replaced, so a lone "\n" on Windows is
                // left in place.
                return result.Replace(Environment.NewLine, " ");
            }

            return null;
        }

        /// <summary>
        /// Compares the specified x.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <returns>the comparison between two specified VEItemUI</returns>
        public int Compare(VEItemUI x, VEItemUI y)
        {
            // Sorts in hierarchy order first, so parents come before their descendants. Ties are
            // broken by the numeric difference of the Type enum values and then by Name, which
            // must be non-null at that point.
            int sortOrder = x.GetSqlHierarchyId().CompareTo(y.GetSqlHierarchyId());
            if (sortOrder == 0)
            {
                sortOrder = x.Type - y.Type;
            }

            if (sortOrder == 0)
            {
                sortOrder = x.Name.CompareTo(y.Name);
            }

            return sortOrder;
        }

        /// <summary>
        /// Compares to.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>the comparison between this and other</returns>
        public int CompareTo(VEItemUI other)
        {
            return Compare(this, other);
        }

        /// <summary>
        /// Gets the sql hierarchy id.
        /// </summary>
        /// <returns>the sql hierarchy id</returns>
        public SqlHierarchyId GetSqlHierarchyId()
        {
            if (_sqlHid.IsNull)
            {
                // Parsed once and reused until HierarchyId changes; a string that is not a valid
                // hierarchy path makes Parse throw here, and again on each later call.
                _sqlHid = SqlHierarchyId.Parse(HierarchyId);
            }

            return _sqlHid;
        }

        /// <summary>
        /// Gets the children and cast them to IEnumerable of VETreeviewItem
        /// </summary>
        /// <returns></returns>
        public IEnumerable<VETreeviewItem> GetChildren()
        {
            return Children.Cast<VETreeviewItem>();
        }

        public override bool IsVEItem => true;

        private ItemNodeType _itemNodeType = ItemNodeType.Normal;
        [ProtoMember(341)]
        public override ItemNodeType ItemNodeType
        {
            get => _itemNodeType;
            set => _itemNodeType = value;
        }

        [ProtoMember(342)]
        public string ToolTip { get; set; }
        private bool _NeedToBringIntoView = false;

        /// <summary>
        /// Calls the accessible Dispose method first, then empties and releases the attribute
        /// table, macro, tooltip text and bitmaps. After this, GetAttribute returns null and
        /// SetAttribute starts a new table.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose();

            Attributes.Clear();
            Attributes = null;
            _macro = null;
            _itemTypeForIconTooltip = null;
            Img = null;
            LinkImg = null;

            GC.SuppressFinalize(this);
        }

        #endregion Methods

        /// <summary>
        /// Only raises the IsDiagramItemCheck notification; it changes no state.
        /// </summary>
        public void IsDiagramItem()
        {
            OnPropertyChanged(IsDiagramItemCheck);
        }

        public void ResetDiagramContainerTreeViewItem()
        {
            DiagramContainerTreeViewItem = null;
        }
    }

    /// <summary>
    /// Font settings for one text part of a tree item. They are serialized through ISerializable as
    /// invariant strings, because the WPF font types are saved through their type converters here.
    /// </summary>
    [Serializable]
    public class VEItemStyle : ISerializable
    {
        /// <summary>
        /// The converters are shared static instances used by both the serialization constructor
        /// and GetObjectData.
        /// </summary>
        private static ColorConverter ColorConv = new();
        private static FontStyleConverter FrontConv = new();
        private static FontWeightConverter FontWeightConv = new();
        private static TextDecorationCollectionConverter TextDecorationCollectionConv = new();

        public VEItemStyle()
        {
            FontStyle = FontStyles.Normal;
            FontColor = Brushes.Black;
            FontWeight = FontWeights.Regular;
        }

        /// <summary>
        /// Chains to the default constructor first, so every property has a value before the saved
        /// strings overwrite it. The keys read here must match the ones written in GetObjectData.
        /// </summary>
        public VEItemStyle(SerializationInfo info, StreamingContext context)
            : this()
        {
            //Init FontStyle
            string strFontStyle = info.GetString("FontStyle");
            FontStyle = (FontStyle)FrontConv.ConvertFromInvariantString(strFontStyle);

            //Init FontColor
            string strFontColor = info.GetString("FontColor");
            Color color = (Color)ColorConv.ConvertFromInvariantString(strFontColor);
            // Only the colour is saved, so the brush is rebuilt as a new SolidColorBrush from it.
            FontColor = new SolidColorBrush(color);

            //Init FontWeigth
            string strFontWeight = info.GetString("FontWeight");
            FontWeight = (FontWeight)FontWeightConv.ConvertFromInvariantString(strFontWeight);

            //Init Text Decoration
            string strTextDecoration = info.GetString("TextDecoration");
            TextDecoration = (TextDecorationCollection)TextDecorationCollectionConv.ConvertFromInvariantString(strTextDecoration);
        }

        /// <summary>
        /// Writes each setting as an invariant string under a fixed key, to be read back by the
        /// serialization constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("FontStyle", FrontConv.ConvertToInvariantString(FontStyle));
            info.AddValue("FontColor", ColorConv.ConvertToInvariantString(FontColor.Color));
            info.AddValue("FontWeight", FontWeightConv.ConvertToInvariantString(FontWeight));
            info.AddValue("TextDecoration", TextDecorationCollectionConv.ConvertToInvariantString(TextDecoration));
        }

        public FontStyle FontStyle { get; set; }

        /// <summary>
        /// Items that share one of VEItemUI's static styles all reference this same brush.
        /// </summary>
        public SolidColorBrush FontColor { get; set; }

        public FontWeight FontWeight { get; set; }

        /// <summary>
        /// Left null by the default constructor; only the BoldUnderline style in VEItemUI sets it.
        /// </summary>
        public TextDecorationCollection TextDecoration { get; set; }
    }
}
