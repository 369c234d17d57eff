using DevExpress.Xpf.Docking;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.UIHelper;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// THIS CLASS helps to serialize and unserialize a previous state of an indexed projects before requiring a to be refreshed
    /// </summary>
    [ProtoContract]
    public class ProjectSearchResult
    {
        /// Identifier of the Project in the Main Tree (bottom left)
        [ProtoMember(1)]
        public string ProjectId
        {
            get;
            set;
        }
        /// List of Result for each code source search in the project with associated component text
        [ProtoMember(2)]
        public List<SourceCodeTextResult> SearchKeywordList
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Reference the searched text and its context (component)
    /// </summary>
    [ProtoContract]
    public class SourceCodeTextResult
    {
        /// Search text term
        [ProtoMember(1)]
        public string SearchText
        {
            get;
            set;
        }
        /// Component text around the found text
        [ProtoMember(2)]
        public string ComponentText
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Handles the width calculation between a value and a parameter 
    /// </summary>
    public class WidthCalcConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double diffWidth = 400;
            try
            {
                // The bound value is reduced by 40, so a width of 300 yields 260; a null value or
                // one that does not parse as a double falls back to 400 instead of throwing.
                diffWidth = double.Parse(value.ToString()) - 40;
            }
            catch (Exception ex)
            {
                diffWidth = 400;
            }
            return diffWidth;
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Compare 2 instance in order to determine if it's the same item
    /// </summary>
    public class VEItemUIComparer : IEqualityComparer<VEItemUI>
    {
        /// <summary>
        /// Check if 2 objects is same 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool Equals(VEItemUI x, VEItemUI y)
        {
            bool isEqual = false;
            // Two items match only when both Name and HierarchyId are equal; neither argument is
            // checked for null before its members are read.
            if (x.Name == y.Name && x.HierarchyId == y.HierarchyId)
            {
                isEqual = true;
            }
            return isEqual;
        }
        /// <summary>
        /// Get the hash code of the object
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int GetHashCode(VEItemUI obj)
        {
            // The hash joins Name and HierarchyId with an underscore so items that Equals treats
            // as the same give the same hash.
            return string.Format("{0}_{1}", obj.Name, obj.HierarchyId).GetHashCode();
        }
    }

    /// <summary>
    /// User control inherited from DocumentPanel. Has a TreeView control as content
    /// </summary>
    [DebuggerDisplay("Name:{Caption}")]
    public class UCTreeViewPanel : DocumentPanel
    {
        private Uri _imageTab;
        public UCTreeViewPanel()
        {
            _imageTab = null;
            this.ID = Guid.NewGuid();
            // Dashes from the Guid are replaced because a WPF element Name cannot contain them;
            // for example 1a2b-... becomes Treeview_1a2b_....
            this.Name = String.Format("Treeview_{0}", ID.ToString().Replace("-", "_"));
            
            this.GotFocus += UCTreeViewPanel_GotFocus;
            PanelType = UCTreeViewPanelType.Normal;
        }

        /// <summary>
        /// Type of the target treeview panel
        /// </summary>
        public UCTreeViewPanelType PanelType { set; get; }
        public Guid ID { set; get; }
        /// <summary>
        /// Manage the caption image of the target panel
        /// </summary>
        public Uri CaptionImageUri
        {
            get
            { return _imageTab; }
            set
            {
                _imageTab = value;
                // Setting null clears the stored Uri but leaves the CaptionImage already shown on
                // the panel.
                if (_imageTab != null)
                {
                    ((DocumentPanel)this).CaptionImage =   new BitmapImage(_imageTab);

                }
                else
                {
                    _imageTab = null;
                }
            }
        }

        /// <summary>
        /// Get the last source code search text
        /// </summary>
        public string SourceCodeSearchText{ set; get; }
        public UCTreeView Treeview 
        {
            get
            {
                // Content is cast directly, so this throws if the panel's content is not a
                // UCTreeView.
                return (UCTreeView)this.Content;
            }
        }
        public VETreeviewPanelContainer GetContainer()
        {
            VETreeviewPanelContainer container = new VETreeviewPanelContainer();
            container.PanelType = this.PanelType;
            container.ID = this.ID;
            container.RenderSize = this.RenderSize;
            container.IsFloating = this.IsFloating;
            container.FloatSize = this.FloatSize;
            container.FloatLocation = this.FloatLocationBeforeClose;
            container.AllowClose = this.AllowClose;
            container.CaptionImageUri = this.CaptionImageUri;
            container.Name = this.Name;
            // Caption is read with ToString, so it must be set before saving or this line throws.
            container.Caption = this.Caption.ToString();
            container.SourceCodeSearchText = this.SourceCodeSearchText;
            // A floating panel is sized and placed by its FloatGroup, so the group's values
            // overwrite the panel's own float and render values in the saved state.
            if (this.Parent is FloatGroup)
            {
                FloatGroup group = (FloatGroup)this.Parent;
                container.FloatSize = group.FloatSize;
                container.FloatLocation = group.FloatLocation;
                container.RenderSize = group.RenderSize;
            }
            container.Treeview = this.Treeview.GetContainer();
            return container;
        }
        public void LoadContainer(VETreeviewPanelContainer container)
        {
            this.PanelType = container.PanelType;
            this.ID = container.ID;
            // Names stored before the dash replacement are cleaned again here so restoring them
            // still gives a valid element Name.
            this.Name = container.Name.Replace("-","_");
            this.SourceCodeSearchText = container.SourceCodeSearchText;
            // Main and ShortList panels keep the caption, close button and icon they already have;
            // only other panel types take these values from the saved state.
            switch (this.PanelType)
            {
                case UCTreeViewPanelType.Main:
                case UCTreeViewPanelType.ShortList:
                    //Do not handle AllowClose nor CaptionImageUri for this treeview panel
                    break;
                default:
                    this.Caption = container.Caption;
                    this.AllowClose = container.AllowClose;
                    this.CaptionImageUri = container.CaptionImageUri; // Icon

                    break;
            }
            this.RenderSize = container.RenderSize;
            this.FloatSize = container.FloatSize;

            // FloatLocation is written to both the location and the offset kept for reopening, so
            // a panel closed while floating reopens where it was saved.
            this.FloatSizeBeforeClose = container.FloatSize;
            this.FloatLocationBeforeClose = container.FloatLocation;
            this.FloatOffsetBeforeClose = container.FloatLocation;

            // This mirrors the save step, pushing the saved float size, location and render size
            // back onto the enclosing FloatGroup.
            if (this.Parent is FloatGroup)
            {
                FloatGroup group = (FloatGroup)this.Parent;
                group.FloatSize = container.FloatSize;
                group.FloatLocation = container.FloatLocation;
                group.RenderSize = container.RenderSize;
            }
            
            // The tree is restored after the panel fields, and the search box is filled after the
            // tree; an empty saved search text clears the box.
            Treeview.LoadContainer(container.Treeview);
            //After the Main ResearchPanel is initialized the test to initialize the SourceCode tabitem
            if (MainWindow.Controller != null && MainWindow.Controller.SourceCodeActive != null)
            {
                MainWindow.Controller.SourceCodeActive.txtSearch.Text = string.IsNullOrEmpty(this.SourceCodeSearchText) ? string.Empty : this.SourceCodeSearchText;
            }

        }
        /// <summary>
        /// Handle the concept of Treeview panel. Only 1 can be active in the LayoutDocump at once even if FloatMode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UCTreeViewPanel_GotFocus(object sender, RoutedEventArgs e)
        {
            // Only the first focus event after a switch reassigns the active panel and resets
            // selection; focus moving between children of the same panel returns here without
            // touching the tree.
            if (MainWindow.Controller.TreeviewPnlActive == this) return;

            MainWindow.Controller.TreeviewPnlActive = this;
            this.Treeview.DefaultSettingforSelectedItem();
        }
    }
}
