/*
 * Ranks elements of an analysis by how much other code refers to them and returns the top entries
 * as value nodes. GetResultCore turns the selected item's type into a comma-separated list of
 * numeric item types. It then fills the result either through a specialised pass (package
 * procedures and functions via ProcessPLObjects, triggers via ProcessTriggers) or through one
 * query that counts distinct linked sources per item. Each pass stores its count as text in
 * Description; GetResultCore then parses those counts into ItemExecutionTime, sets a shared
 * maximum, orders the list and cuts it to the size set in MostUsedElementsConfig.
 */
using System.Drawing;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PLSQL;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.Global.Description
{
    /// <summary>
    /// Registered for PL tables, PL functions, triggers and PB windows, while GetResultCore also
    /// branches on several other item types.
    /// </summary>
    public class GetMostUsedElements : CommonMacroBase, IVEPLSQLMacroBaseExt
    {
        public GetMostUsedElements()
            : base("DB_GetMostUsedElements", VEMacroType.Description, new VEItemType[] { VEItemType.PL_Table, VEItemType.PL_Function, VEItemType.Trigger, VEItemType.PBWindow }, null)
        {
        }

        /// <summary>
        /// Set from Parameters at the start of every GetResultCore call and read at its end to cut
        /// the list to NumberOfItemsDisplayed.
        /// </summary>
        private MostUsedElementsConfig _parameter;

        protected override Bitmap InitImg()
        {
            return Img.ve_HighestExecutionTime;
        }

        /// <summary>
        /// Macro algorithm.
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = ((MostUsedElementsConfig)Parameters);

            List<VEItemUI> result = new List<VEItemUI>();

            // Stays false when the selected type needs the generic counting query; each
            // specialised pass sets it so that query is skipped.
            bool processed = false;
            using (SqlConnection conn = GetNewConnection())
            {
                string query = string.Empty;
                string entityTitle = string.Empty;
                // Each list holds the numeric values of the item types joined by commas, so it can
                // go straight into an SQL IN clause; for example, types with values 3 and 7 become
                // "3,7".
                string entityTypes = string.Join(",", Array.ConvertAll(this.AllTableTypes().ToArray(), x => (int)x));
                string functionTypes = string.Join(",", Array.ConvertAll(this.AllFunctionTypesExceptInterface().ToArray(), x => (int)x));
                string procedureTypes = string.Join(",", Array.ConvertAll(this.AllProcedureTypesExceptInterface().ToArray(), x => (int)x));
                string triggerTypes = string.Join(",", Array.ConvertAll(this.AllTriggersTypes().ToArray(), x => (int)x));
                string sinonymsTypes = string.Join(",", Array.ConvertAll(this.AllSynonymTypes().ToArray(), x => (int)x));

                // Domain and synonym selections, like the TableTable and Item cases and the form,
                // page, panel and PB window cases, reach the generic counting query below with the
                // type list chosen here.
                if (veitem.Type == VEItemType.Domain)
                {
                    entityTitle = entityTypes;
                }
                else if (veitem.Type == VEItemType.PBProject)
                {
                    // For a project, procedures and functions are counted only inside the
                    // project's hierarchy, through the four-argument ProcessPLObjects.
                    entityTitle = procedureTypes + "," + functionTypes;
                    ProcessPLObjects(conn, veitem, entityTitle, result);
                    processed = true;
                }
                else if (veitem.Type == VEItemType.PL_Table || veitem.Type == VEItemType.TableTable || veitem.Type == VEItemType.Item)
                {
                    // TableTable and Item keep this procedure list and fall through to the generic
                    // query; only PL_Table uses the package-aware pass.
                    entityTitle = procedureTypes;
                    if (veitem.Type == VEItemType.PL_Table) // for SqlItem for example (not supported yet by VE)
                    {
                        // For PL/SQL, PL/GEN, PL/SQL 2000: Case procedure is a head of the package --> Take all procedures in
                        //   Body, if not present, take all procedures in Head
                        ProcessPLObjects(conn, entityTitle, result);
                        processed = true;
                    }
                }
                else if (veitem.Type == VEItemType.PL_Function || veitem.Type == VEItemType.TableFunction)
                {
                    // As with procedures, only PL_Function uses the package-aware pass;
                    // TableFunction goes to the generic query with the function types.
                    entityTitle = functionTypes;
                    if (veitem.Type == VEItemType.PL_Function)// for SqlItem for example (not supported yet by VE)
                    {
                        // For PL/SQL, PL/GEN, PL/SQL 2000: Case function is a head of the package --> Take all functions in
                        //   Body, if not present, take all functions in Head
                        ProcessPLObjects(conn, entityTitle, result);
                        processed = true;
                    }
                }
                else if (veitem.Type == VEItemType.Trigger || veitem.Type == VEItemType.TableTrigger)
                {
                    // Triggers are ranked by ProcessTriggers, which counts affected table-like
                    // elements rather than incoming references.
                    entityTitle = triggerTypes;
                    ProcessTriggers(conn, entityTitle, result);
                    processed = true;
                }
                else if (veitem.Type == VEItemType.Sinonym)
                {
                    entityTitle = sinonymsTypes;
                }
                else if (veitem.Type == VEItemType.Form)
                {
                    // Forms, pages, panels and PB windows each list a single child item type,
                    // written as its numeric value.
                    entityTitle = Convert.ToString((int)VEItemType.PBDWButton);
                }
                else if (veitem.Type == VEItemType.Page)
                {
                    entityTitle = Convert.ToString((int)VEItemType.Hyperlink);
                }
                else if (veitem.Type == VEItemType.Panel)
                {
                    entityTitle = Convert.ToString((int)VEItemType.Label);
                }
                else if (veitem.Type == VEItemType.PBWindow)
                {
                    entityTitle = Convert.ToString((int)VEItemType.PBMenu);
                }

                if (!processed)
                {
                    // The inner query counts, for each destination item, the distinct source items
                    // linked to it. The outer join keeps only items of the listed types that
                    // appear as a destination, so Description carries that count and items with no
                    // incoming link drop out. {0} becomes the analysis id in the table names and
                    // {1} the type list.
                    query = @"SELECT VI.Id, VI.Name, Links.Description as [Description], VI.SourceCodeExtracted_Id, 
                                    VI.LineNumber, VI.StartIndex, VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                    VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level 
                                FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                                INNER JOIN
                	                (SELECT COUNT(DISTINCT VeItem.Id) as Description, VELinks.Destination_Id 
                	                    FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                		                    LEFT OUTER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id 
                	                    GROUP BY VELinks.Destination_Id) As Links ON Links.Destination_Id = VI.Id 
                                Where VI.VeItemType_Id IN ({1})  
                                ORDER BY [Description] DESC";
                    query = string.Format(query, AnalyseId, entityTitle);

                    // Progress is advanced and cancellation is checked before each query, so a
                    // cancelled run stops with an exception before the database is hit.
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    CancelToken.ThrowIfCancellationRequested();

                    result.AddRange(this.ExecuteQuery(conn, query, false));
                }

                // maxImpacts stays 0 when no Description parses as a number.
                double maxImpacts = 0;
                List<double> desc = new List<double>();

                foreach (VEItemUI item in result)
                {
                    double impact = 0;

                    // Only descriptions that parse as numbers feed ItemExecutionTime and the
                    // maximum; an item with a non-numeric Description is still kept in the list.
                    if (double.TryParse(item.Description, out impact))
                    {
                        item.ItemExecutionTime = impact;
                        desc.Add(impact);
                    }
                }

                if (desc.Count > 0)
                {
                    maxImpacts = desc.Max();
                }

                // Every item receives the same maximum; for example, counts 12, 30 and 5 give all
                // three a MaximumExecutionTime of 30.
                result.ForEach(delegate(VEItemUI X)
                {
                    X.ItemNodeType = ItemNodeType.Value;
                    X.MaximumExecutionTime = maxImpacts;
                });
                
                // The order produced by SortByDescription is reversed before truncation, so the
                // entries kept are those at the front of the reversed list.
                result.SortByDescription();
                // With the default limit of 100 and 250 results, RemoveRange(100, 150) leaves the
                // first 100 entries.
                result.Reverse();

                // remove unnecessary rows
                if (result.Count > _parameter.NumberOfItemsDisplayed)
                    result.RemoveRange(_parameter.NumberOfItemsDisplayed, result.Count - _parameter.NumberOfItemsDisplayed);
            }

            return result;
        }

        /// <summary>
        /// Counts, for each trigger of the given types, the table-like elements reached from it
        /// whose display icon matches an event named in the trigger text. Only triggers with a
        /// non-zero count are added, with that count as Description.
        /// </summary>
        private void ProcessTriggers(SqlConnection conn, string itemTypes, List<VEItemUI> result)
        {
            List<VEItemUI> lstDesc = new List<VEItemUI>();

            // The attribute join is limited to the two trigger event attribute kinds; unlike the
            // other queries in this class, this one contains #VEAttributeType tokens and is passed
            // through PrepareSQLQuery before it runs.
            string query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
                                    VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                    VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, 
	                                TRIGGER_EVENT.Value as Comment_value 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)	                           
	                            LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as TRIGGER_EVENT WITH (NOLOCK) on VeItem.Id = TRIGGER_EVENT.VeItem_Id 
		                            and TRIGGER_EVENT.VeAttributType IN (#VEAttributeType.TS_TRIGGER_EVENT, #VEAttributeType.PL_TRIGGER_EVENT)
                            Where VeItem.VeItemType_Id IN ({1})
                            ORDER BY Name";
            query = string.Format(query, AnalyseId, itemTypes);
            query = VEMacroBase.PrepareSQLQuery(query);

            IVEProgressReporterHelper.SetIncrease(Progress);
            CancelToken.ThrowIfCancellationRequested();

            List<VEItemUI> triggers = this.ExecuteQuery(conn, query, false, false,
                new VEAttributeType[] {VEAttributeType.Comment});

            foreach (VEItemUI item in triggers)
            {
                // Set for texts that mention a database or server; such triggers get no count and
                // are never added to the result.
                bool instead = false;

                //Get trigger event via comment
                String triggerType = item.GetAttribute(VEAttributeType.Comment);

                if (!string.IsNullOrEmpty(triggerType))
                {
                    // Lowercasing here means the keyword tests below match regardless of the case
                    // used in the source text.
                    triggerType = triggerType.Trim().ToLower();

                    // When the text has several lines, only the first line is kept, and both the
                    // database/server test and the " on" cut are skipped; the event keywords are
                    // still searched in that line.
                    if (triggerType.IndexOf("\n") > 0)
                    {
                        triggerType = triggerType.Substring(0, triggerType.IndexOf("\n"));
                    }
                    else if (triggerType.IndexOf("database") > 0 || triggerType.IndexOf("server") > 0)
                    {
                        // Only single-line texts reach this test, and a match counts only after
                        // the first character.
                        instead = true;
                    }
                    else
                    {
                        // Keeps the text before " on", e.g. "after insert on t1" becomes "after
                        // insert"; when " on" is missing the whole text is kept.
                        int onIndex = triggerType.IndexOf(" on");
                        if (onIndex > -1)
                        {
                            triggerType = triggerType.Substring(0, onIndex);
                        }
                    }

                    // Only items linked from the trigger by write or internal-use links are
                    // inspected, and for each of them only the returned items of table, PL table,
                    // database table or entity type.
                    if (!instead)
                    {
                        //Associate SQLCode emitter to the trigger
                        List<VEItemUI> emitters = this.GetVEItemsBySource(conn, item, new[] { VELinkType.REF_WRITE_LINK, VELinkType.REF_INT_USE });

                        foreach (VEItemUI sqlCode in emitters)
                        {
                            // The item type decides which elements qualify at all; the display
                            // icon, tested below, decides which event each one belongs to.
                            List<VEItemUI> affectedElem = this.GetVEItemsByDestination(conn, sqlCode).FindAll(delegate(VEItemUI X)
                            {
                                return X.Type == VEItemType.Table || X.Type == VEItemType.PL_Table || X.Type == VEItemType.TableDbTable || X.Type == VEItemType.Entity;
                            });

                            //For each SQLCode emitter, if its an insert then add to description
                            if (triggerType.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                // Each event keyword adds its own icon group, so a text such as
                                // "before insert or update" counts both insert-icon and
                                // update-icon elements; an element returned for two emitters is
                                // counted once per emitter.
                                lstDesc.AddRange(affectedElem.FindAll(delegate(VEItemUI X)
                                {
                                    return X.DisplayIcon == VEDisplayIconType.Table;
                                }));

                                lstDesc.AddRange(affectedElem.FindAll(delegate(VEItemUI X)
                                {
                                    return X.DisplayIcon == VEDisplayIconType.PL_Table;
                                }));

                                lstDesc.AddRange(affectedElem.FindAll(delegate(VEItemUI X)
                                {
                                    return X.DisplayIcon == VEDisplayIconType.TABLETABLE;
                                }));

                                lstDesc.AddRange(affectedElem.FindAll(delegate(VEItemUI X)
                                {
                                    return X.DisplayIcon == VEDisplayIconType.Entity;
                                }));
                            }

                            // These checks are independent ifs, not else branches, so a text
                            // naming several events adds every matching group.
                            if (triggerType.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                lstDesc.AddRange(affectedElem.FindAll(delegate(VEItemUI X)
                                {
                                    return X.DisplayIcon == VEDisplayIconType.TableUpdate;
                                }));

                                lstDesc.AddRange(affectedElem.FindAll(delegate(VEItemUI X)
                                {
                                    return X.DisplayIcon == VEDisplayIconType.PLTABLEUPDATE;
                                }));

                                lstDesc.AddRange(affectedElem.FindAll(delegate(VEItemUI X)
                                {
                                    return X.DisplayIcon == VEDisplayIconType.TABLETABLEUPDATE;
                                }));

                                lstDesc.AddRange(affectedElem.FindAll(delegate(VEItemUI X)
                                {
                                    return X.DisplayIcon == VEDisplayIconType.ENTITYUPDATE;
                                }));
                            }

                            if (triggerType.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                lstDesc.AddRange(affectedElem.FindAll(delegate(VEItemUI X)
                                {
                                    return X.DisplayIcon == VEDisplayIconType.TableDelete;
                                }));

                                lstDesc.AddRange(affectedElem.FindAll(delegate(VEItemUI X)
                                {
                                    return X.DisplayIcon == VEDisplayIconType.PLTABLEDELETE;
                                }));

                                lstDesc.AddRange(affectedElem.FindAll(delegate(VEItemUI X)
                                {
                                    return X.DisplayIcon == VEDisplayIconType.TABLETABLEDELETE;
                                }));

                                lstDesc.AddRange(affectedElem.FindAll(delegate(VEItemUI X)
                                {
                                    return X.DisplayIcon == VEDisplayIconType.ENTITYDELETE;
                                }));
                            }
                        }
                    }
                }

                // lstDesc is cleared after every trigger, so counts never carry over from one
                // trigger to the next.
                if (lstDesc.Count > 0)
                {
                    item.Description = Convert.ToString(lstDesc.Count);
                    result.Add(item);
                }
                lstDesc.Clear();
            }
        }

        /// <summary>
        /// Get all PL objects (Item, PLFunction, TableFunction, PLTable, TableTable), and if it's a body, get the number of stored 
        /// procedures in head package.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="itemTypes"></param>
        /// <param name="result"></param>
        private void ProcessPLObjects(SqlConnection conn, string itemTypes, List<VEItemUI> result)
        {
            // Reused for every item and cleared at the end of each iteration.
            List<VEItemUI> lstDesc = new List<VEItemUI>();

            // No hierarchy restriction is applied here, so every item of the listed types in the
            // analysis is examined.
            string query = @"SELECT VI.Id, VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, VI.StartIndex, 
                                VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level 
                            FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                            Where VI.VeItemType_Id IN ({1})";
            query = string.Format(query, AnalyseId, itemTypes);

            IVEProgressReporterHelper.SetIncrease(Progress);
            CancelToken.ThrowIfCancellationRequested();

            List<VEItemUI> plItems = this.ExecuteQuery(conn, query, false);

            foreach (VEItemUI item in plItems)
            {
                // For a package body, the items returned for its interface are counted.
                if (this.IsBody(item))
                {
                    VEItemUI hierarchyItem = this.GetInterface(conn, item);

                    if (hierarchyItem != null)
                    {
                        List<VEItemUI> call = this.GetVEItemsByDestination(conn, hierarchyItem);
                        // Drops any entry with the body's own HierarchyId, so the body does not
                        // count itself.
                        call.RemoveAll(X => X.HierarchyId == item.HierarchyId);

                        // Set hierarchy display: 
                        call.ForEach(X => 
                            { 
                                X.VeItemMacroOrigin = hierarchyItem.HierarchyId;
                                X.VeItemMacroOriginDisplayChildren = true; 
                            });
                        lstDesc.AddRange(call);
                    }
                }
                // This is a separate test rather than an else, so an item that is both body and
                // interface would gather from both sides before counting.
                if (this.IsInterface(item))
                {
                    // For an interface, the items returned for its body are counted without
                    // removing the interface itself.
                    VEItemUI hierarchyItem = this.GetBody(conn, item);

                    if (hierarchyItem != null)
                    {
                        List<VEItemUI> call = this.GetVEItemsByDestination(conn, hierarchyItem);
                        
                        // Set hierarchy display: 
                        call.ForEach(X => 
                            { 
                                X.VeItemMacroOrigin = hierarchyItem.HierarchyId;
                                X.VeItemMacroOriginDisplayChildren = true; 
                            });
                        lstDesc.AddRange(call);
                    }
                }

                // Items whose matching body or interface is missing, or returns no items, leave
                // the list empty and are left out of the result.
                if (lstDesc.Count > 0)
                {
                    item.Description = Convert.ToString(lstDesc.Count);
                    result.Add(item);
                }
                lstDesc.Clear();
            }
        }

        /// <summary>
        /// Get all "PL" Objects from the database and their call hierarchy. The root of the hierarchy depends on the item 
        /// that is passed as argument.
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="selectedItem"></param>
        /// <param name="itemTypes"></param>
        /// <param name="result"></param>
        private void ProcessPLObjects(SqlConnection conn, VEItemUI selectedItem, string itemTypes, List<VEItemUI> result)
        {
            // Same counting as the three-argument overload, with the item query optionally
            // narrowed to the selected project.
            List<VEItemUI> lstDesc = new List<VEItemUI>();
            string addClause = string.Empty;
            List<SqlParameter> parameters = new List<SqlParameter>();

            // limit recovry of item in clause where, for domains is not used (all items must be retrieved)
            // otherwise this query is used for projects and query must be limited to project's perimeter
            if (selectedItem.Type == VEItemType.PBProject)
            {
                // IsDescendantOf is the SQL Server hierarchyid test; the project's HierarchyId is
                // sent as a string parameter rather than formatted into the text. For other
                // selections {2} is empty, and the query matches the three-argument overload.
                addClause = " and VI.Id.IsDescendantOf(@hierarchyId) = 1 ";
                parameters.Add(new SqlParameter("@hierarchyId", Convert.ToString((object)selectedItem.HierarchyId)));
            }

            string query = @"SELECT VI.Id, VI.Name, VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, VI.StartIndex, 
                                VI.EndIndex, VI.CharPositionInLine, VI.VeItemType_Id, VI.DatabaseId,
                                VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level 
                            FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
                            Where VI.VeItemType_Id IN ({1}) {2}";

            query = string.Format(query, AnalyseId, itemTypes, addClause);

            IVEProgressReporterHelper.SetIncrease(Progress);
            CancelToken.ThrowIfCancellationRequested();

            // The parameter array is empty unless a project was selected.
            List<VEItemUI> plItems = this.ExecuteQuery(conn, query, false, parameters.ToArray());

            foreach (VEItemUI item in plItems)
            {
                // The body and interface handling below matches the three-argument overload step
                // for step.
                if (this.IsBody(item))
                {
                    VEItemUI hierarchyItem = this.GetInterface(conn, item);

                    if (hierarchyItem != null)
                    {
                        List<VEItemUI> call = this.GetVEItemsByDestination(conn, hierarchyItem);
                        call.RemoveAll(X => X.HierarchyId == item.HierarchyId);

                        // Set hierarchy display: 
                        call.ForEach(X => 
                            { 
                                X.VeItemMacroOrigin = hierarchyItem.HierarchyId;
                                X.VeItemMacroOriginDisplayChildren = true; 
                            });
                        lstDesc.AddRange(call);
                    }
                }
                if (this.IsInterface(item))
                {
                    VEItemUI hierarchyItem = this.GetBody(conn, item);

                    if (hierarchyItem != null)
                    {
                        List<VEItemUI> call = this.GetVEItemsByDestination(conn, hierarchyItem);

                        // Set hierarchy display: 
                        call.ForEach(X => 
                            { 
                                X.VeItemMacroOrigin = hierarchyItem.HierarchyId;
                                X.VeItemMacroOriginDisplayChildren = true; 
                            });
                        lstDesc.AddRange(call);
                    }
                }

                if (lstDesc.Count > 0)
                {
                    item.Description = Convert.ToString(lstDesc.Count);
                    result.Add(item);
                }
                lstDesc.Clear();
            }
        }
    }

    /// <summary>
    /// Serializable settings object that GetResultCore reads from Parameters.
    /// </summary>
    [global::System.Serializable]
    public class MostUsedElementsConfig 
    {
        private int _numberOfItems;

        public MostUsedElementsConfig()
        {
            // Unless changed, the ranked list is cut to 100 entries.
            _numberOfItems = 100;
        }

        [LocalizedCategoryAttribute("Object")]
        [LocalizedDisplayNameAttribute("NumberOfItemsDisplayed")]
        [LocalizedDescriptionAttribute("NumberOfItemsDisplayed")]
        public int NumberOfItemsDisplayed
        {
            get
            {
                return _numberOfItems;
            }
            set
            {
                _numberOfItems = value;
            }
        }
    }
}
