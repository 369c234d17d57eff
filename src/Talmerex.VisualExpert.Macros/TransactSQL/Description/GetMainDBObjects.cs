/*
 * Builds the summary for a database node. GetVEItemTypeRef returns count entries for the requested
 * object types, and GetResultCore folds them into up to five named summary nodes (Tables, Stored
 * Procedures, Views, Triggers and Synonyms), each carrying the sum of its group's Number values.
 * The groups are built in that fixed order with one reused scratch list. A group with no matching
 * entries yields no node, and every node finally receives the selected item's HierarchyId.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;

using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetMainDBObjects : CommonMacroBase
    {
        public GetMainDBObjects() : base("DB_GetMainDBObjects", VEMacroType.Description, [VEItemType.TS_Database,
                                                                                                            VEItemType.TS_DatabaseObject_Type], null)
        {
            Debug.Assert(!string.Equals("", Id));
            Priority = 100;
            DefaultExecutionTypes.Add(VEItemType.TS_Database);
            DefaultExecutionTypes.Add(VEItemType.TS_DatabaseObject_Type);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_sql;
        }

        /// <summary>
        /// Retourne l'ensemble des objets "réels" d'une base de données.
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Only the types listed here are requested, so only they can feed the groups below.
            List<VEItemType> MainDBObjectsTypeRequested = [VEItemType.TS_Table,
                                                    VEItemType.TS_Variable_Table,
                                                    VEItemType.TS_Temporary_Table,
                                                    VEItemType.TS_Type,
                                                    VEItemType.TS_View,
                                                    VEItemType.TS_SystemObject,
                                                    VEItemType.TS_Synonym,
                                                    VEItemType.TS_Synonym,
                                                    VEItemType.TS_Procedure,
                                                    VEItemType.TS_View,
                                                    VEItemType.TS_Code];

            // The initial empty list is discarded when the result of GetVEItemTypeRef is assigned.
            List<NumberRefVEItemType> UIItemsAggregated = new List<NumberRefVEItemType>();
            // The connection stays open until all groups are built, although only GetVEItemTypeRef
            // uses it.
            using (SqlConnection p_Connexion = GetNewConnection())
            {
                UIItemsAggregated = this.GetVEItemTypeRef(p_Connexion, veitem, MainDBObjectsTypeRequested);
                Dictionary<VEItemType, NumberRefVEItemType> dctrVeItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();
                // Keys the entries by type so each group can test for its members. Dictionary.Add
                // throws if two entries share a type, so this step expects one entry per type.
                UIItemsAggregated.ForEach(X => dctrVeItemTypes.Add(X.Type, X));
                List<NumberRefVEItemType> tempCollection = new List<NumberRefVEItemType>();
                List<NumberRefVEItemType> resultCollection = new List<NumberRefVEItemType>();

                // Ajout des objets tables - 
                if (0 < dctrVeItemTypes.Count)
                {
                    // The table group takes permanent, temporary and variable tables plus types
                    // when present.
                    if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Table))
                    {
                        tempCollection.Add(dctrVeItemTypes[VEItemType.TS_Table]);
                    }
                    if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Temporary_Table))
                    {
                        tempCollection.Add(dctrVeItemTypes[VEItemType.TS_Temporary_Table]);
                    }
                    if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Variable_Table))
                    {
                        tempCollection.Add(dctrVeItemTypes[VEItemType.TS_Variable_Table]);
                    }
                    if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Type))
                    {
                        tempCollection.Add(dctrVeItemTypes[VEItemType.TS_Type]);
                    }

                    // For example, counts of 12 tables, 3 temporary tables and 2 types, with no
                    // variable tables, give one Tables node with Number 17.
                    if (0 < tempCollection.Count)
                    {
                        // The display icon is the same numeric value cast from the group's item
                        // type, so each summary node's icon follows its type.
                        NumberRefVEItemType tableObjectUiItem = new NumberRefVEItemType(VEItemType.TS_Table_Objects, (VEDisplayIconType)VEItemType.TS_Table_Objects, tempCollection.Sum(X => X.Number));
                        tableObjectUiItem.Name = "Tables";
                        // Nodes are appended in group order, which fixes the order of the returned
                        // list.
                        resultCollection.Add(tableObjectUiItem);
                    }
                    // Clearing between groups keeps each sum to its own group; without it the
                    // Stored Procedures node would also count the tables.
                    tempCollection.Clear();

                    //Ajout de l'ensemble des PROC
                    if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Procedure))
                    {
                        tempCollection.Add(dctrVeItemTypes[VEItemType.TS_Procedure]);
                    }
                    // The procedure group has a single member, so its node's Number equals the
                    // TS_Procedure count.
                    if (0 < tempCollection.Count)
                    {
                        NumberRefVEItemType tableObjectUiItem = new NumberRefVEItemType(VEItemType.TS_StoredProcedure_Objects
                                                                                         , (VEDisplayIconType)VEItemType.TS_StoredProcedure_Objects
                                                                                         , tempCollection.Sum(X => X.Number));
                        // Each node is created with its type, matching icon and summed count, then
                        // named for display.
                        tableObjectUiItem.Name = "Stored Procedures";
                        resultCollection.Add(tableObjectUiItem);
                    }
                    tempCollection.Clear();

                    //Ajout de l'ensemble des vues
                    if (dctrVeItemTypes.ContainsKey(VEItemType.TS_View))
                    {
                        tempCollection.Add(dctrVeItemTypes[VEItemType.TS_View]);
                    }
                    if (dctrVeItemTypes.ContainsKey(VEItemType.TS_View))
                    {
                        tempCollection.Add(dctrVeItemTypes[VEItemType.TS_View]);
                    }
                    if (dctrVeItemTypes.ContainsKey(VEItemType.TS_SystemObject))
                    {
                        tempCollection.Add(dctrVeItemTypes[VEItemType.TS_SystemObject]);
                    }

                    // The Views node is added only when some view or system object entry was
                    // collected.
                    if (0 < tempCollection.Count)
                    {
                        NumberRefVEItemType tableObjectUiItem = new NumberRefVEItemType(VEItemType.TS_Views_Objects
                                                                                         , (VEDisplayIconType)VEItemType.TS_Views_Objects
                                                                                         , tempCollection.Sum(X => X.Number));
                        tableObjectUiItem.Name = "Views";
                        resultCollection.Add(tableObjectUiItem);
                    }
                    tempCollection.Clear();

                    //Ajout de l'ensemble du code
                    if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Code))
                    {
                        tempCollection.Add(dctrVeItemTypes[VEItemType.TS_Code]);
                    }
                    if (tempCollection.Count > 0)
                    {
                        // TS_Code entries alone form this node, which is labelled Triggers.
                        NumberRefVEItemType tableObjectUiItem = new NumberRefVEItemType(VEItemType.TS_Code_Objects
                                                                                         , (VEDisplayIconType)VEItemType.TS_Code_Objects
                                                                                         , tempCollection.Sum(X => X.Number));
                        tableObjectUiItem.Name = "Triggers";
                        resultCollection.Add(tableObjectUiItem);
                    }
                    // This Clear leaves the scratch list empty for the synonym group.
                    tempCollection.Clear();

                    //Ajout de l'ensemble des synonymes
                    if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Synonym))
                    {
                        tempCollection.Add(dctrVeItemTypes[VEItemType.TS_Synonym]);
                    }
                    if (dctrVeItemTypes.ContainsKey(VEItemType.TS_Synonym))
                    {
                        tempCollection.Add(dctrVeItemTypes[VEItemType.TS_Synonym]);
                    }
                    // Like the others, the Synonyms node is omitted when no synonym entry came
                    // back.
                    if (tempCollection.Count > 0)
                    {
                        NumberRefVEItemType tableObjectUiItem = new NumberRefVEItemType(VEItemType.TS_Synonym_Objects
                                                                                         , (VEDisplayIconType)VEItemType.TS_Synonym_Objects
                                                                                         , tempCollection.Sum(X => X.Number));
                        tableObjectUiItem.Name = "Synonyms";
                        resultCollection.Add(tableObjectUiItem);
                    }
                    tempCollection.Clear();
                    // This runs only inside the non-empty branch; an empty result needs no
                    // hierarchy assignment.
                    resultCollection.ForEach(X => X.HierarchyId = veitem.HierarchyId);
                }
                // Generic lists are invariant, so a List<NumberRefVEItemType> cannot be returned
                // as a List<VEItemUI>. The nodes are copied into a new list of the base type
                // instead.
                return new List<VEItemUI>(resultCollection);
            }
        }
    }
}
