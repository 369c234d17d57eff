/*
 * Converts macro-layer models (tree view items, nodes, traces and parameter lists) into their
 * interop, COM or API counterparts through static extension methods that share no state. Each
 * converter builds the target through its constructor and maps enums and lists with
 * ConvertBetweenNamespace. The ConvertToInterop and ConvertToCOM methods then pass the new object
 * to a private FillCOMItemFromMacroItem overload. That overload copies the typed value and a
 * module modifier's ActionId and Purpose onto it. ToAPI and ToNodeCOM skip that step, so their
 * results carry only what their constructors receive.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    ///     Provides extension methods for IVEMacroBase.
    /// </summary>
    public static class IVEMacroBaseExt
    {
        /// <summary>
        ///     Convert TreeViewItem in VETreeviewItem.
        /// </summary>
        /// <param name="treeviewItem">The treeview item.</param>
        /// <returns></returns>
        public static VETreeviewItem ConvertToInterop(this VEMacroTreeViewItem treeviewItem)
        {
            VETreeviewItem treeviewItemCOM;

            // Only Module items use the constructor that takes an action id; every other item type
            // uses the shorter constructor and gets an action id, if any, from
            // FillCOMItemFromMacroItem.
            if (treeviewItem.ItemType == VEItemType.Module)
            {
                string actionId;

                if (treeviewItem.Modifier != null)
                {
                    // For a Module item, a non-null Modifier must be a VEModuleModifier; any other
                    // modifier type makes this explicit cast throw InvalidCastException.
                    VEModuleModifier modifier = (VEModuleModifier)treeviewItem.Modifier;

                    actionId = modifier.ActionId;
                }
                else
                {
                    // A Module item without a modifier gets an empty action id rather than null.
                    actionId = string.Empty;
                }

                treeviewItemCOM = new VETreeviewItem
                (
                    treeviewItem.Id,
                    treeviewItem.Label,
                    treeviewItem.ItemType.ConvertBetweenNamespace<
                        API.Common.VEItemType,
                        VEItemType
                    >(),
                    treeviewItem.IconKey,
                    treeviewItem.DisplayIcon.ConvertBetweenNamespace<
                        API.Common.VEDisplayIconType,
                        VEDisplayIconType
                    >(),
                    actionId
                );
            }
            else
            {
                treeviewItemCOM = new VETreeviewItem
                (
                    treeviewItem.Id,
                    treeviewItem.Label,
                    treeviewItem.ItemType.ConvertBetweenNamespace<
                        API.Common.VEItemType,
                        VEItemType
                    >(),
                    treeviewItem.IconKey,
                    treeviewItem.DisplayIcon.ConvertBetweenNamespace<
                        API.Common.VEDisplayIconType,
                        VEDisplayIconType
                    >()
                );
            }

            // Runs after construction, so a VEModuleModifier's ActionId is written again, with the
            // same value for Module items, and Purpose is set only here. A non-Module item whose
            // modifier is a VEModuleModifier receives its ActionId solely through this call.
            FillCOMItemFromMacroItem(treeviewItem, treeviewItemCOM);

            return treeviewItemCOM;
        }

        /// <summary>
        ///     Convert VENode in VENodeCOM.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>Node converted.</returns>
        public static VENodeCOM ConvertToInterop(this VEMacroNode node)
        {
            // When Node.Value is null the constructor receives an empty value, and
            // FillCOMItemFromMacroItem then applies its own null guard.
            VENodeCOM nodeCOM = new VENodeCOM(
                node.Id,
                node.Text,
                node.IconKey,
                node.DisplayIcon.ConvertBetweenNamespace<
                    API.Common.VEDisplayIconType, VEDisplayIconType
                >(),
                node.HasChildNodes,
                node.IsModified,
                node.IsValid,
                node.IsEditable,
                node.IsForRefactoring,
                node.IsForDisplay,
                node.IsHighlightable,
                node.IsContainer,
                node.IsModuleParameter,
                node.ContentPlaceholders.ConvertBetweenNamespace<
                    List<API.Common.VENodeContentPlaceholder>, List<VENodeContentPlaceholder>
                >(),
                node.Url,
                node.Description,
                node.ItemType.ConvertBetweenNamespace<
                    API.Common.VEItemType, VEItemType
                >(),
                node.LinkType.ConvertBetweenNamespace<
                    VELinkType?, VELinkType?
                >(),
                node.ActionId,
                node.Value == null ? new NodeCOMValue() : new NodeCOMValue
                {
                    RawValue = node.Value.NodeComValue.RawValue,
                    MachineUserValue = node.Value.NodeComValue.MachineUserValue,
                    DisplayedValue = node.Value.NodeComValue.DisplayedValue,

                },
                node.Value == null ? default : node.Value.ValueType,
                node.ModifierTypes.ConvertBetweenNamespace<
                    List<API.Common.VEModifierType?>, List<VEModifierType?>
                >()
            );

            // The value reaches the target twice: once as a NodeCOMValue through the constructor,
            // then as a VETyping assigned to Value with the same three fields when node.Value is
            // not null.
            FillCOMItemFromMacroItem(node, nodeCOM);

            return nodeCOM;
        }

        /// <summary>
        ///     Converts the macro trace to a COM model.
        /// </summary>
        public static VETraceCOM ConvertToCOM(this VEMacroTrace trace)
        {
            // The trace constructor takes no value or purpose, so those come only from the
            // FillCOMItemFromMacroItem call below.
            VETraceCOM traceCOM = new VETraceCOM(
                trace.Id,
                trace.ItemType.ConvertBetweenNamespace<
                    API.Common.VEItemType, VEItemType
                >(),
                trace.LinkType.ConvertBetweenNamespace<
                    VELinkType?, VELinkType?
                >(),
                trace.ActionId,
                trace.ParentId,
                trace.Label,
                trace.IconKey,
                trace.DisplayIcon.ConvertBetweenNamespace<
                    API.Common.VEDisplayIconType, VEDisplayIconType
                >(),
                trace.IsValid,
                trace.ContainerName
            );

            // The trace overload is chosen here. It sets Value and the modifier fields after the
            // constructor, so a trace without Value or a module modifier keeps whatever the
            // constructor left.
            FillCOMItemFromMacroItem(trace, traceCOM);

            return traceCOM;
        }

        /// <summary>
        ///     Converts the interop parameters collection to the  macro collction.
        /// </summary>
        public static ICollection<VEMacroParameter> ToMacroCollection(
            this IEnumerable<IVEParam> colParameters
        )
        {
            // A null input yields a new empty list, so callers can enumerate the result without a
            // null check. Cast is lazy, but ToList forces it at once. Any element that is not a
            // VEMacroParameter throws InvalidCastException here. For example, two VEMacroParameter
            // items give a list of count 2, while one item of another IVEParam type makes the
            // whole call fail.
            ICollection<VEMacroParameter> collectionVEParameters = colParameters == null
                ? new List<VEMacroParameter>()
                : colParameters.Cast<VEMacroParameter>().ToList();

            return collectionVEParameters;
        }

        /// <summary>
        ///     Transfers the macro treeview to the API.
        /// </summary>
        public static API.Common.VETreeviewItem ToAPI(this VEMacroTreeViewItem item)
        {
            // Only id, label, item type, icon key and display icon are carried over. No
            // FillCOMItemFromMacroItem call follows, so action id and purpose from a modifier are
            // not copied into the API item.
            return new API.Common.VETreeviewItem(
                    item.Id,
                    item.Label,
                    item.ItemType.ConvertBetweenNamespace<
                        Common.VEItemType, API.Common.VEItemType
                    >(),
                    item.IconKey,
                    item.DisplayIcon.ConvertBetweenNamespace<
                        Common.VEDisplayIconType, API.Common.VEDisplayIconType
                    >()
                );
        }

        /// <summary>
        ///     Transfers the macro treeview to the API.
        /// </summary>
        public static INodeCOM ToNodeCOM(this VEMacroNode item)
        {
            // Named arguments fix each value to its constructor parameter. No
            // FillCOMItemFromMacroItem call follows, so the node's value comes only through
            // nodeCOMValue, and ActionId only from item.ActionId rather than from a module
            // modifier.
            INodeCOM nodeCOM = new VENodeCOM(
                id: item.Id,
                text: item.Text,
                iconKey: item.IconKey,
                displayIcon: item.DisplayIcon.ConvertBetweenNamespace<
                    API.Common.VEDisplayIconType, API.Common.VEDisplayIconType>(),
                hasChildNodes: item.HasChildNodes,
                isModified: item.IsModified,
                isValid: item.IsValid,
                isEditable: item.IsEditable,
                isForRefactoring: item.IsForRefactoring,
                isForDisplay: item.IsForDisplay,
                isHighlightable: item.IsHighlightable,
                isContainer: item.IsContainer,
                isModuleParameter: item.IsModuleParameter,
                controlPlaceholder: item.ContentPlaceholders.ConvertBetweenNamespace<
                    List<VENodeContentPlaceholder>, List<API.Common.VENodeContentPlaceholder>
                >(),
                url: item.Url,
                description: item.Description,
                itemType: item.ItemType.ConvertBetweenNamespace<
                    API.Common.VEItemType, API.Common.VEItemType
                >(),
                linkType: item.LinkType.ConvertBetweenNamespace<
                    VELinkType?, API.Common.VELinkType?
                >(),
                actionId: item.ActionId,
                nodeCOMValue: item.Value == null ? new NodeCOMValue() : new NodeCOMValue
                {
                    RawValue = item.Value.NodeComValue.RawValue,
                    MachineUserValue = item.Value.NodeComValue.MachineUserValue,
                    DisplayedValue = item.Value.NodeComValue.DisplayedValue,
                },
                valueTypeCOM: item.Value == null ? default : item.Value.ValueType,
                modifierTypes: item.ModifierTypes.ConvertBetweenNamespace<
                    List<VEModifierType?>, List<API.Common.VEModifierType?>
                >()
            );

            // Typed as the INodeCOM interface, so callers see only that contract and not the
            // concrete VENodeCOM.
            return nodeCOM;
        }

        #region Private betwen VEMacroStructure and Interop

        /// <summary>
        ///     Converts a macro treeview item into a COM one.
        /// </summary>
        /// <param name="item">Treeview item.</param>
        /// <param name="treeview">VE Treeview COM.</param>
        private static void FillCOMItemFromMacroItem(
            VEMacroTreeViewItem item,
            VETreeviewItem treeview
        )
        {
            // Only a VEModuleModifier contributes. A null modifier or any other modifier type
            // leaves ActionId and Purpose as the constructor set them.
            if (item.Modifier != null)
            {
                if (item.Modifier is VEModuleModifier moduleModifier)
                {
                    // ActionId is set before Purpose, and both come from the same modifier, so the
                    // two fields always describe one modifier.
                    treeview.ActionId = moduleModifier.ActionId;
                    treeview.Purpose = moduleModifier.Purpose;
                }
            }
        }

        /// <summary>
        ///     Converts a macro treeview item into a COM one.
        /// </summary>
        /// <param name="item">Treeview item.</param>
        /// <param name="treeview">VE Treeview COM.</param>
        private static void FillCOMItemFromMacroItem(VEMacroNode item, VENode treeview)
        {
            // A null Value leaves the target's Value as the constructor set it. Otherwise a new
            // VETyping is built from NodeComValue, so later changes to it do not affect the source
            // node.
            if (item.Value != null)
            {
                treeview.Value = new VETyping
                {
                    DisplayedValue = item.Value.NodeComValue.DisplayedValue,
                    MachineUserValue = item.Value.NodeComValue.MachineUserValue,
                    RawValue = item.Value.NodeComValue.RawValue
                };
            }

            if (item.Modifier != null)
            {
                if (item.Modifier is VEModuleModifier moduleModifier)
                {
                    // This overrides the ActionId passed to the constructor from item.ActionId
                    // whenever the node's modifier is a VEModuleModifier.
                    treeview.ActionId = moduleModifier.ActionId;
                    treeview.Purpose = moduleModifier.Purpose;
                }
            }
        }

        /// <summary>
        ///     Converts a macro treeview item into a COM one.
        /// </summary>
        /// <param name="item">Treeview item.</param>
        /// <param name="trace">VE Treeview COM.</param>
        private static void FillCOMItemFromMacroItem(VEMacroTrace item, VETraceCOM trace)
        {
            // Same null guard as the node overload: a trace without a Value keeps the
            // constructor's Value untouched.
            if (item.Value != null)
            {
                trace.Value = new VETyping
                {
                    DisplayedValue = item.Value.NodeComValue.DisplayedValue,
                    MachineUserValue = item.Value.NodeComValue.MachineUserValue,
                    RawValue = item.Value.NodeComValue.RawValue
                };
            }

            // Only a VEModuleModifier overrides the trace's ActionId, replacing the value given to
            // the constructor from trace.ActionId, and sets Purpose. Any other modifier type
            // leaves both as the constructor set them.
            if (item.Modifier != null)
            {
                if (item.Modifier is VEModuleModifier moduleModifier)
                {
                    trace.ActionId = moduleModifier.ActionId;
                    trace.Purpose = moduleModifier.Purpose;
                }
            }
        }

        #endregion

    }
}
