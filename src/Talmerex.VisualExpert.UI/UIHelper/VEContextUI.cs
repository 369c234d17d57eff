using DevExpress.Mvvm;
using DevExpress.Xpf.Ribbon;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace Talmerex.VisualExpert.UI.UIHelper
{
    /// <summary>
    /// Helper to save ui context in binary file
    /// </summary>
    class VEContextUI
    {
        #region Const
        const string RibbonControlSetting = "RibbonControlSetting";
        #endregion

        #region Static
        /// <summary>
        /// Color converter
        /// </summary>
        public static ColorConverter ColorConv = new ColorConverter();

        /// <summary>
        /// Serialize object
        /// </summary>
        /// <param name="container"></param>
        /// <returns></returns>
        internal static byte[] Serialize(VEContainerSerializable container)
        {
            using (var stream = new MemoryStream())
            {
                Serialize(stream, container);
                return stream.ToArray();
            }
        }
        static void Serialize(Stream stream, VEContainerSerializable container)
        {
            Serializer.Serialize(stream, container);
        }


        /// <summary>
        /// Get file path where stream are started or saved
        /// </summary>
        /// <param name="masterID"></param>
        /// <param name="projectId"></param>
        /// <param name="analyseId"></param>
        /// <returns></returns>
        public static string GetVEContextUIPath(string masterID, int projectId, int analyseId)
        {
            // The file name is built from masterID, projectId and analyseId. For example, "M", 3
            // and 7 give "M_3_7.dataV4", so each combination of master, project and analysis has
            // its own file.
            var fileName = masterID + "_" + projectId + "_" + analyseId + ".dataV4";
            return Path.Combine(GetVEContextUIFolder, fileName);
        }

        /// <summary>
        /// Get Main folder
        /// </summary>
        public static string GetVEContextUIFolder
        {
            get
            {
                return VEFileSystemHelper.GetContextUIFolder();
            }
        }


        /// <summary>
        /// Get main window state file
        /// </summary>
        public static string GetVEContextUIMainWindowsFile
        {
            get
            {
                return Path.Combine(GetVEContextUIFolder, "MainState_V1.data");
            }
        }


        /// <summary>
        /// Save project container in file
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="container"></param>
        public static void SaveContextUI(string filepath, VEProjectContainer container)
        {
            // The folder is created on demand, so the first save works on a fresh install.
            if (false == System.IO.Directory.Exists(GetVEContextUIFolder))
                System.IO.Directory.CreateDirectory(GetVEContextUIFolder);

            // The old file is deleted first so the new write never leaves stale bytes at the end
            // of a longer previous file.
            if (System.IO.File.Exists(filepath))
                System.IO.File.Delete(filepath);

            // File.Create truncates any existing file or creates a new one, and the using block
            // closes the file before security is applied.
            using (var data = System.IO.File.Create(filepath))
            {
                    Serialize(data, container);
            }

            // Permissions are set only after the file has been fully written and closed.
            VEFileSystemHelper.SetFileSecurity(filepath);
        }

        /// <summary>
        /// Deserialize byte aray to class T
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public static T BinaryDeserialize<T>(byte[] data)
        {
            using (var stream = new MemoryStream(data))
            {
                return  Serializer.Deserialize<T>(stream);
            }
        }

        /// <summary>
        /// Load project container in file
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static VEProjectContainer Load(string filepath)
        {
            // A missing file is the normal first-run case and returns null without logging.
            if (false == System.IO.File.Exists(filepath))
                return null;

            try
            {
                var data = System.IO.File.ReadAllBytes(filepath);

                var value = BinaryDeserialize<VEProjectContainer>(data);

                // A container with no panels, or with any panel whose tree has no roots, is
                // treated as having no saved state. The caller gets null, the same as for a
                // missing file.
                if (value.GetIsEmpty())
                {
                    value = null;
                }

                return value;
            }
            catch (Exception ex)
            {
                // A corrupt or unreadable file is logged and reported as null, so loading never
                // throws to the caller.
                VETraceHelper.WriteException(ex);
            }

            return null;
        }


        /// <summary>
        /// Save ribbon control layout
        /// </summary>
        /// <param name="ribbonControl"></param>
        public static void SaveRibbonControlSettings(RibbonControl ribbonControl)
        {
            // Failures are logged and not rethrown, so a layout that cannot be saved never blocks
            // the caller.
            try
            {
                VETraceHelper.WriteInDebug("VEContextUI -> Entering SaveRibbonControlSettings() ");
                // Save the layout to the settings file.
                string RibbonControlFilePath = Path.Combine(GetVEContextUIFolder, RibbonControlSetting);
                // The ribbon layout goes to a fixed file name in the shared context folder, so it
                // is kept once for all projects rather than per project.
                ribbonControl.SaveLayout(RibbonControlFilePath);
                VEFileSystemHelper.SetFileSecurity(RibbonControlFilePath);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            VETraceHelper.WriteInDebug("VEContextUI -> Exiting SaveRibbonControlSettings() ");
        }

        
        public static void RestoreRibbonControlSettings(RibbonControl ribbonControl)
        {
            try
            {
                var path = Path.Combine(GetVEContextUIFolder, RibbonControlSetting);
                // Restoring does nothing when no layout has been saved, leaving the ribbon at its
                // default layout.
                if (System.IO.File.Exists(path))
                    // Restore the layout from the settings file.
                    ribbonControl.RestoreLayout(path);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        public static void RemoveRibbonControlSettings()
        {
            try
            {
                var path = Path.Combine(GetVEContextUIFolder, RibbonControlSetting);
                if (System.IO.File.Exists(path))
                    System.IO.File.Delete(path);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion
    }
    #region Static class

    /// <summary>
    /// This extension lets any container call Serialize() without going through VEContextUI
    /// directly.
    /// </summary>
    static class VEContainerSerializableExt
    {
        /// <summary>
        /// Serialize object
        /// </summary>
        /// <param name="container"></param>
        /// <returns></returns>
        public static byte[] Serialize(this VEContainerSerializable container)
        {
            return VEContextUI.Serialize(container);
        }

    }
    #endregion

    #region Classes
    /// <summary>
    /// Field numbers identify the data in files that have already been saved. Renumbering or
    /// reusing a number makes existing .dataV4 files unreadable or misread.
    /// </summary>
    [Serializable, ProtoContract]
    public class VEProjectContainer : VEContainerSerializable
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public VEProjectContainer()
        {
            // The list starts non-null so that GetIsEmpty can read Count.
            Treeviews = new List<VETreeviewPanelContainer>();
        }
        /// <summary>
        /// Id of Analysis
        /// </summary>
        [ProtoMember(1)]
        public int AnalyseId { get; set; }
        /// <summary>
        /// Source Code Element selected
        /// </summary>
        [ProtoMember(2)]
        public VEDBItem SourceCode { get; set; }
        /// <summary>
        /// Add the Id of the treeview active
        /// </summary>
        [ProtoMember(3)]
        public Guid TreewiewActiveId { get; set; }
        /// <summary>
        /// All Treeview were save (Subwindow Ribbon, comparison)
        /// </summary>
        [ProtoMember(4)]
        public List<VETreeviewPanelContainer> Treeviews { get; set; }

        /// <summary>
        ///  Compare analysis Id
        /// </summary>
        [ProtoMember(5)]
        public int CompareAnalysisId { get; set; }


        /// <summary>
        /// Check if is empty
        /// </summary>
        /// <returns></returns>
        public bool GetIsEmpty()
        {
            if (Treeviews.Count == 0)
                return true;

            // One panel with no roots makes the whole project count as empty, and Load then
            // discards every saved panel, not only that one.
            if (Treeviews.Any(X => X.Treeview.IsEmpty))
                return true;

            return false;
        }

    }
    [ProtoContract]
    public class VETreeviewPanelContainer : VEContainerSerializable
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public VETreeviewPanelContainer()
        {
            FloatLocation = new VEPOS();
            // These are the defaults for a new panel. AllowClose is true unless a stored value
            // overrides it.
            AllowClose = true;
        }
        /// <summary>
        /// Panel Caption
        /// </summary>
        [ProtoMember(1)]
        public string Caption { get; set; }

        /// <summary>
        /// Panel Size 
        /// </summary>
        [ProtoMember(2)]
        public VEPOS RenderSize { get; set; }

        /// <summary>
        /// Screen Possition
        /// </summary>
        [ProtoMember(3)]
        public VEPOS FloatLocation { get; set; }

        /// <summary>
        /// Treeview
        /// </summary>
        [ProtoMember(4)]
        public VETreeviewContainer Treeview { get; set; }
        /// <summary>
        /// Id of control
        /// </summary>
        [ProtoMember(5)]
        public Guid ID { get; set; }
        /// <summary>
        /// True if the panel is in floating or in dock mod
        /// </summary>
        [ProtoMember(6)]
        public bool IsFloating { get; set; }
        /// <summary>
        /// Size in floating mode
        /// </summary>
        [ProtoMember(7)]
        public VEPOS FloatSize { get; set; }

        /// <summary>
        /// True is the dock panel closabled
        /// </summary>
        [ProtoMember(9)]
        [DefaultValue(true)]
        public bool AllowClose { get; set; }
        /// <summary>
        /// Icons of symbol
        /// </summary>
        public Uri CaptionImageUri { get; set; }
        /// <summary>
        /// Icons of symbol
        /// </summary>
        [ProtoMember(10)]
        public string CaptionImageUriSerialize
        {
            get
            {
                try
                {
                    // A missing icon is written as an empty string. The setter treats an empty
                    // string as "leave CaptionImageUri as is", so a null URI survives the round
                    // trip.
                    if (null == CaptionImageUri)
                        return string.Empty;
                    // The URI is escaped before it is stored. The setter parses the escaped text
                    // back with RelativeOrAbsolute, so both relative and absolute icon paths are
                    // accepted.
                    return Uri.EscapeUriString(CaptionImageUri.ToString());
                }
                catch (Exception ex)
                {
                    var e = ex.Message;
                    // Any failure while escaping results in a null field, so the icon is dropped
                    // rather than the whole save failing.
                    return null;
                }
            }
            set
            {
                try
                {
                    if (string.IsNullOrEmpty(value))
                        return;

                    // An unparsable value is swallowed and leaves CaptionImageUri unchanged. A
                    // damaged field therefore costs only the icon.
                    CaptionImageUri = new Uri(value, UriKind.RelativeOrAbsolute);
                }
                catch (Exception ex)
                {
                    var e = ex.Message;
                }
            }
        }

        /// <summary>
        /// Caption of control
        /// </summary>
        [ProtoMember(11)]
        public string Name { get; set; }

        /// <summary>
        /// Type of panel
        /// </summary>
        [ProtoMember(12)]
        public UI.UserControls.UCTreeViewPanelType PanelType { get; set; }

        /// <summary>
        /// Store the expression search in the source code window
        /// </summary>
        [ProtoMember(13)]
        public string SourceCodeSearchText { get; set; }

        /// <summary>
        /// Store the image to change member property
        /// </summary>
        [ProtoMember(14)]
        public byte[] ImgData { get; set; }
    }

    [ProtoContract]
    public class VETreeviewContainer : VEContainerSerializable
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public VETreeviewContainer()
        {
            // Both lists start non-null so that IsEmpty and callers can use them without null
            // checks.
            History = new List<VETreeviewContainer>();
            Roots = new List<VETreeviewItem>();
        }
        /// <summary>
        /// Create the treeview in mode search
        /// </summary>
        [ProtoMember(1)]
        public string SearchText { get; set; }
        /// <summary>
        /// Treeview Roots
        /// </summary>
        [ProtoMember(2)]
        public List<VETreeviewItem> Roots { get; set; }
        /// <summary>
        /// Store the history base on the treeview only
        /// </summary>
        [ProtoMember(3)]
        public List<VETreeviewContainer> History { get; set; }
        /// <summary>
        /// True if is empty
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return Roots.Count == 0;
            }
        }
    }
    #endregion

    #region Structure
    /// <summary>
    /// A Treeview Item serializable
    /// </summary>
    [Serializable]
    public class VETreeviewItemContainer
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public VETreeviewItemContainer()
        {
            Children = new List<VETreeviewItemContainer>();
        }
        /// <summary>
        /// Construtor of VETreeviewItemContainer
        /// </summary>
        /// <param name="ele"></param>
        public VETreeviewItemContainer(Talmerex.VisualExpert.Engine.API.Common.VETreeviewItem ele)
        : this()
        {
            // Any failure while building this item or a descendant is swallowed by the outer
            // catch. The node is then kept with whatever was filled in before the failure,
            // possibly with a partial Children list.
            try
            {
                if (ele is Talmerex.VisualExpert.Engine.API.Common.VEItemMacroUI)
                {
                    IsVeItem = false;
                    var item = (Talmerex.VisualExpert.Engine.API.Common.VEItemMacroUI)ele;
                    MacroId = item.Macro.Id;
                    MacroName = item.Name;
                }
                else if (ele is Talmerex.VisualExpert.Engine.API.Common.VEItemUI)
                {
                    try
                    {
                        IsVeItem = true;
                        var item = (Talmerex.VisualExpert.Engine.API.Common.VEItemUI)ele;
                        this.VEItem = new VEItemContextUI();
                        VEItem.Load(item);
                    }
                    catch (Exception)
                    {

                        throw;
                    }
                }
                else
                {
                    // Only macro items and VEItemUI items can be stored. Other tree item types end
                    // up here and are caught by the outer catch, leaving IsVeItem false and
                    // MacroId null.
                    throw new System.InvalidOperationException("Can save the type");
                }

                try
                {
                    // This recurses through the whole subtree, so nesting depth is bounded only by
                    // the stack.
                    foreach (Talmerex.VisualExpert.Engine.API.Common.VETreeviewItem childEle in ele.Children)
                    {
                        var child = new VETreeviewItemContainer(childEle);
                        Children.Add(child);
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Method to create or deserialize a TreeView and all its children
        /// </summary>
        /// <returns></returns>
        public VETreeviewItem GetNode()
        {
            Talmerex.VisualExpert.Engine.API.Common.VETreeviewItem node = null;

            // IsVeItem selects which stored fields are meaningful. VEItem is read only when it is
            // true, MacroId and MacroName only when it is false.
            if (IsVeItem)
            {
                var Item = new Talmerex.VisualExpert.Engine.API.Common.VEItemUI();
                {
                    var item = VEItem;

                    Item.ApplicationId = item.ApplicationId;
                    Item.Attributes = item.Attributes;
                    // Backgroundcolor was written with ConvertToInvariantString in Load. Reading
                    // it back with the invariant converter keeps the round trip independent of
                    // culture. A null or unparsable string makes this throw.
                    Item.Backgroundcolor = (Color)VEContextUI.ColorConv.ConvertFromInvariantString(item.Backgroundcolor);
                    Item.CharPositionInLine = item.CharPositionInLine;
                    Item.Description = item.Description;
                    Item.DescriptionDisplay = item.DescriptionDisplay;
                    Item.DisplayIcon = item.DisplayIcon;
                    Item.EndIndex = item.EndIndex;
                    Item.FromLink = item.FromLink;
                    Item.FullName = item.FullName;
                    Item.HierarchyId = item.HierarchyId;
                    Item.IsFirstFound = item.IsFirstFound;
                    Item.IsFound = item.IsFound;
                    Item.IsSelected = item.IsSelected;
                    Item.Level = item.Level;
                    Item.LineNumber = item.LineNumber;
                    Item.LinkType = item.LinkType;
                    Item.Name = item.Name;
                    Item.ParentId = item.ParentId;
                    Item.SearchResultParams = item.SearchResultParams;
                    Item.SourceCodeExtractedId = item.SourceCodeExtractedId;
                    Item.SourceCodeId = item.SourceCodeID;
                    Item.StartIndex = item.StartIndex;
                    Item.TemplateOption = item.TemplateOption;
                    Item.Type = item.Type;
                    Item.TypeOfElement = item.TypeOfElement;
                    Item.VeItemMacroOrigin = item.VeItemMacroOrigin;
                }

                node = Item;
            }
            else
            {
                // The macro is looked up by id among the macros loaded now. If it is no longer
                // present, macro is null and is passed to the constructor as is.
                var macro = Talmerex.VisualExpert.Engine.Macro.VEMacroManager.Macros.FirstOrDefault(X => X.Id == MacroId);
                var item = new Talmerex.VisualExpert.Engine.API.Common.VEItemMacroUI(macro);
                // An empty saved name keeps whatever name the constructor gave the item.
                if (!string.IsNullOrEmpty(MacroName))
                {
                    item.Name = MacroName;
                }
                node = item;
            }

            // This fallback is reached only if a branch above leaves node null. Both branches
            // shown assign a new object, so node is null only if a constructor call fails.
            if (node == null)
            {
                node = new VEItemUI() { Name = "Internal problem" };
            }

            // Children are rebuilt in stored order, depth first, recreating the tree shape that
            // was saved.
            foreach (var child in Children)
            {
                var childNode = child.GetNode();
                node.Children.Add(childNode);
            }

            return node;
        }


        /// <summary>
        /// True if the item is a veItem in opposition to macroItem
        /// </summary>
        public bool IsVeItem { get; set; }

        /// <summary>
        /// Use when this.IsVeItem == false; to store the value in the Macro collection
        /// </summary>
        public string MacroId { get; set; }
        /// <summary>
        /// Use when this.IsVeItem == false; to store the value in the Macro collection
        /// </summary>
        public string MacroName { get; set; }

        /// <summary>
        /// Use when the TreeviewItem is 'VeItemUI' to store the value in the collection
        /// </summary>
        public VEItemContextUI VEItem { get; set; }

        /// <summary>
        /// Store all children
        /// </summary>
        public List<VETreeviewItemContainer> Children { get; set; }
    }
    [Serializable]
    public class VEItemContextUI : VEDBItem
    {
        public VEItemContextUI()
        {
            Attributes = new Dictionary<VEAttributeType, string>();
            DescriptionDisplay = string.Empty;
        }

        public void Load(Talmerex.VisualExpert.Engine.API.Common.VEItemUI veItem)
        {
            ApplicationId = veItem.ApplicationId;
            CharPositionInLine = veItem.CharPositionInLine;
            DisplayIcon = veItem.DisplayIcon;
            EndIndex = veItem.EndIndex;
            FullName = veItem.FullName;
            HierarchyId = veItem.HierarchyId;
            LineNumber = veItem.LineNumber;
            Name = veItem.Name;
            SourceCodeExtractedId = veItem.SourceCodeExtractedId;
            SourceCodeID = veItem.SourceCodeId;
            StartIndex = veItem.StartIndex;
            Type = veItem.Type;

            // The item shares the same dictionary instance rather than taking a copy, so later
            // edits on the source item are also visible here.
            Attributes = veItem.Attributes;
            // The colour is stored as an invariant string so that files written under one culture
            // can still be read under another.
            Backgroundcolor = VEContextUI.ColorConv.ConvertToInvariantString(veItem.Backgroundcolor);
            Description = veItem.Description;
            DescriptionDisplay = veItem.DescriptionDisplay;
            DisplayIcon = veItem.DisplayIcon;
            // Only the presence of a source-code view link is recorded. A fresh empty
            // VEItemContextUI stands in for it, and none of its contents are copied.
            if (veItem.DisplaySourceCodeView != null)
            {
                DisplaySourceCodeView = new VEItemContextUI();
            }
            FromLink = veItem.FromLink;
            IsFirstFound = veItem.IsFirstFound;
            IsFound = veItem.IsFound;
            IsSelected = veItem.IsSelected;
            Level = veItem.Level;
            LinkType = veItem.LinkType;
            ParentId = veItem.ParentId;
            SearchResultParams = veItem.SearchResultParams;
            TemplateOption = veItem.TemplateOption;
            TitleStyle = veItem.TitleStyle;
            TypeOfElement = veItem.TypeOfElement;
            VeItemMacroOrigin = veItem.VeItemMacroOrigin;
        }

        /// <summary>
        /// Attributes of VEItem
        /// </summary>
        public Dictionary<VEAttributeType, string> Attributes { get; set; }

        /// <summary>
        /// Color : VEItem background color
        /// </summary>
        public string Backgroundcolor { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Description for tooltip
        /// </summary>
        public string DescriptionDisplay { get; set; }
        /// <summary>
        /// Icon to be displayed amongst all availables icons for an element
        /// </summary>
        public VEDisplayIconType DisplayIcon { get; set; }
        /// <summary>
        /// when this item represent a link to other sourcecode view
        /// </summary>
        public VEItemContextUI DisplaySourceCodeView { get; set; }
        /// <summary>
        /// use at slink in a source code header
        /// </summary>
        public VELinkType FromLink { get; set; }
        /// <summary>
        /// Item is the first found item of the node (after search operation)
        /// </summary>
        public bool IsFirstFound { get; set; }

        /// <summary>
        /// Is true after a search operation if the node represents a search file result item
        /// </summary>
        public bool IsFound { get; set; }

        /// <summary>
        /// True if the item is an Header
        /// This property is true if VEItemUI is a Title
        /// </summary>
        public bool IsHeader { get; set; }

        /// <summary>
        /// True if the item is selected
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// Level of indentation of item
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// Use Links in Source Code Viewer
        /// </summary>
        public LinkInfo LinkType { get; set; }
        /// <summary>
        /// ParentId
        /// </summary>
        public string ParentId { get; set; }
        /// <summary>
        /// An object to store resultSearch params
        /// </summary>
        public VESearchResultParams SearchResultParams { get; set; }
        /// <summary>
        /// Display Icon for a Node
        /// </summary>
        public VEItemTemplateOptions TemplateOption { get; set; }
        /// <summary>
        /// Title Style
        /// </summary>
        public VEItemStyle TitleStyle { get; set; }

        /// <summary>
        /// Define if the VEItem represent a overview or an element 
        /// </summary>
        public VEElementType TypeOfElement { get; set; }
        /// <summary>
        /// Macro name used to create this node.
        /// </summary>
        public string VeItemMacroOrigin { get; set; }
    }
    #endregion
    [ProtoContract]
    public class VEPOS
    {
        [ProtoMember(1)]
        public double X { get; set; }
        [ProtoMember(2)]
        public double Y { get; set; }

        /// <summary>
        /// X and Y act as Width and Height when a VEPOS holds a size. The same type stores both
        /// sizes and screen points.
        /// </summary>
        public static implicit operator Size(VEPOS d)
        {
            return new Size(d.X, d.Y);
        }
        public static implicit operator VEPOS(Size d)
        {
            return new VEPOS() { X = d.Width, Y = d.Height };
        }
        public static implicit operator Point(VEPOS d)
        {
            return new Point(d.X, d.Y);
        }
        public static implicit operator VEPOS(Point d)
        {
            return new VEPOS() { X = d.X, Y = d.Y };
        }
    }

    /// <summary>
    /// A cursor manager to use the wait cursor
    /// </summary>
    class VECursorSelected : IDisposable
    {
        Cursor _cursorBefore = null;
        public VECursorSelected(Cursor cursor)
        {
            try
            {
                // Only the wait cursor is applied. Any other cursor passed in is ignored and
                // nothing is overridden.
                if (cursor == Cursors.Wait)
                {
                    _cursorBefore = Mouse.OverrideCursor;
                    Mouse.OverrideCursor = cursor;
                }
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            // Restores the cursor captured in the constructor. If the constructor was given any
            // cursor other than Cursors.Wait, _cursorBefore stays null, so disposing clears any
            // override that is currently set.
            Mouse.OverrideCursor = _cursorBefore;
        }
    }
}
