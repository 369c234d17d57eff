/*
 * Lists the events and functions of a PowerBuilder object, and optionally those it inherits from
 * its parent, according to the four switches of a MethodsEventsConfiguration. GetParentMembers
 * collects the parent members, which are kept as a flat list marked with a parent link. The
 * object's own members come from GetChildrenWithOverrideInfo and pass through
 * TransformListToHierarchy. Both sets are then merged and sorted by icon and name.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Windows;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public partial class GetMethodsEvents : VEPBMacroBase
    {
        /// <summary>
        /// No item types are passed to the base class; the CanSupportedVeItem override decides
        /// which items the macro applies to.
        /// </summary>
        public GetMethodsEvents()
            : base("PB_GetMethodsEvents", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }


        private MethodsEventsConfiguration _parameter;
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Component items qualify as well as items the base check accepts, but
            // NumberRefVEItemType group nodes never do.
            return (veItem.DisplayIcon == VEDisplayIconType.Component ||
                    base.CanSupportedVeItem(veItem)) &&
                    !(veItem is NumberRefVEItemType);
        }

        /// <inheritdoc />
        public override void InitDisplayMacro(List<VEItemUI> veItems)
        {
            // The macro runs by default only when every selected item is a user object that is not
            // shown as a component folder.
            this.IsDefaultExecution = veItems.All(X => X.Type == VEItemType.PBUserObject && X.DisplayIcon != VEDisplayIconType.ComponentFolder);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_definition;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {                        
            // This connection is disposed when the method ends, as in the other macros.
            using (SqlConnection cnx = this.GetNewConnection())
            {
            _parameter = (MethodsEventsConfiguration)Parameters;
            var parentResults = new List<VEItemUI>();


            // Parent members are queried only if a parent option is on; they get the Parent link
            // and no template option.
            if (_parameter.ShowParentEvents || _parameter.ShowParentFunctions)
            {
                this.CancelToken.ThrowIfCancellationRequested();
                GetParentMembers(cnx, veitem, parentResults);
                parentResults.ForEach(X => X.LinkType = LinkInfo.Parent);
                parentResults.ForEach(X => X.TemplateOption = VEItemTemplateOptions.None);
            }

            var objectEventsFunctionsResults = new List<VEItemUI>();
            var cachedMembers = new List<VEItemUI>();
            var objectResults = new List<VEItemUI>();
            // The object's own members are fetched once, and the function and event filters below
            // both draw from this list.
            if (_parameter.ShowObjectEvents || _parameter.ShowObjectFunctions)
            {
                this.CancelToken.ThrowIfCancellationRequested();
                cachedMembers = GetChildrenWithOverrideInfo(cnx, veitem, true);
            }

            if (_parameter.ShowObjectFunctions)
            {
                objectEventsFunctionsResults.AddRange(cachedMembers.FindAll(X => X.Type == VEItemType.Method || X.Type == VEItemType.LocalFunction));
            }
            if (_parameter.ShowParentFunctions)
            {
                // Parent functions and events go straight into the final list, while the object's
                // own members go into the list that is turned into a hierarchy.
                objectResults.AddRange(parentResults.FindAll(X => X.Type == VEItemType.Method || X.Type == VEItemType.LocalFunction));
            }
            if (_parameter.ShowObjectEvents)
            {
                objectEventsFunctionsResults.AddRange(cachedMembers.FindAll(X => X.Type == VEItemType.PBEvent));
            }
            if (_parameter.ShowParentEvents)
            {
                objectResults.AddRange(parentResults.FindAll(X => X.Type == VEItemType.PBEvent));
            }          
            // The hierarchy is built under veitem and appended after the parent items; the final
            // sort sets the order shown.
            objectResults.AddRange(this.TransformListToHierarchy(cnx, objectEventsFunctionsResults, veitem));
            objectResults.SortByDisplayIconAndName();

            return objectResults;
            }
        }

        public override bool CanGetVeItemContains(VEItemUI container)
        {
            // Returns true only for containers of type Function.
            if (container.Type == VEItemType.Function)
                return true;

            return false;
        }


        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
