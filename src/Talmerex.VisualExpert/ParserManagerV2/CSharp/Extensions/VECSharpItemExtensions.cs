/*
 * Extension helpers that stamp two kinds of identifiers onto parser item trees and clear their
 * attributes and links. A hierarchy id is a slash-terminated path of child positions, and a parser
 * id is a pipe-joined chain of names. The recursive variants walk Children.Values depth-first and
 * build each child's id from its parent's current id, so a parent's own id must be set before its
 * children are processed. A separate check classifies which C# item types count as containers.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Extensions
{
    public static class VECSharpItemExtensions
    {
        /// <summary>
        /// Separator placed between the segments of a parser id.
        /// </summary>
        public const char PIPECHAR = '|';
        public const string ROOTID = "/";
        /// <summary>
        /// Appends the position and a trailing slash to the parent's id: parent "/3/" with index 1
        /// gives "/3/1/". The result is the same as the private CreateHierarchyId.
        /// </summary>
        public static void CreateHierarchyIdForAssemblyItem(this VEParserItemBase item, string parentHierarchyId, int index)
        {
            item.HierarchyId = parentHierarchyId + index.ToString() + "/";
        }


        private static void CreateHierarchyId(this VEParserItemBase item, string parentHierarchyId, int index)
        {
            item.HierarchyId = parentHierarchyId + index.ToString() + "/";
        }

        /// <summary>
        /// Uses the parent's current child count as the index, so an item numbered before it is
        /// added to Children gets the next free position: a parent "/0/" holding 2 children gives
        /// "/0/2/".
        /// </summary>
        public static void CreateHierarchyId(this VEParserItemBase item, VEParserItemBase parentItem)
        {
            item.CreateHierarchyId(parentItem.HierarchyId, parentItem.Children.Count);
        }


        /// <summary>
        /// Positions follow the enumeration order of Children.Values: root "/" with three children
        /// yields "/0/", "/1/" and "/2/", and the first child's own children become "/0/0/" and so
        /// on. A child's id is set before recursing because its children build on it.
        /// </summary>
        public static void CreateAllChildrenHierarchy(this VEParserItemBase item)
        {
            if (item.Children == null || item.Children.Count == 0)
                return;

            int index = 0;
            foreach (var child in item.Children.Values)
            {
                child.CreateHierarchyId(item.HierarchyId, index);
                child.CreateAllChildrenHierarchy();
                index++;
            }
        }

        /// <summary>
        /// Parent id "A" and FullName "N.C" give "A|N.C".
        /// </summary>
        public static void CreateItemParserID(this VEParserItemBase item, string parentParserID)
        {
            item.ParserId = parentParserID + VECSharpItemExtensions.PIPECHAR + item.FullName;
        }

        public static void CreateItemParserID(this VEParserItemBase item, string parentParserID, string name)
        {
            item.ParserId = parentParserID + VECSharpItemExtensions.PIPECHAR + name;
        }

        /// <summary>
        /// Uses OnlyName in place of FullName as the last segment.
        /// </summary>
        public static void CreateItemParserIDFromOnlyName(this VECSharpItem item, string parentParserID)
        {
            item.CreateItemParserID(parentParserID, item.OnlyName);
        }


        public static void CreateAllChildrenParserID(this VEParserItemBase item)
        {
            if (item.Children == null || item.Children.Count == 0)
                return;

            foreach (var child in item.Children.Values)
            {
                // Each child's id is built from this item's id.
                child.CreateItemParserID(item.ParserId);
                child.CreateAllChildrenParserID();
            }
        }

        /// <summary>
        /// The hierarchy id is always set, but the parser id is set only when Parent is non-null.
        /// It reads the parent's ParserId as it currently stands, so the parent must already be
        /// stamped.
        /// </summary>
        public static void CreateItemsHierarchyIdAndParserId(this VECSharpItem item, string parentHierarchyId, int index)
        {
            item.CreateHierarchyIdForAssemblyItem(parentHierarchyId, index);

            VECSharpItem parent = item.Parent;
            if (parent != null)
                item.CreateItemParserIDFromOnlyName(parent.ParserId);
        }



        /// <summary>
        /// Same depth-first numbering as CreateAllChildrenHierarchy, but stamps both ids on each
        /// child, which is cast to VECSharpItem.
        /// </summary>
        public static void CreateAllChildrenHierarchyIdAndParserId(this VECSharpItem item)
        {
            if (item.HasChild() == false)
                return;

            int index = 0;
            foreach (var child in item.Children.Values)
            {
                VECSharpItem csharpChild = child as VECSharpItem;

                csharpChild.CreateItemsHierarchyIdAndParserId(item.HierarchyId, index);
                csharpChild.CreateAllChildrenHierarchyIdAndParserId();

                index++;
            }
        }


        /// <summary>
        /// Clears the collection in place, leaving an empty list rather than null.
        /// </summary>
        public static void RemoveAttributes(this VECSharpItem item)
        {
            if (item.HasAttribute())
                item.Attributes.Clear();
        }

        public static void RemoveLinks(this VECSharpItem item)
        {
            if (item.HasLink())
                item.Links.Clear();
        }

        public static void RemoveAttributesAndLinks(this VECSharpItem item)
        {
            item.RemoveAttributes();
            item.RemoveLinks();
        }
        /// <summary>
        /// Clears descendants only; the item's own attributes and links are kept.
        /// </summary>
        public static void RemoveAllChildrenAttributesAndLinks(this VECSharpItem item)
        {
            if (item.HasChild() == false)
                return;

            foreach (var child in item.Children.Values)
            {
                var csharpChild = child as VECSharpItem;
                csharpChild.RemoveAttributesAndLinks();
                csharpChild.RemoveAllChildrenAttributesAndLinks();
            }
        }
        public static void RemoveAllChildrenLinks(this VECSharpItem item)
        {
            if (item.HasChild() == false)
                return;

            foreach (var child in item.Children.Values)
            {
                var csharpChild = child as VECSharpItem;
                csharpChild.RemoveLinks();
                csharpChild.RemoveAllChildrenLinks();
            }
        }

        /// <summary>
        /// True for ten kinds: namespaces, type declarations (class, interface, struct and both
        /// record kinds) and callable bodies (method, constructor, destructor, local function).
        /// Every other type gives false.
        /// </summary>
        public static bool IsValidContainerItem(this VECSharpItem item)
        {
            switch (item.Type)
            {
                case VEItemType.CS_Namespace:
                case VEItemType.CS_Class:
                case VEItemType.CS_Interface:
                case VEItemType.CS_Struct:
                case VEItemType.CSharpRecord:
                case VEItemType.CSharpRecordClass:
                case VEItemType.CS_Method:
                case VEItemType.CS_Constructor:
                case VEItemType.CSharpDestructor:
                case VEItemType.CSharpLocalFunction:
                    return true;
                default:
                    return false;
            }
        }
    }
}
