/*
 * Assigns dotted FullName values to parsed PowerBuilder items and turns pipe-separated parser ids
 * into two-part names. For a DataWindow global component, names go top-down from the component
 * through every descendant. Otherwise each global declaration gets its name by walking up its
 * Parent links and prefixing each ancestor's name. Other public entry points build names from the
 * Container chain or over system-type trees, and the setters never overwrite an existing FullName.
 * VEPowerBuilderLinksSourceManager redirects links whose source is a variable to that variable's
 * parent and records the original sources so RevertSource can restore them.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2
{
    public class VEPowerBuilderItemFullNameProcessor
    {
        public const string Constant_Keyword = "Constant ";
        /// <summary>
        /// Stripped from the end of a parser-id token by RemoveTypeSuffixIfAny.
        /// </summary>
        private const string PBTYPE_SUFFIX = "&type";
        /// <summary>
        /// RemoveAccessModifierSuffixIfAny cuts a parser-id token at the first occurrence of this
        /// marker.
        /// </summary>
        private const string PBGlobalTYPE_SUFFIX = "#G";

        #region Public Methods
        public void SetFullName(PowerBuilderParserGlobalData result)
        {
            // A null result is ignored. The DataWindow case is chosen from the type of the global
            // component alone.
            if (result == null)
                return;

            ////if data window
            if (IsDataWindow(result))
            {
                SetFullNameForDataWindowAndChildrenAll(result);
            }
            else
            {
                foreach (VEPowerBuilderObjectItem item in result.GlobalDeclarations.Values)
                {
                    SetFullName(item);
                }
            }
        }

        //DW: Setting the parser id and full name the same way:
        private bool IsDataWindow(PowerBuilderParserGlobalData result)
        {
            return (result.GlobalComponent.Type == VEItemType.PBDataWindow);
        }

        //DW: Sets the parser id and the full name:
        public void SetFullNameForItemAndChildrenHierarchically(VEPowerBuilderItem item)
        {
            // The item is named before its children so each child can build on the parent's
            // FullName. Each child and its descendants are then named through the overload that
            // takes the parent item.
            string parentFullName = item.Parent == null ? null : item.Parent.FullName;
            SetDWItemFullName(item, parentFullName);

            foreach (VEParserItemBase child in item.Children.Values)
            {
                SetDWItemFullName(child, item);
            }
        }

        //DW: Sets the full name and the children names:
        private void SetFullNameForDataWindowAndChildrenAll(PowerBuilderParserGlobalData result)
        {
            SetFullNameForItemAndChildrenHierarchically(result.GlobalComponent);
        }

        //DW: Sets the datawindow parser id:
        private void SetDWItemFullName(VEParserItemBase item, VEParserItemBase parentItem)
        {
            // parentItem.FullName is a string, so this calls the string overload, and the parent
            // must already be named. Example: component "d_emp" with child "emp_id" gives
            // "d_emp.emp_id". Children are then handled depth-first.
            SetDWItemFullName(item, parentItem.FullName);

            foreach (VEParserItemBase child in item.Children.Values)
            {
                SetDWItemFullName(child, item);
            }
        }

        //DW: Sets the parser id:
        private void SetDWItemFullName(VEParserItemBase item, string parentFullName)
        {
            // An existing name is kept, but the caller still goes on to the item's children.
            if (item.FullName != null)
                return;
            if (parentFullName == null)
            {
                item.FullName = item.Name;
            }
            else
                item.FullName = parentFullName + "." + item.Name;
        }

        private void SetFullName(VEPowerBuilderObjectItem item)
        {
            // PBEvent items get no name here; every other type, including unlisted ones through
            // default, is named from its Parent chain.
            switch (item.Type)
            {
                case VEItemType.PBEvent:
                    break;

                case VEItemType.PBParameter:

                    SetParentFullName(item);
                    break;

                case VEItemType.PBFunction:
                    SetParentFullName(item);

                    break;

                case VEItemType.PBMethod:
                    SetParentFullName(item);

                    break;

                case VEItemType.PBVariable:
                    SetParentFullName(item);
                    break;

                default:
                    SetParentFullName(item);
                    break;
            }
        }

        private void SetParentFullName(VEPowerBuilderObjectItem item)
        {
            if (item.FullName != null) return;
            SetItemFullNameUsingParent(item);
        }

        /// <summary>
        /// Recurses up the Parent chain until it reaches the root or an ancestor that already has a
        /// name, filling each unnamed ancestor on the way. Example: parameter "al_row" under
        /// function "of_load" under "w_main", all unnamed, gives "w_main", "w_main.of_load" and
        /// "w_main.of_load.al_row".
        /// </summary>
        private string SetItemFullNameUsingParent(VEPowerBuilderItem item)
        {
            VEPowerBuilderItem parent = item.Parent;
            if (parent == null)
            {
                item.FullName = item.Name;
                return item.Name;
            }
            else if (parent.FullName != null)
            {
                item.FullName = parent.FullName + "." + item.Name;
                return item.FullName;
            }
            else
            {
                item.FullName = SetItemFullNameUsingParent(parent) + "." + item.Name;
                return item.FullName;
            }
        }

        #region TypeFullNameSetting
        #region SetTypeFullName
        public void SetTypeFullName(VEPowerBuilderObjectItem item)
        {
            if (item.FullName != null) return;
            SetItemFullName(item);
        }

        /// <summary>
        /// Same walk as SetItemFullNameUsingParent, but it follows Container links instead of
        /// Parent links.
        /// </summary>
        private string SetItemFullName(VEPowerBuilderItem item)
        {
            VEPowerBuilderItem container = item.Container;
            if (container == null)
            {
                item.FullName = item.Name;
                return item.Name;
            }
            else if (container.FullName != null)
            {
                item.FullName = container.FullName + "." + item.Name;
                return item.FullName;
            }
            else
            {
                item.FullName = SetItemFullName(container) + "." + item.Name;
                return item.FullName;
            }
        }
        #endregion
        #endregion

        #region SystemTypeFullNameSetting
        #region SetFullNameForSystemTypes
        public void SetFullNameForSystemTypes(VEPowerBuilderSystemType powerObject)
        {
            // Names the system type and its children first, then recurses into each child. A child
            // named by the first call is skipped later because its FullName is already set.
            SetFullNameForItemAndChildrenHierarchically(powerObject);

            foreach (VEPowerBuilderSystemType childBase in powerObject.Children.Values)
            {
                SetFullNameForSystemTypes(childBase);
            }
        }
        #endregion
        #endregion

        #region Migration V3
        /// <summary>
        /// Only the last two non-empty tokens are kept. Example: "a|w_main#G|cb_ok&amp;type" splits
        /// into three tokens, and "w_main#G" and "cb_ok&amp;type" become "w_main.cb_ok". An id with
        /// fewer than two non-empty tokens is returned unchanged.
        /// </summary>
        internal static string GetFullName(string parserId)
        {
            string[] tokens = parserId.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (tokens.Length < 2)
                return parserId;

            //Last typically contains the item and then the container/parent
            string leftName = tokens[tokens.Length - 2];
            string rightName = tokens[tokens.Length - 1];

            //Remove Type suffixes if any
            leftName = RemoveTypeSuffixIfAny(leftName);
            rightName = RemoveTypeSuffixIfAny(rightName);

            //Remove access modifiers suffixes if any
            leftName = RemoveAccessModifierSuffixIfAny(leftName);
            rightName = RemoveAccessModifierSuffixIfAny(rightName);

            //Return the two tokens with the dot:
            return leftName + "." + rightName;
        }

        private static string RemoveTypeSuffixIfAny(string typeName)
        {
            //Suffix is typically: &type instead if PBTYPE_SUFFIX has been initialized with this string
            if (typeName.EndsWith(PBTYPE_SUFFIX))
            {
                int newLength = typeName.Length - PBTYPE_SUFFIX.Length;
                // A token that is exactly "&type" would become empty, so it is kept as it is.
                if (newLength>0)
                    typeName = typeName.Substring(0, newLength);
            }
            return typeName;
        }

        private static string RemoveAccessModifierSuffixIfAny(string typeName)
        {
            //Suffix is typically: #G instead if PBGlobalTYPE_SUFFIX has been initialized with this string
            int position = typeName.IndexOf(PBGlobalTYPE_SUFFIX);
            // The cut is at the first "#G" anywhere in the token, not only at its end:
            // "w_main#G_x" becomes "w_main".
            if (position > -1)
            {
                typeName = typeName.Substring(0, position);
            }
            return typeName;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Holds the original sources of links whose source was replaced, so they can be written back
    /// after processing.
    /// </summary>
    public class VEPowerBuilderLinksSourceManager
    {
        /// <summary>
        /// Records in the order they were made; Clear drops them without restoring any link.
        /// </summary>
        public List<LinkSourceInfo> Data { get; set; }

        public VEPowerBuilderLinksSourceManager()
        {
            this.Data = new List<LinkSourceInfo>();
        }

        public void Clear()
        {
            this.Data.Clear();
        }

        public void ChangeSource(List<VEPowerBuilderLink> links)
        {
            if (links == null)
                return;

            // Only links whose source is a variable are considered; each one whose source is a
            // VEPowerBuilderObjectItem with a non-null Parent gets that parent as its new source.
            List<VEPowerBuilderLink> newLinkerSource = links.Where(l => l.Source.Type == VEItemType.PBVariable).ToList();
            foreach (VEPowerBuilderLink link in newLinkerSource)
            {
                VEParserItemBase newSource = GetValidSource(link);
                if (newSource != null)
                {
                    // The original source is recorded before it is overwritten so RevertSource can
                    // put it back.
                    this.Data.Add(new LinkSourceInfo(link, link.Source));
                    link.Source = newSource;
                }
            }
        }

        public void RevertSource()
        {
            // Records are applied in the order they were made and are not removed, so calling this
            // again writes the same sources again. If one link was changed twice, the later record
            // is applied last and leaves its earlier replacement in place.
            foreach (LinkSourceInfo linkSourceInfo in this.Data)
            {
                linkSourceInfo.SetSource();
            }
        }

        private VEParserItemBase GetValidSource(VEPowerBuilderLink link)
        {
            if (link.Source == null) return null;
            VEPowerBuilderObjectItem source = link.Source as VEPowerBuilderObjectItem;
            if (source == null) return null;
            return source.Parent;
        }

        #region Nested type: LinkSourceInfo

        /// <summary>
        /// Pairs a link with the source it had before ChangeSource; SetSource writes that source
        /// back onto the link.
        /// </summary>
        public class LinkSourceInfo
        {
            public VEPowerBuilderLink Link { get; set; }
            public VEParserItemBase Source { get; set; }

            public LinkSourceInfo(VEPowerBuilderLink link, VEParserItemBase source)
            {
                this.Link = link;
                this.Source = source;
            }

            public void SetSource()
            {
                this.Link.Source = this.Source;
            }
        }

        #endregion
    }
}
