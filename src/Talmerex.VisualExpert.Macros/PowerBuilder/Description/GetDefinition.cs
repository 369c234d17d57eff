/*
 * Builds the Description view of a PowerBuilder item: inherited and own members, controls, global
 * variables, its library, ancestor and descendant objects, built-in attributes, overloads and, for
 * controls, local attributes, with most sections switched by a DefinitionConfiguration flag.
 * GetResultCore gathers ancestor and own members into one sorted list and appends it after any
 * data-object references, then adds the later sections in a fixed order. Final filters remove enum
 * values and, unless the item is a variable or global variable, global variable elements. Each
 * returned item's macro origin is set to its own HierarchyId.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Sorter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetDefinition : VEPBMacroBase
    {
        public GetDefinition()
            : base("PB_GetDefinition", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Reassigned from Parameters at the start of each GetResultCore, so it holds the options
        /// of the latest run; the cast throws if Parameters is not a DefinitionConfiguration.
        /// </summary>
        DefinitionConfiguration _parameter;

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Also refuses number-reference items and items shown with the Enum icon.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType) && (int)veItem.DisplayIcon != (int)VEDisplayIconType.Enum;
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_definition;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection sqlcn = GetNewConnection())
            {
                _parameter = (DefinitionConfiguration)Parameters;
                // Four SetIncrease calls always run and six sit in optional branches (library,
                // variable parent, ancestor, descendants, built-ins, method overloads), so the bar
                // reaches 10 only when all of them run.
                base.Progress.TotalStep = 10; // Manual step Progress

                List<VEItemUI> result = new List<VEItemUI>();
                List<VEItemUI> members = new List<VEItemUI>();

                IVEProgressReporterHelper.SetIncrease(Progress);

                // GetParentMembers fills this list in place; every ancestor member is then marked
                // as a Reference link.
                List<VEItemUI> veitems = new List<VEItemUI>(); // list of ancestors veitems

                // Show Variables of ancestors (using in descendent scripts), we don't retrieved instance only
                CancelToken.ThrowIfCancellationRequested();
                GetParentMembers(sqlcn, veitem, veitems);
                veitems.ForEach(X => X.LinkType = LinkInfo.Reference);

                if (!_parameter.ShowParentInstanceAttrs)
                {
                    // Ancestor property elements and members are dropped unless
                    // ShowParentInstanceAttrs is set.
                    veitems.RemoveAll(X => (int)X.DisplayIcon == (int)VEDisplayIconType.PropertyElement || (int)X.DisplayIcon == (int)VEDisplayIconType.PropertyMember);
                }

                if (!_parameter.ShowParentMethods)
                {
                    veitems.RemoveAll(X => (int)X.Type == (int)VEItemType.PBMethod || (int)X.Type == (int)VEItemType.MethodEvent);
                }

                veitems.ForEach(X => X.TemplateOption |= VEItemTemplateOptions.None);

                CancelToken.ThrowIfCancellationRequested();
                members.AddRange(veitems);

                IVEProgressReporterHelper.SetIncrease(Progress);

                CancelToken.ThrowIfCancellationRequested();
                // Controls are removed from the item's own children here and come back only
                // through ControlReference links when ShowObjectControls is on; when it is off,
                // the else branch also strips controls inherited from ancestors.
                List<VEItemUI> children = GetChildrenWithOverrideInfo(sqlcn, veitem).FindAll(X => (int)X.Type != (int)VEItemType.PBControl); // control use the source_code_view and the settings Show Object Controls

                if (_parameter.ShowObjectControls)
                {
                    CancelToken.ThrowIfCancellationRequested();
                    children.AddRange(this.GetVEItemsByDestination(sqlcn, veitem, VELinkType.ControlReference).Where(X => (int)X.Type == (int)VEItemType.PBControl));
                }
                else
                {
                    members.RemoveAll(X => (int)X.Type == (int)VEItemType.PBControl);
                }

                if (!_parameter.ShowInstanceAttrs)
                {
                    children.RemoveAll(X => (int)X.DisplayIcon == (int)VEDisplayIconType.PropertyElement || (int)X.DisplayIcon == (int)VEDisplayIconType.PropertyMember);
                }

                if (!_parameter.ShowObjectMethods)
                {
                    children.RemoveAll(X => (int)X.Type == (int)VEItemType.PBMethod || (int)X.Type == (int)VEItemType.MethodEvent);
                }

                CancelToken.ThrowIfCancellationRequested();
                members.AddRange(children);
                // Only the member list is sorted; every section appended to result later keeps its
                // insertion order after it.
                members.Sort(VEItemSorters.ByDisplayIconAndName);

                IVEProgressReporterHelper.SetIncrease(Progress);

                // For windows and datawindows, a child named "dataobject" (any case) is looked up
                // and the items it links to by PBDataObjectReference are added; these come before
                // the members in the result.
                if ((int)veitem.DisplayIcon == (int)VEDisplayIconType.Window || (int)veitem.DisplayIcon == (int)VEDisplayIconType.DataWindow)
                {
                    CancelToken.ThrowIfCancellationRequested();
                    VEItemUI dataObject = this.GetChildren(sqlcn, veitem, VEItemOrderByStrategy.ByName).Find(X => X.Name.Equals("dataobject", StringComparison.CurrentCultureIgnoreCase));
                    if (dataObject != null)
                        result.AddRange(this.GetVEItemsBySource(sqlcn, dataObject, VELinkType.PBDataObjectReference));
                }

                if (_parameter.ShowGlobalVariables)
                {
                    CancelToken.ThrowIfCancellationRequested();
                    List<VEItemUI> globalVariable = this.GetGlobalVariables(sqlcn, veitem);

                    // Re-iconing global variable elements as property elements lets them survive
                    // the GlobalVariableElement filter further down. A global is skipped when
                    // members already hold an item with the same HierarchyId under another icon,
                    // which prevents duplicates.
                    globalVariable.FindAll(X => (int)X.DisplayIcon == (int)VEDisplayIconType.GlobalVariableElement).ForEach(X => X.DisplayIcon = VEDisplayIconType.PropertyElement);
                    foreach (var gVar in globalVariable)
                    {
                        if (!members.Exists(X => X.HierarchyId == gVar.HierarchyId && (int)X.DisplayIcon != (int)VEDisplayIconType.GlobalVariableElement))
                            members.Add(gVar);
                    }
                }

                result.AddRange(members);

                IVEProgressReporterHelper.SetIncrease(Progress);

                if (_parameter.ShowPBL)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    CancelToken.ThrowIfCancellationRequested();
                    var pbl = GetPbl(sqlcn, veitem);
                    if (pbl != null)
                    {
                        // Example: FullName "C:\app\lib.pbl" and Name "lib.pbl" give LastIndexOf
                        // 7, so idx is 6 and the description becomes "C:\app". If the name is not
                        // found (idx -2) or starts the path (idx -1), the Name is shown instead.
                        int idx = pbl.FullName.LastIndexOf(pbl.Name, StringComparison.InvariantCultureIgnoreCase) - 1;
                        pbl.DescriptionDisplay = 0 < idx ? pbl.FullName.Substring(0, idx) : pbl.Name;
                        result.Add(pbl);
                    }
                }

                if ((int)veitem.DisplayIcon == (int)VEDisplayIconType.Variable)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    CancelToken.ThrowIfCancellationRequested();
                    // A variable also lists the first item above it, marked as coming from its
                    // parent.
                    var firstParent = this.GetFirstParent(sqlcn, veitem);
                    if (firstParent != null)
                    {
                        firstParent.TemplateOption |= VEItemTemplateOptions.None;
                        firstParent.LinkType = LinkInfo.FromParent;
                        result.Add(firstParent);
                    }
                }

                if (_parameter.ShowAncestorObject)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    CancelToken.ThrowIfCancellationRequested();
                    // The ancestor and each descendant show their full name as the description.
                    var swAncestor = GetAncestor(sqlcn, veitem);
                    if (swAncestor != null)
                    {
                        swAncestor.DescriptionDisplay = swAncestor.FullName;
                        result.Add(swAncestor);
                    }
                }

                if (_parameter.ShowDescedantObjects)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    CancelToken.ThrowIfCancellationRequested();
                    var descendants = GetDescendants(sqlcn, veitem);
                    descendants.ForEach(X => X.DescriptionDisplay = X.FullName);
                    result.AddRange(descendants);
                }

                if (_parameter.ShowBuiltIn)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    var builtInAttributes = new List<VEItemUI>();
                    // Built-in attributes are PBAttribute items referencing the item with
                    // SourceCodeExtractedId of -1. They are marked Declare, and their source view
                    // is pointed at the described item.
                    if (_parameter.ShowInstanceAttrs)
                    {
                        var allVEItemReferencingAncestors = this.GetAllVEItemsReferencingIn(sqlcn, veitem);
                        builtInAttributes = allVEItemReferencingAncestors.FindAll(X => (int)X.Type == (int)VEItemType.PBAttribute && X.SourceCodeExtractedId == -1);

                        builtInAttributes.ForEach(X =>
                        {
                            X.TemplateOption = VEItemTemplateOptions.None;
                            X.LinkType = LinkInfo.Declare;
                            X.VeItemMacroOrigin = X.HierarchyId;
                            X.DisplaySourceCodeView = veitem.HierarchyId;
                        });
                    }

                    // Ancestors' built-ins are added with an Ancestor link and the ancestor as
                    // their source view.
                    if (_parameter.ShowParentInstanceAttrs)
                    {
                        List<VEItemUI> allAncestors = GetAllAncestors(sqlcn, veitem, false);
                        foreach (VEItemUI ancestor in allAncestors)
                        {
                            var allVEItemReferencingAncestors2 = this.GetAllVEItemsReferencingIn(sqlcn, ancestor);
                            var builtInAttributes2 = allVEItemReferencingAncestors2.FindAll(X => (int)X.Type == (int)VEItemType.PBAttribute && X.SourceCodeExtractedId == -1);
                            builtInAttributes2.ForEach(t =>
                            {
                                // The check also sees items added earlier in this loop, so the
                                // first item with a given FullName wins, whether it came from the
                                // item itself or from an earlier ancestor in GetAllAncestors
                                // order.
                                if (builtInAttributes.Any(x => x.FullName == t.FullName)) return;
                                t.TemplateOption = VEItemTemplateOptions.None;
                                t.LinkType = LinkInfo.Ancestor;
                                t.VeItemMacroOrigin = t.HierarchyId;
                                t.DisplaySourceCodeView = ancestor.HierarchyId;
                                builtInAttributes.Add(t);
                            });
                        }
                    }

                    result.AddRange(builtInAttributes);

                    CancelToken.ThrowIfCancellationRequested();
                    // Referencing-attribute and export-declaration values are added as Reference
                    // links, but only when ShowBuiltIn is set.
                    var referrencingAttrs = this.GetAttributeValues(sqlcn, veitem, new VEAttributeType[] {VEAttributeType.ReferencingAttrs, VEAttributeType.ExportDeclaration });
                    referrencingAttrs.ForEach(X => X.LinkType = LinkInfo.Reference);
                    result.AddRange(referrencingAttrs);
                }

                if ((int)veitem.Type == (int)VEItemType.PBMethod)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    var overloadedMethods = new List<VEItemUI>();
                    CancelToken.ThrowIfCancellationRequested();
                    // Overloads are PBMethod items linked by CodeRule whose name equals this
                    // method's name with a case-sensitive comparison; they are labelled
                    // "{Overloaded Method}".
                    overloadedMethods.AddRange(this.GetVEItemsBySource(sqlcn, veitem, VELinkType.CodeRule).FindAll(X =>
                            X.Name.Equals(veitem.Name) && (int)X.Type == (int)VEItemType.PBMethod));
                    overloadedMethods.ForEach(X => X.TemplateOption |= VEItemTemplateOptions.None);
                    overloadedMethods.ForEach(X => X.LinkType = LinkInfo.Ancestor);
                    overloadedMethods.ForEach(X => X.DescriptionDisplay = "{Overloaded Method}");

                    result.AddRange(overloadedMethods);
                }

                CancelToken.ThrowIfCancellationRequested();
                // Enum values are removed from every section, including sections added above.
                result.RemoveAll(X => (int)X.DisplayIcon == (int)VEDisplayIconType.CS_EnumValue);

                // Global variable element icons are kept only when the described item itself is a
                // global variable or a variable.
                if ((int)veitem.DisplayIcon != (int)VEDisplayIconType.GlobalVariable && (int)veitem.DisplayIcon != (int)VEDisplayIconType.Variable)
                {
                    result.RemoveAll(X => (int)X.DisplayIcon == (int)VEDisplayIconType.GlobalVariableElement);
                }

                if ((int)veitem.Type == (int)VEItemType.PBControl)
                {
                    CancelToken.ThrowIfCancellationRequested();
                    // For controls, SwLocalAttribute attributes are appended when no item already
                    // in the result compares equal to them through CompareTo.
                    var userDefinedAttributes = this.GetChildren(sqlcn, veitem, VEItemType.PBAttribute, new VEAttributeType[] { VEAttributeType.SwLocalAttribute }, VEItemOrderByStrategy.ByName);
                    foreach (var item in userDefinedAttributes)
                    {
                        if (!result.Any(x => x.CompareTo(item) == 0))
                        {
                            result.Add(item);
                        }
                    }
                }

                // Runs last, so it covers every section, including the built-ins whose origin was
                // set earlier.
                result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
                return result;
            }
        }
    }

    /// <summary>
    /// Options read by GetDefinition.GetResultCore, where each flag switches one section on or off;
    /// the constructor gives a new instance its starting values.
    /// </summary>
    [Serializable()]
    public class DefinitionConfiguration
    {
        public DefinitionConfiguration()
        {
            ShowPBL = true;
            ShowAncestorObject = false;
            ShowDescedantObjects = false;
            ShowInstanceAttrs = true;
            ShowParentInstanceAttrs = false;
            ShowObjectMethods = true;
            ShowParentMethods = false;
            ShowBuiltIn = true;
            ShowObjectControls = true;
            ShowGlobalVariables = true;
        }

        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("ShowPBL")]
        [LocalizedDescription("ShowPBL")]
        public bool ShowPBL { get; set; }

        [LocalizedCategory("Options")]
        [DefaultValue(false)]
        [LocalizedDisplayName("ShowAncestorObject")]
        [LocalizedDescription("ShowAncestorObject")]
        public bool ShowAncestorObject { get; set; }

        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("ShowDescedantObjects")]
        [LocalizedDescription("ShowDescedantObjects")]
        public bool ShowDescedantObjects { get; set; }

        /// <summary>
        /// Also decides whether the item's own built-in attributes are collected when ShowBuiltIn
        /// is set.
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("ShowInstanceAttrs")]
        [LocalizedDescription("ShowInstanceAttrs")]
        public bool ShowInstanceAttrs { get; set; }

        /// <summary>
        /// Controls both ancestor property members and ancestor built-in attributes.
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("ShowParentInstanceAttrs")]
        [LocalizedDescription("ShowParentInstanceAttrs")]
        public bool ShowParentInstanceAttrs { get; set; }

        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("ShowObjectMethods")]
        [LocalizedDescription("ShowObjectMethods")]
        public bool ShowObjectMethods { get; set; }

        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("ShowParentMethods")]
        [LocalizedDescription("ShowParentMethods")]
        public bool ShowParentMethods { get; set; }

        /// <summary>
        /// Gates the built-in attributes and the referencing and export-declaration values.
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("ShowBuiltIn")]
        [LocalizedDescription("ShowBuiltIn")]
        public bool ShowBuiltIn { get; set; }

        /// <summary>
        /// When false, controls are removed from both own and inherited members.
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("ShowObjectControls")]
        [LocalizedDescription("ShowObjectControls")]
        public bool ShowObjectControls { get; set; }

        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("ShowGlobalVariables")]
        [LocalizedDescription("ShowGlobalVariables")]
        public bool ShowGlobalVariables { get; set; }
    }
}
