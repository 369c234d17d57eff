/*
 * Builds a data dictionary for the selected node from the per-analysis item table, using the item
 * types that the All...Types helpers return. It groups those items by name and counts the distinct
 * items per name, restricted to the selected node's hierarchy. GetResultCore first turns the
 * selected node into a hierarchy id and picks one of two SQL shapes. It then substitutes the
 * minimum count from DataDictionaryConfig, runs the query, and sorts or reverses the rows as
 * configured. Names counted more than once become folder nodes that point back at the selected
 * node; the rest are labelled as unique occurrences.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using static Talmerex.VisualExpert.Common.IVEProgressReporterHelper;
using Img = Talmerex.VisualExpert.Macros.Images.Img;

namespace Talmerex.VisualExpert.Macros.Database.CodeReview
{
    /// <summary>
    /// Macro to display Data Dictionary
    /// </summary>
    public class GetDataDictionary : CommonMacroBase
    {
        /// <summary>
        /// Registers the macro under the key "DB_GetDataDictionary" as a code review macro, passing
        /// an empty item type array and null as the last base argument.
        /// </summary>
        public GetDataDictionary()
            : base("DB_GetDataDictionary", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// The macro parameters
        /// </summary>
        private DataDictionaryConfig _parameter;

        /// <summary>
        /// Initializes the macro logo
        /// </summary>
        /// <returns>Image associated with the macro</returns>
        protected override Bitmap InitImg()
        {            
            return Img.ve_datadictionary16X16;
        }

        /// <summary>
        /// Applies the conditions required to launch macro
        /// </summary>
        /// <param name="veItem"></param>
        /// <returns></returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Accepts whatever the base check accepts, except number reference items.
            return CanSupportedVeItemBase(veItem) && !(veItem is Engine.Macro.NumberRefVEItemType);
        }

        /// <summary>
        /// Returns one row per distinct item name found for veitem, with Description holding the
        /// count of distinct items that share that name; the rows are post-processed in place
        /// before being returned.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The cast throws InvalidCastException if Parameters holds another type; the field is
            // read throughout the rest of this call.
            _parameter = (DataDictionaryConfig)Parameters;
            List<VEItemUI> dataDictionary = new();            
            IVEProgressReporterHelper.SetIncrease(Progress);            

            // Each helper's item types are cast to their integer enum values and comma-joined for
            // a SQL IN list, so two types with values 5 and 7 give "5,7".
            string ColumnTypes = string.Join(",", Array.ConvertAll(this.AllColumnTypes().ToArray(), item => (int)item));
            string ParameterTypes = string.Join(",", Array.ConvertAll(this.AllParameterTypes().ToArray(), item => (int)item));
            string TableTypes = string.Join(",", Array.ConvertAll(this.AllTableTypes().ToArray(), item => (int)item));
            string FunctionTypes = string.Join(",", Array.ConvertAll(this.AllFunctionTypesExceptInterface().ToArray(), item => (int)item));
            string ProcedureTypes = string.Join(",", Array.ConvertAll(this.AllProcedureTypesExceptInterface().ToArray(), item => (int)item));
            string TriggersTypes = string.Join(",", Array.ConvertAll(this.AllTriggersTypes().ToArray(), item => (int)item));
            string SynonymTypes = string.Join(",", Array.ConvertAll(this.AllSynonymTypes().ToArray(), item => (int)item));
            string ViewTypes = string.Join(",", Array.ConvertAll(this.AllViewTypes().ToArray(), item => (int)item));
            string ItemTypes = string.Empty;
            string[] itemTypesTab = { ColumnTypes, ParameterTypes, TableTypes, FunctionTypes,
                                      ProcedureTypes, TriggersTypes, SynonymTypes, ViewTypes };
            // The eight lists are joined in order into one list that filters VeItemType_Id in both
            // queries below.
            ItemTypes = string.Join(",", itemTypesTab);

            using (var conn = GetNewConnection())
            {
                string hierarchyId = string.Empty;
                // For application nodes the hierarchy id is looked up from the server node through
                // the open connection; every other node supplies its own HierarchyId.
                if ((veitem.Type == Common.Model.VEItemType.TS_APPLICATIONS) || (veitem.Type == Common.Model.VEItemType.PL_APPLICATIONS))
                {
                    hierarchyId = GetServerNodeHierarchyId(conn, veitem);
                }
                else
                {
                    hierarchyId = veitem.HierarchyId;
                }

                string query = string.Empty;
                if (string.IsNullOrEmpty(hierarchyId))
                {
                    // Items are kept only if they share SourceCodeExtracted_Id with a file item
                    // descending from veitem.HierarchyId. The inner select then groups them by
                    // Name, counting distinct Ids as Description and keeping the smallest Id, and
                    // the outer join uses that Id to fetch one representative row per name.
                    query = @"SELECT DISTINCT(VI.Id), VI.Name, GRP.Description as Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                        VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId, 
                                        VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level
	                            FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)
	                            INNER JOIN 
		                        (SELECT Count(DISTINCT(VI.Id)) as Description, VI.Name, MIN(VI.Id).ToString() as MinId
		                        FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)
                                        INNER JOIN [dbo].[VeItem_{0}] as VeItemFiles WITH (NOLOCK) 
		                                    ON VI.SourceCodeExtracted_Id = VeItemFiles.SourceCodeExtracted_Id 
                                                AND VeItemFiles.VeItemType_Id IN (#VEItemType.PL_File, #VEItemType.TS_File)
	                                            AND VeItemFiles.Id.IsDescendantOf('{2}') = 1 
	                                WHERE VI.VeItemType_Id IN ({1})
                                        AND VI.ParserId NOT LIKE '%builtintype%'                                         
		                        GROUP BY VI.Name) As GRP ON GRP.MinId = VI.Id
                                WHERE Convert(int, GRP.Description) >= #NumberOfObjects";
                    // {0} selects the VeItem table of the current analysis, {1} is the combined
                    // type list and {2} is the ancestor in the descendant test.
                    query = String.Format(query, AnalyseId, ItemTypes, veitem.HierarchyId);
                }
                else
                {
                    // Here the descendant test applies directly to the counted items rather than
                    // to their files, with the same grouping and one row per name.
                    query = @"SELECT DISTINCT(VI.Id), VI.Name, GRP.Description as Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                        VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId, 
                                        VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level
	                            FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)
	                            INNER JOIN 
		                        (SELECT Count(DISTINCT(VI.Id)) as Description, VI.Name, MIN(VI.Id).ToString() as MinId
		                        FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)	                                        
	                                WHERE VI.VeItemType_Id IN ({1}) AND VI.Id.IsDescendantOf('{2}') = 1 
                                        AND VI.ParserId NOT LIKE '%builtintype%'                                         
		                        GROUP BY VI.Name) As GRP ON GRP.MinId = VI.Id
                                WHERE Convert(int, GRP.Description) >= #NumberOfObjects";
                    query = String.Format(query, AnalyseId, ItemTypes, hierarchyId);
                }

                // PrepareSQLQuery replaces #NumberOfObjects with the configured minimum, so with
                // MinimumOccurances 2 only names counted two or more times come back.
                List<VEMacroSQLQueryParameter> parameters = new()
                {
                    new VEMacroSQLQueryParameter("#NumberOfObjects", Convert.ToString(_parameter.MinimumOccurances)),
                };
                query = PrepareSQLQuery(query, parameters);
                IVEProgressReporterHelper.SetIncrease(Progress);
                // Cancellation is checked just before the query runs and again after
                // post-processing.
                CancelToken.ThrowIfCancellationRequested();
                dataDictionary = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());
                // Rows whose name is "*" are dropped before sorting, so they never become
                // dictionary entries.
                dataDictionary.RemoveAll(x => x.Name.Equals("*", StringComparison.InvariantCultureIgnoreCase));

                // Any other SortingType value leaves the rows in the order the query returned
                // them.
                if (_parameter.SortingType == SortingType.ByName)
                {
                    dataDictionary.SortByName();
                }
                else if (_parameter.SortingType == SortingType.ByNameLength)
                {
                    dataDictionary.SortByNameLength();
                }
                else if (_parameter.SortingType == SortingType.ByNumberOfObjects)
                {
                    dataDictionary.SortByDescription();
                }

                if (_parameter.SortOrder == SortOrder.Descending)
                {
                    // Descending order is produced by reversing the list after the ascending sort.
                    dataDictionary.Reverse();
                }

                // Every name counted more than once (Description other than "1") becomes a folder
                // node. It gets no source position, the selected node's hierarchy id, a display
                // text such as "3\t objects", and attributes recording the selected node's type
                // and hierarchy id.
                dataDictionary.FindAll(X => !X.Description.Equals("1")).ForEach(X =>
                {
                    X.Type = VEItemType.MS_FOLDER;
                    X.DisplayIcon = VEDisplayIconType.Folder;
                    X.SourceCodeExtractedId = -1;
                    X.HierarchyId = veitem.HierarchyId;
                    X.DescriptionDisplay = $"{X.Description}\t objects";
                    X.Attributes.Add(VEAttributeType.CHILD_TYPE, veitem.Type.ToString());
                    X.Attributes.Add(VEAttributeType.CHILD_HID, veitem.HierarchyId);
                });

                // Runs after the folder pass, so only rows that were not turned into folders and
                // do not already show a folder icon get this label.
                dataDictionary.FindAll(X => X.DisplayIcon != VEDisplayIconType.Folder).ForEach(X =>
                {
                    X.DescriptionDisplay = $"Unique occurrence";
                });
                CancelToken.ThrowIfCancellationRequested();
                // Third and last progress step of this call.
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            return dataDictionary;
        }
    }

    /// <summary>
    /// Parameters for data dictionary
    /// </summary>
    [Serializable]
    public class DataDictionaryConfig : DataDictionaryRootConfig
    {        
    }
}
