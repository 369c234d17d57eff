/*
 * Builds the top-level folder view of a PowerBuilder analysis. It asks for one count/reference
 * node per main object type, then relabels each returned node into a display folder with a name, a
 * type and an icon. The User Object and Structure folders also get a component count from extra
 * queries on the same connection. Every query runs inside one using block, so the connection stays
 * open until the list is returned.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.PowerBuilder
{
    public class GetPowerBuilderRoot : CommonMacroBase
    {
        /// <summary>
        /// The macro is registered under the name "PB_GetPowerBuilderRoot" as a PowerBuilder macro,
        /// with an empty item-type array and a null final argument.
        /// </summary>
        public GetPowerBuilderRoot()
            : base("PB_GetPowerBuilderRoot", VEMacroType.PowerBuilder, new VEItemType[] { }, null)
        {
            // Priority 1, running on the root, and being hidden when it finds nothing make this
            // the macro that fills the root node, and it disappears when no PowerBuilder objects
            // exist.
            this.Priority = 1;
            this.CanExecuteOnTheRoot = true;
            this.ShowIfEmptyResult = false;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<NumberRefVEItemType> veItemTypeRefs = new List<NumberRefVEItemType>();

            using (SqlConnection conn = GetNewConnection())
            {
                // Exactly eight types are requested. Any type that has no data simply has no entry
                // in the returned list.
                List<VEItemType> veItemTypesList = new List<VEItemType>();
                veItemTypesList.Add(VEItemType.PBProject);
                veItemTypesList.Add(VEItemType.PBPbl);
                veItemTypesList.Add(VEItemType.PBApplicationObject);
                veItemTypesList.Add(VEItemType.PBMenu);
                veItemTypesList.Add(VEItemType.PBWindow);
                veItemTypesList.Add(VEItemType.PBDataWindow);
                veItemTypesList.Add(VEItemType.PBUserObject);
                veItemTypesList.Add(VEItemType.PBStructure);
                // GetVEItemTypeRef returns one NumberRefVEItemType per type found, and those nodes
                // are reused as the folder nodes below.
                veItemTypeRefs = this.GetVEItemTypeRef(conn, veitem, veItemTypesList);

                Dictionary<VEItemType, NumberRefVEItemType> veItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();
                // The nodes are keyed by their Type. Dictionary.Add throws ArgumentException if
                // two returned nodes share a type.
                veItemTypeRefs.ForEach(X => veItemTypes.Add(X.Type, X));

                List<VEItemUI> veItemTypeList = new List<VEItemUI>();
                // This is true as soon as any of the eight types is present. When none is present,
                // the method returns an empty list.
                bool veItemTypesKeyExist = veItemTypes.ContainsKey(VEItemType.PBPbl)
                    || veItemTypes.ContainsKey(VEItemType.PBDataWindow)
                    || veItemTypes.ContainsKey(VEItemType.PBStructure)
                    || veItemTypes.ContainsKey(VEItemType.PBUserObject)
                    || veItemTypes.ContainsKey(VEItemType.PBMenu)
                    || veItemTypes.ContainsKey(VEItemType.PBProject)
                    || veItemTypes.ContainsKey(VEItemType.PBApplicationObject)
                    || veItemTypes.ContainsKey(VEItemType.PBWindow);
                if (veItemTypesKeyExist)
                {
                    // Folders are shifted one level from the type they were queried for. For
                    // example, the PBProject node becomes the "PBL" folder typed PBPbl, and the
                    // PBPbl node becomes "Application Object". The order of these blocks fixes the
                    // display order.
                    if (veItemTypes.ContainsKey(VEItemType.PBProject))
                    {
                        // Folder PowerBuilder .Library
                        VEItemUI veItemUI = veItemTypes[VEItemType.PBProject];
                        veItemUI.Name = "PBL";
                        veItemUI.Type = VEItemType.PBPbl;
                        veItemUI.DisplayIcon = VEDisplayIconType.PBLibrary;
                        veItemTypeList.Add(veItemUI);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.PBPbl))
                    {
                        // Folder Application Objects
                        VEItemUI veItemUI = veItemTypes[VEItemType.PBPbl];
                        veItemUI.Name = "Application Object";
                        veItemUI.Type = VEItemType.PBApplicationObject;
                        veItemUI.DisplayIcon = VEDisplayIconType.PBApplicationObject;
                        veItemTypeList.Add(veItemUI);
                    }

                    // The PBApplicationObject node is shown as the Functions folder with type
                    // PBFunctionObject. GetDisplayIconTypeId in VEPBMacroBaseExt maps these
                    // relabelled types back to the queried ones.
                    if (veItemTypes.ContainsKey(VEItemType.PBApplicationObject))
                    {
                        // Folder Functions
                        VEItemUI veItemUI = veItemTypes[VEItemType.PBApplicationObject];
                        veItemUI.Name = "Functions objects";
                        veItemUI.Type = VEItemType.PBFunctionObject;
                        veItemUI.DisplayIcon = VEDisplayIconType.PBFunctionObject;
                        veItemTypeList.Add(veItemUI);
                    }

                    // Menu, Windows and DataWindows keep their queried type and only get a display
                    // name and an icon. The DataWindows folder uses the root DataWindow icon.
                    if (veItemTypes.ContainsKey(VEItemType.PBMenu))
                    {
                        // Folder Menu
                        VEItemUI veItemUI = veItemTypes[VEItemType.PBMenu];
                        veItemUI.Name = "Menu";
                        veItemUI.Type = VEItemType.PBMenu;
                        veItemUI.DisplayIcon = VEDisplayIconType.PBMenu;
                        veItemTypeList.Add(veItemUI);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.PBWindow))
                    {
                        // Folder Windows
                        VEItemUI veItemUI = veItemTypes[VEItemType.PBWindow];
                        veItemUI.Name = "Windows";
                        veItemUI.Type = VEItemType.PBWindow;
                        veItemUI.DisplayIcon = VEDisplayIconType.PBWindow;
                        veItemTypeList.Add(veItemUI);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.PBDataWindow))
                    {
                        // Folder DataWindows
                        VEItemUI veItemUI = veItemTypes[VEItemType.PBDataWindow];
                        veItemUI.Name = "DataWindows";
                        veItemUI.Type = VEItemType.PBDataWindow;
                        veItemUI.DisplayIcon = VEDisplayIconType.PBRootDataWindow;
                        veItemTypeList.Add(veItemUI);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.PBUserObject))
                    {
                        // Folder User Objects
                        VEItemUI veItemUI = veItemTypes[VEItemType.PBUserObject];
                        // The count covers only User Objects whose display icon is
                        // PBUserObjectGlobalImageInString. This costs one extra query on the open
                        // connection.
                        int iconNumber = this.GetVEItemListByTypeDisplayIcon(conn, veitem, VEItemType.PBUserObject, VEDisplayIconType.PBUserObjectGlobalImageInString).Count;
                        // The text is the count, a tab and "components", so 5 matching items
                        // display as "5\t components".
                        veItemUI.DescriptionDisplay = $"{iconNumber}\t components";
                        veItemUI.Name = "UserObject";
                        // The folder is retyped as PBObjectCustomVisualType. GetDisplayIconTypeId
                        // maps this type to the User Object ids.
                        veItemUI.Type = VEItemType.PBObjectCustomVisualType;
                        veItemUI.DisplayIcon = VEDisplayIconType.PBUserObject;
                        veItemTypeList.Add(veItemUI);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.PBStructure))
                    {
                        // Folder Structure
                        VEItemUI veItemUI = veItemTypes[VEItemType.PBStructure];
                        // Structures are counted the same way, limited to items whose display icon
                        // is PBStructureGlobalImageInString.
                        int iconNumber = this.GetVEItemListByTypeDisplayIcon(conn, veitem, VEItemType.PBStructure, VEDisplayIconType.PBStructureGlobalImageInString).Count;
                        veItemUI.DescriptionDisplay = $"{iconNumber}\t components";
                        veItemUI.Name = "Structures";
                        veItemUI.Type = VEItemType.PBStructure;
                        veItemUI.DisplayIcon = VEDisplayIconType.PBStructure;
                        veItemTypeList.Add(veItemUI);
                    }
                }
                // The list holds from zero to eight folders, one for each type the query returned.
                return veItemTypeList;
            }
        }

        /// <summary>
        /// The root macro uses the search image as its icon.
        /// </summary>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_search;
        }
    }
}
