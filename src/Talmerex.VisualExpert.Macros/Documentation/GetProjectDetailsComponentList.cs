/*
 * Builds the summary rows for a project-details documentation macro, with one count row per
 * component category found under a PowerBuilder library item or a database schema overview item.
 * GetResultCore opens one SQL connection and picks a builder by the incoming item's Type. Every
 * count query a builder makes runs on that connection before it is disposed. Both builders get
 * per-type counts from GetVEItemTypeRef, key them by Type in a dictionary, and emit category rows
 * in a fixed order. The database builder creates new rows with summed counts, while the
 * PowerBuilder builder relabels the fetched rows in place; tabs are stripped from every row's
 * description at the end.
 */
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
    /// Documentation macro that turns per-type component counts into labelled category rows; all
    /// work happens per call, and the class keeps no state of its own.
    /// </summary>
    public class GetProjectDetailsComponentList : CommonMacroBase
    {
        /// <summary>
        /// Registers the macro name, the Documentation macro type and the two item types PBPbl and
        /// SQLDesignSpaceOverview with the base class.
        /// </summary>
        public GetProjectDetailsComponentList()
            : base("PS_Doc_GetProjectDetailsComponentList",
                  VEMacroType.Documentation,
                  new VEItemType[] { VEItemType.PBPbl, VEItemType.SQLDesignSpaceOverview }, null)
        {
            
        }

        /// <summary>
        /// Supplies the macro's image, which is always the shared Img.Undefined bitmap.
        /// </summary>
        protected override Bitmap InitImg()
        {
            return Img.Undefined;
        }

        /// <summary>
        /// Returns false whatever item is passed; the argument is never read.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        /// <summary>
        /// Produces the category rows for one item. An item whose Type matches none of the switch
        /// cases gets an empty list, not null.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> lst = new List<VEItemUI>();

            // One connection serves every query made by the chosen builder, including the extra
            // count queries in the PowerBuilder path, and it is disposed before the tab cleanup
            // runs.
            using (SqlConnection conn = GetNewConnection())
            {
                switch (veitem.Type)
                {
                    case VEItemType.PBPbl:
                        {
                            lst = GetPBComponentList(conn, veitem);
                            break;
                        }
                    // These five item types all share the database schema builder, so a schema
                    // node and every design-space overview produce the same category layout.
                    case VEItemType.PL_Schema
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

            // Runs after the connection is closed. It removes every tab character from each row's
            // DescriptionDisplay, so text such as "12\tcomponents" becomes "12components".
            lst.ForEach(X=>X.DescriptionDisplay = X.DescriptionDisplay.Replace("\t",""));

            return lst;
        }

        /// <summary>
        /// Asks for counts of every database object type of interest, then folds related types into
        /// one row per category: Tables, Views, Synonyms (only in native .NET sessions),
        /// Procedures, Functions, Packages, Triggers, Sequences and Types, in that order. A
        /// category with none of its source types in the result gets no row.
        /// </summary>
        private List<VEItemUI> GetDatabaseSchemaComponentList(SqlConnection conn, VEItemUI veitem)
        {
            List<NumberRefVEItemType> lstVE = new List<NumberRefVEItemType>();
            List<VEItemType> lstVeItemType = new List<VEItemType>();

            // The All*Types helpers contribute whole families of table, view, trigger and synonym
            // types, so every dialect's variant is included in the single count query.
            lstVeItemType.AddRange(this.AllTableTypes());
            lstVeItemType.AddRange(this.AllViewTypes());
            lstVeItemType.AddRange(this.AllTriggersTypes());
            lstVeItemType.AddRange(this.AllSynonymTypes());
            lstVeItemType.Add(VEItemType.TS_Sequence);
            lstVeItemType.Add(VEItemType.PL_Sequence);
            lstVeItemType.Add(VEItemType.Package);
            lstVeItemType.Add(VEItemType.TS_Function);
            lstVeItemType.Add(VEItemType.SQLScalarFunction);
            lstVeItemType.Add(VEItemType.UserDefinedType);
            lstVeItemType.Add(VEItemType.DOT_UserDefinedType);
            lstVeItemType.Add(VEItemType.StoredProcedure);
            lstVeItemType.Add(VEItemType.PL_Procedure);
            lstVeItemType.Add(VEItemType.StoredProcedure);
            
            // Returns one NumberRefVEItemType per type that has results, each carrying a Number
            // count, a Type and a HierarchyId.
            lstVE = this.GetVEItemTypeRef(conn, veitem, lstVeItemType);

            // Keying by Type gives the lookups below constant time; Dictionary.Add throws if two
            // returned entries share a Type.
            Dictionary<VEItemType, NumberRefVEItemType> dctrVeItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();

            // Fills the lookup, one entry per returned Type.
            lstVE.ForEach(X=> dctrVeItemTypes.Add(X.Type, X));

            List<NumberRefVEItemType> lstCategoryNumberVEItemTypes = new List<NumberRefVEItemType>();
            List<NumberRefVEItemType> lstCounterComponentsVEItemType = new List<NumberRefVEItemType>();
            
            // With no counts at all the method skips every category and returns an empty list.
            if (0 < dctrVeItemTypes.Count)
            {
                if (dctrVeItemTypes.ContainsKey(VEItemType.Table))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.Table]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.Table))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.Table]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.DOT_Table))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.DOT_Table]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.PL_Table))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.PL_Table]);

                // The category row's count is the sum of the Number values collected in the list.
                // It is created as a new object, so the fetched entries keep their own Type and
                // icon.
                if (0 < lstCategoryNumberVEItemTypes.Count)
                {
                    // The HierarchyId is copied from the first collected entry, so the category
                    // row points at the hierarchy of whichever source type was added first.
                    NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.DatabaseTableCategory, VEDisplayIconType.DatabaseTableCategory, lstCategoryNumberVEItemTypes.Sum(X => X.Number)) { HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId};
                    numberVeItem.Name = "Tables";
                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                // The same list is reused for each category, so it must be cleared between groups
                // or counts would carry over into the next sum.
                lstCategoryNumberVEItemTypes.Clear();

                if (dctrVeItemTypes.ContainsKey(VEItemType.View))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.View]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.View))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.View]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.PlsqlView))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.PlsqlView]);

                if (0 < lstCategoryNumberVEItemTypes.Count)
                {
                    NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.DatabaseViewCategory, VEDisplayIconType.DatabaseViewCategory, lstCategoryNumberVEItemTypes.Sum(X => X.Number)) { HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId };
                    numberVeItem.Name = "Views";
                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                lstCategoryNumberVEItemTypes.Clear();

                // Synonym rows are built only when the session's application type is NativeDotNet;
                // in any other session the synonym counts are fetched but not shown.
                if (this.Engine.VESession.ApplicationType == VEApplicationType.NativeDotNet)
                {
                    if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Synonym))
                        lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.TS_Synonym]);
                    if (dctrVeItemTypes.ContainsKey(VEItemType.DOT_Synonym))
                        lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.DOT_Synonym]);

                    if (0 < lstCategoryNumberVEItemTypes.Count)
                    {
                        NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.TSRootSynonym, VEDisplayIconType.TSRootSynonym, lstCategoryNumberVEItemTypes.Sum(X => X.Number)) { HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId };
                        numberVeItem.Name = "Synonyms";
                        lstCounterComponentsVEItemType.Add(numberVeItem);
                    }

                    lstCategoryNumberVEItemTypes.Clear();
                }

                if (dctrVeItemTypes.ContainsKey(VEItemType.StoredProcedure))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.StoredProcedure]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.StoredProcedure))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.StoredProcedure]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.PL_Procedure))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.PL_Procedure]);

                if (0 < lstCategoryNumberVEItemTypes.Count)
                {
                    NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.DatabaseStoredProceduresCategory, VEDisplayIconType.DatabaseStoredProceduresCategory, lstCategoryNumberVEItemTypes.Sum(X => X.Number)) { HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId };
                    numberVeItem.Name = "Procedures";
                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                lstCategoryNumberVEItemTypes.Clear();

                // Functions merge the two function types. For example, TS_Function with Number 4
                // and SQLScalarFunction with Number 3 give one "Functions" row with count 7, whose
                // HierarchyId is taken from the TS_Function entry.
                if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Function))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.TS_Function]);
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

                // Packages have a single source type, so the fetched entry itself is relabelled
                // and retyped to RootPackage rather than wrapped in a new summed row.
                if (dctrVeItemTypes.ContainsKey(VEItemType.Package))
                {
                    NumberRefVEItemType numberVeItem = dctrVeItemTypes[VEItemType.Package];
                    numberVeItem.Name = "Packages";
                    numberVeItem.Type = VEItemType.RootPackage;
                    numberVeItem.DisplayIcon = VEDisplayIconType.RootPackage;

                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                if (dctrVeItemTypes.ContainsKey(VEItemType.Trigger))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.Trigger]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.Trigger))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.Trigger]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.PL_Trigger))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.PL_Trigger]);

                if (lstCategoryNumberVEItemTypes.Count > 0)
                {
                    NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.DatabaseTriggersCategory, VEDisplayIconType.DatabaseTriggersCategory, lstCategoryNumberVEItemTypes.Sum(X => X.Number));
                    numberVeItem.HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId;
                    numberVeItem.Name = "Triggers";
                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                lstCategoryNumberVEItemTypes.Clear();

                // Sequences combine the TS and PL sequence counts. For example, 2 and 5 give a
                // "Sequences" row with count 7 and the TS entry's HierarchyId.
                if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Sequence))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.TS_Sequence]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.PL_Sequence))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.PL_Sequence]);
                if (0 < lstCategoryNumberVEItemTypes.Count)
                {
                    NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.TSRootSequence, VEDisplayIconType.TSRootSequence, lstCategoryNumberVEItemTypes.Sum(X => X.Number));
                    numberVeItem.HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId;
                    numberVeItem.Name = "Sequences";
                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                lstCategoryNumberVEItemTypes.Clear();

                // Types reuse the UserDefinedType item type for the category row but show the
                // UserTypeCategory icon.
                if (dctrVeItemTypes.ContainsKey(VEItemType.UserDefinedType))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.UserDefinedType]);
                if (dctrVeItemTypes.ContainsKey(VEItemType.DOT_UserDefinedType))
                    lstCategoryNumberVEItemTypes.Add(dctrVeItemTypes[VEItemType.DOT_UserDefinedType]);

                if (lstCategoryNumberVEItemTypes.Count > 0)
                {
                    NumberRefVEItemType numberVeItem = new NumberRefVEItemType(VEItemType.UserDefinedType, VEDisplayIconType.UserTypeCategory, lstCategoryNumberVEItemTypes.Sum(X => X.Number));
                    numberVeItem.Name = "Types";
                    numberVeItem.HierarchyId = lstCategoryNumberVEItemTypes.First().HierarchyId;
                    lstCounterComponentsVEItemType.Add(numberVeItem);
                }

                lstCategoryNumberVEItemTypes.Clear();
            }

            // The list is copied into a List<VEItemUI>, which works because NumberRefVEItemType
            // converts to VEItemUI.
            return new List<VEItemUI>(lstCounterComponentsVEItemType);
        }

        /// <summary>
        /// Builds the PowerBuilder category rows in a fixed display order. It takes the count
        /// entries returned for each PowerBuilder type and relabels each one in place with a
        /// category name, Type and icon. Three categories also run a second query to set a "N
        /// components" description.
        /// </summary>
        private List<VEItemUI> GetPBComponentList(SqlConnection conn, VEItemUI veitem)
        {
            List<NumberRefVEItemType> lstVEItemType = new List<NumberRefVEItemType>();
            List<VEItemType> lstVeItemType = new List<VEItemType>();

            lstVeItemType.Add(VEItemType.PBRootPBL);
            lstVeItemType.Add(VEItemType.Application);
            lstVeItemType.Add(VEItemType.Function);
            lstVeItemType.Add(VEItemType.PBMenu);
            lstVeItemType.Add(VEItemType.PBWindow);
            lstVeItemType.Add(VEItemType.PBDataWindow);
            lstVeItemType.Add(VEItemType.PBNonVisualObject);
            lstVeItemType.Add(VEItemType.PBStructure);
            lstVeItemType.Add(VEItemType.PBVariable);
            lstVeItemType.Add(VEItemType.GlobalFunction);

            // One query returns the per-type counts for all ten requested types under this item.
            lstVEItemType = this.GetVEItemTypeRef(conn, veitem, lstVeItemType);

            Dictionary<VEItemType, NumberRefVEItemType> veItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();

            lstVEItemType.ForEach(X => veItemTypes.Add(X.Type, X));

            List<VEItemUI> lst = new List<VEItemUI>();

            // This is true when any of the ten requested types has a count entry. When it is
            // false, the list stays empty.
            var IsExistAtLeastOneComponent = veItemTypes.ContainsKey(VEItemType.PBRootPBL) ||
                                                veItemTypes.ContainsKey(VEItemType.Application) ||
                                                veItemTypes.ContainsKey(VEItemType.PBDataWindow) ||
                                                veItemTypes.ContainsKey(VEItemType.PBStructure) ||
                                                veItemTypes.ContainsKey(VEItemType.PBMenu) ||
                                                veItemTypes.ContainsKey(VEItemType.PBWindow) ||
                                                veItemTypes.ContainsKey(VEItemType.Function) ||
                                                veItemTypes.ContainsKey(VEItemType.PBNonVisualObject) ||
                                                veItemTypes.ContainsKey(VEItemType.GlobalFunction) ||
                                                veItemTypes.ContainsKey(VEItemType.PBVariable);

            if (IsExistAtLeastOneComponent)
            {
                // Each block below renames an entry it fetched, so the returned rows are those
                // same objects with their Type changed from the source type to the category type.
                if(veItemTypes.ContainsKey(VEItemType.PBRootPBL))
                {
                    VEItemUI item = veItemTypes[VEItemType.PBRootPBL];
                    item.Name = "PBLs";
                    item.Type = VEItemType.PBRootPBL;
                    item.DisplayIcon = VEDisplayIconType.PBLibraryCategory;
                    lst.Add(item);
                }

                if (veItemTypes.ContainsKey(VEItemType.PBWindow))
                {
                    VEItemUI item = veItemTypes[VEItemType.PBWindow];
                    item.Name = "Windows";
                    item.Type = VEItemType.PBRootWindows;
                    item.DisplayIcon = VEDisplayIconType.PBRootWindows;
                    lst.Add(item);
                }

                // For user objects, the description counts only the items found under the
                // NVOFolder icon. This can differ from the entry's own Number, which is left
                // unchanged.
                if (veItemTypes.ContainsKey(VEItemType.PBNonVisualObject))
                {
                    VEItemUI item = veItemTypes[VEItemType.PBNonVisualObject];
                    // This adds a separate database round trip on the shared connection, used only
                    // for the description text.
                    int count = this.GetVEItemListByTypeDisplayIcon(conn, veitem, VEItemType.PBNonVisualObject, VEDisplayIconType.NVOFolder).Count;
                    item.DescriptionDisplay = string.Format("{0} components", count);
                    item.Name = "User Objects";
                    item.Type = VEItemType.NonVisualObjectCategory;
                    item.DisplayIcon = VEDisplayIconType.NonVisualObjectCategory;
                    lst.Add(item);
                }

                if (veItemTypes.ContainsKey(VEItemType.PBDataWindow))
                {
                    VEItemUI item = veItemTypes[VEItemType.PBDataWindow];
                    item.Name = "Datawindows";
                    item.Type = VEItemType.PBRootDataWindow;
                    item.DisplayIcon = VEDisplayIconType.PBRootDataWindow;
                    lst.Add(item);
                }

                if (veItemTypes.ContainsKey(VEItemType.PBMenu))
                {
                    VEItemUI item = veItemTypes[VEItemType.PBMenu];
                    item.Name = "Menus";
                    item.Type = VEItemType.PBRootMenu;
                    item.DisplayIcon = VEDisplayIconType.PBRootMenu;
                    lst.Add(item);
                }

                if (veItemTypes.ContainsKey(VEItemType.Function))
                {
                    VEItemUI item = veItemTypes[VEItemType.Function];
                    item.Name = "Function Objects";
                    item.Type = VEItemType.TSRootFunction;
                    item.DisplayIcon = VEDisplayIconType.TSRootFunction;
                    lst.Add(item);
                }

                // Structures likewise describe the count of items shown with the PBRootStructure
                // icon, taken from an extra query on the same connection.
                if (veItemTypes.ContainsKey(VEItemType.PBStructure))
                {
                    VEItemUI item = veItemTypes[VEItemType.PBStructure];
                    int count = this.GetVEItemListByTypeDisplayIcon(conn, veitem, VEItemType.PBStructure, VEDisplayIconType.PBRootStructure).Count;

                    item.DescriptionDisplay = string.Format("{0} components", count);
                    item.Name = "Structures";
                    item.Type = VEItemType.PBRootStructure;
                    item.DisplayIcon = VEDisplayIconType.PBRootStructure;
                    lst.Add(item);
                }

                if (veItemTypes.ContainsKey(VEItemType.Application))
                {
                    VEItemUI item = veItemTypes[VEItemType.Application];
                    item.Name = "Application Objects";
                    item.Type = VEItemType.PBRootApplicationObject;
                    item.DisplayIcon = VEDisplayIconType.PBRootApplicationObject;
                    lst.Add(item);
                }

                // Global variables are listed only when the dedicated global-variable query
                // returns at least one item, even if a PBVariable count entry exists; with zero
                // the entry is dropped.
                if (veItemTypes.ContainsKey(VEItemType.PBVariable))
                {
                    VEItemUI item = veItemTypes[VEItemType.PBVariable];
                    int count = this.GetGlobalVariables(conn, veitem).Count;

                    // For example, a count of 3 gives the description "3 components", and the row
                    // is relabelled "Global Variables".
                    if(count > 0)
                    {
                        item.DescriptionDisplay = string.Format("{0} components", count);
                        item.Name = "Global Variables";
                        item.Type = VEItemType.GlobalVariablesCategory;
                        item.DisplayIcon = VEDisplayIconType.GlobalVariablesCategory;
                        lst.Add(item);
                    }

                    
                }
                // Global functions follow the same rule: the row appears only when
                // GetGlobalFunctions returns at least one item, and it is retyped to
                // FunctionsFamily.
                if (veItemTypes.ContainsKey(VEItemType.GlobalFunction))
                {
                    VEItemUI item = veItemTypes[VEItemType.GlobalFunction];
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

            // The rows appear in the order of the blocks above, not the order the counts were
            // returned, and any category without a count entry is missing.
            return lst;
        }
    }
}
