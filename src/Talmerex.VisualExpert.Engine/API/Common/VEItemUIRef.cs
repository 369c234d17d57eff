/*
 * This VEItemUI shows one item's data while pointing its source-code view at another item. The
 * one-argument constructor only sets DisplaySourceCodeView to the given item's HierarchyId. The
 * two-argument constructor does that with display, then copies result's fields, including its
 * children, parent id and search parameters.
 */
using System;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    public class VEItemUIRef : VEItemUI
    {
        public VEItemUIRef() : base()
        {
           
        }
        public VEItemUIRef(VEItemUI veItem) : base()
        {
            DisplaySourceCodeView = veItem.HierarchyId;
        }
        /// <summary>
        /// DisplaySourceCodeView is not copied from result, so it keeps the HierarchyId of display.
        /// Unlike VEItemUIPerf, IsFound, IsFirstFound and IsSelected are carried over from result
        /// rather than reset.
        /// </summary>
        public VEItemUIRef(VEItemUI result, VEItemUI display) : this(display)
        {
           
            //Add the linkage for currently copied entities.
            this.ApplicationId = result.ApplicationId;
            this.Attributes = result.Attributes;
            this.Backgroundcolor = result.Backgroundcolor;
            this.CharPositionInLine = result.CharPositionInLine;
            this.Children = result.Children;
            this.Description = result.Description;
            this.DescriptionDisplay = result.DescriptionDisplay;
            this.DisplayIcon = result.DisplayIcon;
            this.EndIndex = result.EndIndex;
            this.FromLink = result.FromLink;
            this.FullName = result.FullName;
            this.HierarchyId = result.HierarchyId;
            this.IsFirstFound = result.IsFirstFound;
            this.IsFound = result.IsFound;
            this.IsSelected = result.IsSelected;
            this.Level = result.Level;
            this.LineNumber = result.LineNumber;
            this.LinkType = result.LinkType;
            this.Macro = result.Macro;
            this.Name = result.Name;
            this.ParentId = result.ParentId;
            this.SearchResultParams = result.SearchResultParams;
            this.SourceCodeExtractedId = result.SourceCodeExtractedId;
            this.SourceCodeId = result.SourceCodeId;
            this.StartIndex = result.StartIndex;
            this.TemplateOption = result.TemplateOption;
            this.Type = result.Type;
            this.TypeOfElement = result.TypeOfElement;
            this.VeItemMacroOrigin = result.VeItemMacroOrigin;
        }
    }
}
