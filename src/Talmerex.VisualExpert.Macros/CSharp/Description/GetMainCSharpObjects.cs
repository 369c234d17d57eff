/*
 * Builds the top-level grouping nodes for the MainCSharpObject root: Namespace, Class, Method,
 * Interface and Object. It asks GetVEItemTypeRef for NumberRefVEItemType entries of five object
 * types and indexes them by Type in a dictionary. For each type found, it relabels the entry,
 * switches its Type and icon to a grouping variant, and appends it in a fixed order. A type absent
 * from the query result yields no node, so the list can hold zero to five items. The new Type
 * values decide which follow-up macros apply, for example GetNamespacesByFilter on NamespaceMain
 * and GetMethodsByFilter on MethodMain.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    /// <summary>
    /// Macro GetMainCSharpObjects : 
    /// + Get all main objects matching with the in parameter objecttype
    /// </summary>
    public class GetMainCSharpObjects : CommonMacroBase
    {
        public GetMainCSharpObjects()
            : base("CS_GetMainCSharpObjects", VEMacroType.Description,
                   new VEItemType[]
                       {
                           VEItemType.MainCSharpObject
                       }, null)
        {
            // Priority value passed to the macro framework; 120 and 121 are used by the filter
            // macros.
            Priority = 130;
        }

        /// <summary>
        /// Init the image of the macro
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        #region IVEMacro implement methods

        /// <summary>
        /// process veitem
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var resultList = new List<VEItemUI>();
            var listAssignmentRefLanguageVEItemType = new List<NumberRefVEItemType>();

            using (SqlConnection connection = GetNewConnection())
            {
                // The order of this list does not set the output order; the if-blocks below do.
                var listObjectType = new List<VEItemType>();
                listObjectType.Add(VEItemType.NameSpace);
                listObjectType.Add(VEItemType.Class);
                listObjectType.Add(VEItemType.Method);
                listObjectType.Add(VEItemType.CS_Interface);
                listObjectType.Add(VEItemType.Object);

                CancelToken.ThrowIfCancellationRequested();
                // Returns the NumberRefVEItemType entries for the requested types; their Type
                // property is the key for the dictionary below.
                listAssignmentRefLanguageVEItemType = this.GetVEItemTypeRef(connection, veitem, listObjectType);
                var veItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();

                // Each Type may appear at most once in the query result; a second entry with the
                // same Type makes Dictionary.Add throw ArgumentException.
                listAssignmentRefLanguageVEItemType.ForEach(X => veItemTypes.Add(X.Type, X));
                CancelToken.ThrowIfCancellationRequested();

                // Each block changes the queried object in place, setting Name, Type and
                // DisplayIcon, and adds that same object to the result. The returned items are
                // therefore the query's own instances, relabeled.
                if (veItemTypes.ContainsKey(VEItemType.NameSpace))
                {
                    var assignmentRefType = veItemTypes[VEItemType.NameSpace];
                    assignmentRefType.Name = "Namespace";
                    // NamespaceMain is the item type GetNamespacesByFilter registers for, so that
                    // filter becomes available on this node.
                    assignmentRefType.Type = VEItemType.NamespaceMain;
                    assignmentRefType.DisplayIcon = VEDisplayIconType.NamespaceMain;
                    resultList.Add(assignmentRefType);
                }

                if (veItemTypes.ContainsKey(VEItemType.Class))
                {
                    var assignmentRefType = veItemTypes[VEItemType.Class];
                    assignmentRefType.Name = "Class";
                    // ClassMain replaces Class, so macros that check Type see the grouping variant
                    // rather than a class.
                    assignmentRefType.Type = VEItemType.ClassMain;
                    assignmentRefType.DisplayIcon = VEDisplayIconType.ClassMain;
                    resultList.Add(assignmentRefType);
                }

                if (veItemTypes.ContainsKey(VEItemType.Method))
                {
                    var assignmentRefType = veItemTypes[VEItemType.Method];
                    assignmentRefType.Name = "Method";
                    // MethodMain is the item type GetMethodsByFilter registers for.
                    assignmentRefType.Type = VEItemType.MethodMain;
                    assignmentRefType.DisplayIcon = VEDisplayIconType.MethodMain;
                    resultList.Add(assignmentRefType);
                }

                if (veItemTypes.ContainsKey(VEItemType.CS_Interface))
                {
                    var assignmentRefType = veItemTypes[VEItemType.CS_Interface];
                    assignmentRefType.Name = "Interface";
                    // Unlike the other four, this node keeps CS_Interface as its Type; only the
                    // icon marks it as a grouping node.
                    assignmentRefType.Type = VEItemType.CS_Interface;
                    assignmentRefType.DisplayIcon = VEDisplayIconType.InterfaceMain;
                    resultList.Add(assignmentRefType);
                }

                if (veItemTypes.ContainsKey(VEItemType.Object))
                {
                    var assignmentRefType = veItemTypes[VEItemType.Object];
                    assignmentRefType.Name = "Object";
                    assignmentRefType.Type = VEItemType.ObjectMain;
                    // ObjectMain replaces Object, with a matching grouping icon.
                    assignmentRefType.DisplayIcon = VEDisplayIconType.ObjectMain;
                    resultList.Add(assignmentRefType);
                }
            }
            // Empty when the query returns none of the five types.
            return resultList;
        }

        /// <summary>
        /// Can supported vename object
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Replaces the base check entirely: the item's Type alone decides, and the
            // NumberRefVEItemType exclusion used by sibling macros is not applied.
            return veItem.Type == VEItemType.MainCSharpObject;
        }

        /// <summary>
        /// Processing
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
