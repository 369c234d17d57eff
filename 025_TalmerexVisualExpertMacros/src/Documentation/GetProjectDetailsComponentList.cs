using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Documentation
{
    /// <summary>
    /// Builds the component summary rows for an overview page: one counted row per category of a
    /// client library or database schema.
    /// </summary>
    public class GetProjectDetailsComponentList : CommonMacroBase
    {
        public GetProjectDetailsComponentList()
            : base("PS_Doc_GetProjectDetailsComponentList",
                  VEMacroType.PS_Doc_GetProjectDetailsComponentList,
                  new VEItemType[] { VEItemType.PBLibrary, VEItemType.SQLDesignSpaceOverview }, null)
        {
            
        }

        protected override Bitmap InitImg()
        {
            return Img.Undefined;
        }

        /// <summary>
        /// The macro is never offered directly for an item; it is only run to fill the overview.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        /// <summary>
        /// Returns one row per category that has entries, with the count in Number and, for some
        /// rows, a text description.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> lst = new List<VEItemUI>();

            // One connection serves all queries of a branch, including the extra per-category
            // counts, and is disposed before the tab cleanup runs.
            using (SqlConnection conn = GetNewConnection())
            {
                // Any other item type falls through with the empty list created above.
                switch (veitem.Type)
                {
                    case VEItemType.PBLibrary:
                        {
                            lst = GetPBComponentList(conn, veitem);
                            break;
                        }
                    // Several design-space overview types share the schema summary because it
                    // gathers the types of all dialects and merges them per category.
                    case VEItemType.DataBaseSchema
                        :
                    case VEItemType.SQLDesignSpaceOverview
                        :
                    case VEItemType.PLSQLDesignSpaceOverview :
                    case VEItemType.DotNetDesignSpaceOverview :
                    {
                        lst = GetDatabaseSchemaComponentList(conn, veitem);
                        break;
                    }
                }
            }

            // Tabs are stripped from every description after both branches, so the overview shows
            // no tab characters regardless of source; this throws if any item has a null
            // DescriptionDisplay.
            lst.ForEach(X=>X.DescriptionDisplay = X.DescriptionDisplay.Replace("\t",""));

            return lst;
        }

        /// <summary>
        /// Merges dialect-specific counts into one row per category so a schema shows a single
        /// "Tables" figure and so on regardless of which database kind produced it.
        /// </summary>
        private List<VEItemUI> GetDatabaseSchemaComponentList(SqlConnection conn, VEItemUI veitem)
        {
            List<NumberRefVEItemType> lstVE = new List<NumberRefVEItemType>();
            List<VEItemType> lstVeItemType = new List<VEItemType>();

            lstVeItemType.AddRange(this.AllTableTypes());
            lstVeItemType.AddRange(this.AllViewTypes());
            lstVeItemType.AddRange(this.AllTriggersTypes());
            lstVeItemType.AddRange(this.AllSynonymTypes());
            lstVeItemType.Add(VEItemType.SQLSequence);
            lstVeItemType.Add(VEItemType.PLSQL_Sequence);
            lstVeItemType.Add(VEItemType.SQLPackage);
            lstVeItemType.Add(VEItemType.SQLFunction);
            lstVeItemType.Add(VEItemType.SQLScalarFunction);
            lstVeItemType.Add(VEItemType.UserDefinedType);
            lstVeItemType.Add(VEItemType.DOT_UserDefinedType);
            lstVeItemType.Add(VEItemType.SQLStoredProcedure);
            lstVeItemType.Add(VEItemType.PLSQL_StoreProc);
            lstVeItemType.Add(VEItemType.StoredProcedure);
            
            // Only the listed types are counted; a type missing from this list never reaches the
            // dictionary, even if a category check below looks for it, such as TABLE, View or
            // Trigger, which come only through the All...Types helpers.
            lstVE = this.GetVEItemTypeRef(conn, veitem, lstVeItemType);

            Dictionary<VEItemType, NumberRefVEItemType> dctrVeItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();

            // Dictionary.Add throws on a duplicate key, so this relies on GetVEItemTypeRef
            // returning at most one entry per type; two rows with the same Type would abort the
            // whole summary.
            lstVE.ForEach(X=> dctrVeItemTypes.Add(X.Type, X));

            List<NumberRefVEItemType> lstCategoryNumberVEItemTypes = new List<NumberRefVEItemType>();
            List<NumberRefVEItemType> lstCounterComponentsVEItemType = new List<NumberRefVEItemType>();
            
            // With no counts found at all, no category rows are built and an empty list is
            // returned.
            if (0 < dctrVeItemTypes.Count)
            {
                if (dctrVeItemTypes.ContainsKey(VEItemType.TABLE))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.TABLE]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.SQLTable))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.SQLTable]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.DOT_Table))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.DOT_Table]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.PLSQL_Table))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.PLSQL_Table]);

                if (0 < lstCategoryNumberVEItemTypes.Count)
                {
                    // The category total is the sum of every dialect-specific type found, for
                    // example 12 TABLE plus 30 SQLTable gives a single "Tables" row of 42.
                    // HierarchyId is taken from whichever type was added first, so the order of
                    // the checks above decides it.
                    NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.DatabaseTableCategory, VEDisplayIconType.DatabaseTableCategory, lstCategoryNumberVEItemTypes.Sum(X => X.Number)) { HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId};
                    numberVeItem.Name = "Tables";
                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                // The scratch list is cleared after each category so that one category's entries
                // never leak into the next sum.
                lstCategoryNumberVEItemTypes.Clear();

                if (dctrVeItemTypes.ContainsKey(VEItemType.View))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.View]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.SQLView))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.SQLView]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.PLSQL_View))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.PLSQL_View]);

                if (0 < lstCategoryNumberVEItemTypes.Count)
                {
                    NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.DatabaseViewCategory, VEDisplayIconType.DatabaseViewCategory, lstCategoryNumberVEItemTypes.Sum(X => X.Number)) { HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId };
                    numberVeItem.Name = "Views";
                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                lstCategoryNumberVEItemTypes.Clear();

                // Synonyms are only summarised for NativeDotNet sessions; in any other application
                // type synonym counts are fetched but never shown.
                if (this.Engine.VESession.ApplicationType == VEApplicationType.NativeDotNet)
                {
                    if (dctrVeItemTypes.ContainsKey(VEItemType.Synonym))
                        lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.Synonym]);
                    if (dctrVeItemTypes.ContainsKey(VEItemType.DOT_Synonym))
                        lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.DOT_Synonym]);

                    if (0 < lstCategoryNumberVEItemTypes.Count)
                    {
                        NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.SynonymsCategory, VEDisplayIconType.SynonymsCategory, lstCategoryNumberVEItemTypes.Sum(X => X.Number)) { HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId };
                        numberVeItem.Name = "Synonyms";
                        lstCounterComponentsVEItemType.Add(numberVeItem);
                    }

                    lstCategoryNumberVEItemTypes.Clear();
                }

                if (dctrVeItemTypes.ContainsKey(VEItemType.StoredProcedure))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.StoredProcedure]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.SQLStoredProcedure))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.SQLStoredProcedure]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.PLSQL_StoreProc))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.PLSQL_StoreProc]);

                if (0 < lstCategoryNumberVEItemTypes.Count)
                {
                    NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.DatabaseStoredProceduresCategory, VEDisplayIconType.DatabaseStoredProceduresCategory, lstCategoryNumberVEItemTypes.Sum(X => X.Number)) { HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId };
                    numberVeItem.Name = "Procedures";
                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                lstCategoryNumberVEItemTypes.Clear();

                if (dctrVeItemTypes.ContainsKey(VEItemType.SQLFunction))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.SQLFunction]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.SQLScalarFunction))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.SQLScalarFunction]);

                if (lstCategoryNumberVEItemTypes.Count > 0)
                {
                    NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.DatabaseFunctionsCategory, VEDisplayIconType.DatabaseFunctionsCategory, lstCategoryNumberVEItemTypes.Sum(X => X.Number));
                    numberVeItem.Name = "Functions";
                    numberVeItem.HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId;
                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                lstCategoryNumberVEItemTypes.Clear();

                // Packages have only one type here, so no summing is needed and the existing entry
                // is shown directly.
                if (dctrVeItemTypes.ContainsKey(VEItemType.SQLPackage))
                {
                    // This reuses the fetched entry rather than building a new one, so its Type
                    // and icon are overwritten in place; after this the dictionary still holds it
                    // under the SQLPackage key, but the object itself now reports PackageCategory.
                    NumberRefVEItemType numberVeItem = dctrVeItemTypes[VEItemType.SQLPackage];
                    numberVeItem.Name = "Packages";
                    numberVeItem.Type = VEItemType.PackageCategory;
                    numberVeItem.DisplayIcon = VEDisplayIconType.PackageCategory;

                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                if (dctrVeItemTypes.ContainsKey(VEItemType.Trigger))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.Trigger]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.SQLTrigger))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.SQLTrigger]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.PLSQL_Trigger))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.PLSQL_Trigger]);

                if (lstCategoryNumberVEItemTypes.Count > 0)
                {
                    NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.DatabaseTriggersCategory, VEDisplayIconType.DatabaseTriggersCategory, lstCategoryNumberVEItemTypes.Sum(X => X.Number));
                    numberVeItem.HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId;
                    numberVeItem.Name = "Triggers";
                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                lstCategoryNumberVEItemTypes.Clear();

                if (dctrVeItemTypes.ContainsKey(VEItemType.SQLSequence))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.SQLSequence]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.PLSQL_Sequence))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.PLSQL_Sequence]);
                if (0 < lstCategoryNumberVEItemTypes.Count)
                {
                    NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.SequencesCategory, VEDisplayIconType.SequencesCategory, lstCategoryNumberVEItemTypes.Sum(X => X.Number));
                    numberVeItem.HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId;
                    numberVeItem.Name = "Sequences";
                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                lstCategoryNumberVEItemTypes.Clear();

                if (dctrVeItemTypes.ContainsKey(VEItemType.UserDefinedType))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.UserDefinedType]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.DOT_UserDefinedType))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.DOT_UserDefinedType]);

                if (lstCategoryNumberVEItemTypes.Count > 0)
                {
                    // The merged row keeps the UserDefinedType item type itself and only its icon
                    // marks it as a category, unlike the other rows which use dedicated category
                    // types.
                    NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.UserDefinedType, VEDisplayIconType.UserTypeCategory, lstCategoryNumberVEItemTypes.Sum(X => X.Number));
                    numberVeItem.Name = "Types";
                    numberVeItem.HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId;
                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                lstCategoryNumberVEItemTypes.Clear();
            }

            // The order of the blocks above fixes the order of rows on the overview page.
            return new List<VEItemUI>(lstCounterComponentsVEItemType);
        }

        /// <summary>
        /// Relabels each fetched type count as its category row; item types are replaced by their
        /// category counterparts so the rows link to category views.
        /// </summary>
        private List<VEItemUI> GetPBComponentList(SqlConnection conn, VEItemUI veitem)
        {
            List<NumberRefVEItemType> lstVEItemType = new List<NumberRefVEItemType>();
            List<VEItemType> lstVeItemType = new List<VEItemType>();

            lstVeItemType.Add(VEItemType.PBLibraryCategory);
            lstVeItemType.Add(VEItemType.Application);
            lstVeItemType.Add(VEItemType.Function);
            lstVeItemType.Add(VEItemType.Menu);
            lstVeItemType.Add(VEItemType.Window);
            lstVeItemType.Add(VEItemType.Datawindow);
            lstVeItemType.Add(VEItemType.NonVisualObject);
            lstVeItemType.Add(VEItemType.Structure);
            lstVeItemType.Add(VEItemType.GlobalVariable);
            lstVeItemType.Add(VEItemType.GlobalFunction);

            lstVEItemType = this.GetVEItemTypeRef(conn, veitem, lstVeItemType);

            Dictionary<VEItemType, NumberRefVEItemType> veItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();

            // Add throws if the same type appears twice in the returned list, so each requested
            // type must come back at most once.
            lstVEItemType.ForEach(X => veItemTypes.Add(X.Type, X));

            List<VEItemUI> lst = new List<VEItemUI>();

            // When none of the requested types came back, the method returns an empty list rather
            // than a page of zero rows.
            var IsExistAtLeastOneComponent = veItemTypes.ContainsKey(VEItemType.PBLibraryCategory) ||
                                                veItemTypes.ContainsKey(VEItemType.Application) ||
                                                veItemTypes.ContainsKey(VEItemType.Datawindow) ||
                                                veItemTypes.ContainsKey(VEItemType.Structure) ||
                                                veItemTypes.ContainsKey(VEItemType.Menu) ||
                                                veItemTypes.ContainsKey(VEItemType.Window) ||
                                                veItemTypes.ContainsKey(VEItemType.Function) ||
                                                veItemTypes.ContainsKey(VEItemType.NonVisualObject) ||
                                                veItemTypes.ContainsKey(VEItemType.GlobalFunction) ||
                                                veItemTypes.ContainsKey(VEItemType.GlobalVariable);

            if (IsExistAtLeastOneComponent)
            {
                if(veItemTypes.ContainsKey(VEItemType.PBLibraryCategory))
                {
                    // The fetched entry is relabelled in place and added as is, so its count comes
                    // straight from GetVEItemTypeRef with no summing; the same pattern repeats for
                    // each PowerBuilder category below.
                    VEItemUI item = veItemTypes[VEItemType.PBLibraryCategory];
                    item.Name = "PBLs";
                    item.Type = VEItemType.PBLibraryCategory;
                    item.DisplayIcon = VEDisplayIconType.PBLibraryCategory;
                    lst.Add(item);
                }

                if (veItemTypes.ContainsKey(VEItemType.Window))
                {
                    VEItemUI item = veItemTypes[VEItemType.Window];
                    item.Name = "Windows";
                    item.Type = VEItemType.WindowCategory;
                    item.DisplayIcon = VEDisplayIconType.WindowCategory;
                    lst.Add(item);
                }

                if (veItemTypes.ContainsKey(VEItemType.NonVisualObject))
                {
                    VEItemUI item = veItemTypes[VEItemType.NonVisualObject];
                    // The description is overwritten with a separate count of items shown with the
                    // NVOFolder icon, so the text can differ from the Number that GetVEItemTypeRef
                    // returned for the type.
                    int count = this.GetVEItemListByTypeDisplayIcon(conn, veitem, VEItemType.NonVisualObject, VEDisplayIconType.NVOFolder).Count;
                    item.DescriptionDisplay = string.Format("{0} components", count);
                    item.Name = "User Objects";
                    item.Type = VEItemType.NonVisualObjectCategory;
                    item.DisplayIcon = VEDisplayIconType.NonVisualObjectCategory;
                    lst.Add(item);
                }

                if (veItemTypes.ContainsKey(VEItemType.Datawindow))
                {
                    VEItemUI item = veItemTypes[VEItemType.Datawindow];
                    item.Name = "Datawindows";
                    item.Type = VEItemType.DatawindowCategory;
                    item.DisplayIcon = VEDisplayIconType.DatawindowCategory;
                    lst.Add(item);
                }

                if (veItemTypes.ContainsKey(VEItemType.Menu))
                {
                    VEItemUI item = veItemTypes[VEItemType.Menu];
                    item.Name = "Menus";
                    item.Type = VEItemType.MenuCategory;
                    item.DisplayIcon = VEDisplayIconType.MenuCategory;
                    lst.Add(item);
                }

                if (veItemTypes.ContainsKey(VEItemType.Function))
                {
                    VEItemUI item = veItemTypes[VEItemType.Function];
                    item.Name = "Function Objects";
                    item.Type = VEItemType.FunctionCategory;
                    item.DisplayIcon = VEDisplayIconType.FunctionCategory;
                    lst.Add(item);
                }

                if (veItemTypes.ContainsKey(VEItemType.Structure))
                {
                    VEItemUI item = veItemTypes[VEItemType.Structure];
                    // As with user objects, the description counts only items with the
                    // StructureFolder icon, fetched by a second query on the same open connection.
                    int count = this.GetVEItemListByTypeDisplayIcon(conn, veitem, VEItemType.Structure, VEDisplayIconType.StructureFolder).Count;

                    item.DescriptionDisplay = string.Format("{0} components", count);
                    item.Name = "Structures";
                    item.Type = VEItemType.StructureCategory;
                    item.DisplayIcon = VEDisplayIconType.StructureCategory;
                    lst.Add(item);
                }

                if (veItemTypes.ContainsKey(VEItemType.Application))
                {
                    VEItemUI item = veItemTypes[VEItemType.Application];
                    item.Name = "Application Objects";
                    item.Type = VEItemType.ApplicationCategory;
                    item.DisplayIcon = VEDisplayIconType.ApplicationCategory;
                    lst.Add(item);
                }

                if (veItemTypes.ContainsKey(VEItemType.GlobalVariable))
                {
                    VEItemUI item = veItemTypes[VEItemType.GlobalVariable];
                    // The row appears only when a fresh query finds at least one global variable;
                    // a nonzero entry from GetVEItemTypeRef alone is not enough.
                    int count = this.GetGlobalVariables(conn, veitem).Count;

                    if(count > 0)
                    {
                        item.DescriptionDisplay = string.Format("{0} components", count);
                        item.Name = "Global Variables";
                        item.Type = VEItemType.GlobalVariablesCategory;
                        item.DisplayIcon = VEDisplayIconType.GlobalVariablesCategory;
                        lst.Add(item);
                    }

                    
                }
                if (veItemTypes.ContainsKey(VEItemType.GlobalFunction))
                {
                    VEItemUI item = veItemTypes[VEItemType.GlobalFunction];
                    // Likewise, global functions are listed only when the dedicated query returns
                    // at least one.
                    int count = this.GetGlobalFunctions(conn, veitem).Count;

                    if(count > 0)
                    {
                        item.DescriptionDisplay = string.Format("{0} components", count);
                        item.Name = "Global Functions";
                        item.Type = VEItemType.FunctionsFamily;
                        item.DisplayIcon = VEDisplayIconType.FunctionsFamily;
                        lst.Add(item);
                    }
                }
            }

            return lst;
        }
    }
}
