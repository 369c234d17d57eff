/*
 * Builds a data dictionary across the whole analysis for a selected folder or object kind, without
 * any hierarchy restriction. GetResultCore picks parent item types from the selected node's type
 * and runs a grouped count of those parent names. For most kinds it also runs a grouped count of
 * the names of their descendant items, and MergeItems sums the counts of names found by both. The
 * combined list is then filtered by the minimum count and an optional name substring from
 * DataDictionaryRootConfig, and sorted. Names with several occurrences become folder nodes.
 * DataDictionaryRootConfig holds these options along with property grid metadata.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    /// Macro to display Data Dictionary at root
    /// </summary>
    public class GetDataDictionaryAtRoot : CommonMacroBase
    {
        /// <summary>
        /// Registers the macro under the key "DB_GetDataDictionaryAtRoot"; unlike
        /// GetDataDictionary, this class does not override CanSupportedVeItem.
        /// </summary>
        public GetDataDictionaryAtRoot()
            : base("DB_GetDataDictionaryAtRoot", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// The macro parameters
        /// </summary>
        private DataDictionaryRootConfig _parameter;

        /// <summary>
        /// Initializes the macro logo
        /// </summary>
        /// <returns>Image associated with the macro</returns>
        protected override Bitmap InitImg()
        {
            return Img.ve_datadictionary16X16;
        }

        /// <summary>
        /// Returns the data dictionary
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The minimum count is applied to the combined counts once the queries below are merged.
            _parameter = (DataDictionaryRootConfig)Parameters;
            List<VEItemUI> dataDictionary = new();
            IVEProgressReporterHelper.SetIncrease(Progress);

            List<VEMacroSQLQueryParameter> parameters = new()
            {
                new VEMacroSQLQueryParameter("#NumberOfObjects", Convert.ToString(Math.Min(_parameter.MinimumOccurances, 1))),
            };
            string ColumnTypes = string.Join(",", Array.ConvertAll(this.AllColumnTypes().ToArray(), item => (int)item));
            string ParameterTypes = string.Join(",", Array.ConvertAll(this.AllParameterTypes().ToArray(), item => (int)item));
            // Package types are the parent types used for application-level nodes.
            string PackageTypes = $"{(int)Common.Model.VEItemType.DB_Package},{(int)Common.Model.VEItemType.Package}";
            string TableTypes = string.Join(",", Array.ConvertAll(this.AllTableTypes().ToArray(), item => (int)item));
            string FunctionTypes = string.Join(",", Array.ConvertAll(this.AllFunctionTypesExceptInterface().ToArray(), item => (int)item));
            string ProcedureTypes = string.Join(",", Array.ConvertAll(this.AllProcedureTypesExceptInterface().ToArray(), item => (int)item));
            string TriggersTypes = string.Join(",", Array.ConvertAll(this.AllTriggersTypes().ToArray(), item => (int)item));
            string SynonymTypes = string.Join(",", Array.ConvertAll(this.AllSynonymTypes().ToArray(), item => (int)item));
            string ViewTypes = string.Join(",", Array.ConvertAll(this.AllViewTypes().ToArray(), item => (int)item));
            string ItemTypes = string.Empty;
            string ChildrenTypes = string.Empty;
            string queryChildren = string.Empty;
            // Joins each parent of types {2} to its descendants of types {1}, then groups the
            // descendants by name with a count of distinct Ids; the smallest Id per name selects
            // the returned row. A parent with no matching descendant adds a null-named group whose
            // MinId is null, which the outer join cannot match, so that group returns no row.
            string queryChildrenTemplate = @"SELECT DISTINCT(VIChildren.Id), VIChildren.Name, GRP.Description as Description, VIChildren.SourceCodeExtracted_Id, VIChildren.LineNumber, 
                                                VIChildren.StartIndex, VIChildren.EndIndex, VIChildren.VeItemType_Id, VIChildren.CharPositionInLine, VIChildren.DatabaseId, 
                                                VIChildren.Fullname, VIChildren.SourceCodeId, VIChildren.ApplicationId, VIChildren.DisplayIcon, VIChildren.Level
                                        FROM [dbo].[VeItem_{0}] VIChildren WITH (NOLOCK)
                                        INNER JOIN 
	                                        (SELECT Count(DISTINCT(VIChildren.Id)) as Description, VIChildren.Name, MIN(VIChildren.Id).ToString() as MinId
	                                        FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)  
		                                          LEFT OUTER JOIN [dbo].[VeItem_{0}] VIChildren WITH (NOLOCK) ON 
			                                            VIChildren.Id.IsDescendantOf(VI.Id) = 1
			                                            AND VIChildren.VeItemType_Id IN ({1})   
			                                        AND VIChildren.ParserId NOT LIKE '%builtintype%'                                  
	                                        WHERE VI.VeItemType_Id IN ({2})
                                                AND VI.ParserId NOT LIKE '%builtintype%'
	                                        GROUP BY VIChildren.Name) As GRP ON GRP.MinId = VIChildren.Id
                                        WHERE Convert(int, GRP.Description) >= #NumberOfObjects";
            using (SqlConnection conn = GetNewConnection())
            {
                // Each branch picks the parent types for the main query and, where the kind has
                // children to count, builds the descendant query. Application nodes count all
                // eight child kinds under packages, table and view folders count columns, and
                // procedure and function nodes count parameters.
                if ((veitem.Type == Common.Model.VEItemType.PS_APPLICATIONS) || (veitem.Type == Common.Model.VEItemType.PS_FOLDER_APPLICATIONS))
                {
                    ItemTypes = PackageTypes;
                    ChildrenTypes = string.Join(",", ColumnTypes, ParameterTypes, TableTypes, FunctionTypes, ProcedureTypes, TriggersTypes, SynonymTypes, ViewTypes);
                    queryChildren = string.Format(queryChildrenTemplate, AnalyseId, ChildrenTypes, ItemTypes);
                }
                else if (veitem.Type == Common.Model.VEItemType.PS_FOLDER_PACKAGE)
                {
                    // Package folders use the single PL_Package type as parent.
                    ItemTypes = ((int)Common.Model.VEItemType.PL_Package).ToString();
                    ChildrenTypes = string.Join(",", ColumnTypes, ParameterTypes, TableTypes, FunctionTypes, ProcedureTypes, TriggersTypes, SynonymTypes, ViewTypes);
                    queryChildren = string.Format(queryChildrenTemplate, AnalyseId, ChildrenTypes, ItemTypes);
                }
                else if (veitem.Type == Common.Model.VEItemType.PS_FOLDER_TABLE)
                {
                    ItemTypes = TableTypes;
                    queryChildren = string.Format(queryChildrenTemplate, AnalyseId, ColumnTypes, ItemTypes);
                }
                else if ((veitem.Type == Common.Model.VEItemType.RootStoredProcedure) || (veitem.Type == Common.Model.VEItemType.DB_Procedure) || (veitem.Type == Common.Model.VEItemType.PS_FOLDER_STOREDPROC))
                {
                    ItemTypes = ProcedureTypes;
                    queryChildren = string.Format(queryChildrenTemplate, AnalyseId, ParameterTypes, ItemTypes);
                }
                else if ((veitem.Type == Common.Model.VEItemType.PS_FOLDER_FUNCTION) || (veitem.Type == Common.Model.VEItemType.DB_Function))
                {
                    ItemTypes = FunctionTypes;
                    queryChildren = string.Format(queryChildrenTemplate, AnalyseId, ParameterTypes, ItemTypes);
                }
                else if ((veitem.Type == Common.Model.VEItemType.PS_FOLDER_TRIGGER) || (veitem.Type == Common.Model.VEItemType.DB_Trigger))
                {
                    // Trigger and synonym nodes leave queryChildren empty, so only their own names
                    // are counted.
                    ItemTypes = TriggersTypes;
                }
                else if (veitem.Type == Common.Model.VEItemType.PS_FOLDER_VIEW)
                {
                    ItemTypes = ViewTypes;
                    queryChildren = string.Format(queryChildrenTemplate, AnalyseId, ColumnTypes, ItemTypes);                    
                }
                else if (veitem.Type == Common.Model.VEItemType.PS_FOLDER_SYNONYM)
                {
                    ItemTypes = SynonymTypes;
                }

                // Counts distinct Ids per name among the chosen parent types across the whole
                // analysis table, then returns the row with the smallest Id for each name, with
                // the count as Description.
                string query = @"SELECT DISTINCT(VI.Id), VI.Name, GRP.Description as Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                        VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId, 
                                        VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level
	                            FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)
	                            INNER JOIN 
		                        (SELECT Count(DISTINCT(VI.Id)) as Description, VI.Name, MIN(VI.Id).ToString() as MinId
		                        FROM [dbo].[VeItem_{0}] VI WITH (NOLOCK)                                        
		                        WHERE VI.VeItemType_Id IN ({1})
                                        AND VI.ParserId NOT LIKE '%builtintype%'
		                        GROUP BY VI.Name) As GRP ON GRP.MinId = VI.Id
                                WHERE Convert(int, GRP.Description) >= #NumberOfObjects";

                query = String.Format(query, AnalyseId, ItemTypes);
                query = PrepareSQLQuery(query, parameters);
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();
                dataDictionary = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());
                // Skipped when the chosen branch built no descendant query.
                if (!string.IsNullOrEmpty(queryChildren))
                {
                    queryChildren = PrepareSQLQuery(queryChildren, parameters);
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    CancelToken.ThrowIfCancellationRequested();
                    List<VEItemUI> childrenDataDictionary = this.ExecuteQuery(conn, queryChildren, false, Array.Empty<SqlParameter>());                    
                    // Names found by both queries come back as one entry whose count is the sum of
                    // the two.
                    dataDictionary = MergeItems(dataDictionary, childrenDataDictionary);
                }

                // With MinimumOccurances 3, a merged count of "4" stays and "2" is removed; rows
                // whose Description is not an integer are kept.
                dataDictionary.RemoveAll(x => int.TryParse(x.Description, out int occ) && occ < _parameter.MinimumOccurances);
                dataDictionary.RemoveAll(x => x.Name.Equals("*", StringComparison.InvariantCultureIgnoreCase));
                // A null or empty filter keeps all rows; otherwise only names containing the
                // filter text remain.
                if (!string.IsNullOrEmpty(_parameter.FilterObjectName))
                {
                    // MatchCaseObjName selects an ordinal, case-sensitive match; otherwise both
                    // sides are lowercased with the current culture before comparing.
                    if (_parameter.MatchCaseObjName)
                    {
                        dataDictionary.RemoveAll(X => !X.Name.Contains(_parameter.FilterObjectName));
                    }
                    else
                    {
                        dataDictionary.RemoveAll(X => !X.Name.ToLower().Contains(_parameter.FilterObjectName.ToLower()));
                    }                    
                }

                // Any other SortingType keeps the order built above: merged names first, then
                // remaining parent names, then remaining descendant names.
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

                // Descending order comes from reversing the sorted list.
                if (_parameter.SortOrder == SortOrder.Descending)
                {
                    dataDictionary.Reverse();
                }

                // Names with a count other than "1" become folders that point back at the selected
                // node through CHILD_TYPE and CHILD_HID. They get no source position and a display
                // text such as "4\t objects".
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

                // Only rows that were not turned into folders, and do not already carry a folder
                // icon, are labelled as unique.
                dataDictionary.FindAll(X => X.DisplayIcon != VEDisplayIconType.Folder).ForEach(X =>
                {                    
                    X.DescriptionDisplay = $"Unique occurrence";                    
                });
                CancelToken.ThrowIfCancellationRequested();
                IVEProgressReporterHelper.SetIncrease(Progress);
            }

            return dataDictionary;
        }

        /// <summary>
        /// Mutates both input lists. For each row of result it finds the first descendant row with
        /// an ordinally equal name; if both counts parse, the descendant row takes the summed
        /// count, is added to the output, and both rows leave their lists. The output is the merged
        /// rows, then the unmatched result rows, then the unmatched descendant rows.
        /// </summary>
        private List<VEItemUI> MergeItems(List<VEItemUI> result, List<VEItemUI> ChildrenResult)
        {
            List<VEItemUI> resultToReturn = new();
            List<VEItemUI> resultCopy = new List<VEItemUI>();
            // Iterates a copy because matched rows are removed from result inside the loop, which
            // would otherwise make the enumerator throw.
            resultCopy.AddRange(result);
            foreach (VEItemUI item in resultCopy)
            {
                VEItemUI itemFind = ChildrenResult.Find(X => X.Name.Equals(item.Name));
                // A name found at only one level stays in its own list and is appended unchanged.
                if (itemFind == null) continue;
                int resultOcc = 0;
                int ChildresultOcc = 0;
                if(int.TryParse(itemFind.Description, out resultOcc) && int.TryParse(item.Description, out ChildresultOcc))
                {
                    // Counts "2" and "3" give "5" on the descendant row, which keeps that row's
                    // Id, type and position.
                    itemFind.Description = Convert.ToString(resultOcc + ChildresultOcc);
                    resultToReturn.Add(itemFind);
                    result.Remove(item);                    
                    ChildrenResult.Remove(itemFind);
                }
            }
            resultToReturn.AddRange(result);
            resultToReturn.AddRange(ChildrenResult);
            return resultToReturn;
        }
    }

    /// <summary>
    /// Parameters for data dictionary at root
    /// </summary>
    [Serializable]
    public class DataDictionaryRootConfig
    {
        /// <summary>
        /// Backing fields for the options below; the setters store values as given, so a zero or
        /// negative minimum is accepted.
        /// </summary>
        private int _minOccurances;
        private SortingType _sortingType;
        private SortOrder _sortOrder;

        /// <summary>
        /// Defaults are minimum count 1, sort by name and ascending order; the minimum matches the
        /// DefaultValue attribute on MinimumOccurances.
        /// </summary>
        public DataDictionaryRootConfig()
        {
            _minOccurances = 1;
            SortingType = SortingType.ByName;
            SortOrder = SortOrder.Ascending;
        }

        /// <summary>
        /// Substring filter on item names, applied after the minimum count; a null or empty value
        /// means no filtering.
        /// </summary>
        [LocalizedCategory("Object")]
        [LocalizedDisplayName("FilterItemName")]
        [LocalizedDescription("FilterItemName")]
        public string FilterObjectName { get; set; }

        [LocalizedCategory("Object")]
        [LocalizedDisplayName("MatchCaseObjName")]
        [LocalizedDescription("MatchCaseObjName")]
        public bool MatchCaseObjName { get; set; }

        [LocalizedCategory("Object")]
        [System.ComponentModel.DefaultValue(1)]
        [LocalizedDisplayName("MinimumOccurrences")]
        [LocalizedDescription("MinimumOccurrences")]
        public int MinimumOccurances
        {
            get
            {
                return _minOccurances;
            }
            set
            {
                _minOccurances = value;
            }
        }

        /// <summary>
        /// Shown in the property grid as a radio button list through the converter and editor;
        /// values other than the three handled sorts leave the result order unchanged.
        /// </summary>
        [TypeConverter(typeof(Macros.PowerBuilder.CodeMetrics.EnumTypeConverter))]
        [System.ComponentModel.Editor(typeof(Macros.PowerBuilder.CodeMetrics.RadioButtonListEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("DataDictionarySortingType")]
        [LocalizedDescription("DataDictionarySortingType")]
        public SortingType SortingType
        {
            get
            {
                return _sortingType;
            }
            set
            {
                _sortingType = value;
            }
        }

        /// <summary>
        /// Descending reverses the list after sorting; Ascending leaves it as sorted.
        /// </summary>
        [TypeConverter(typeof(Macros.PowerBuilder.CodeMetrics.EnumTypeConverter))]
        [System.ComponentModel.Editor(typeof(Macros.PowerBuilder.CodeMetrics.RadioButtonListEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("DataDictionarySortOrder")]
        [Description(" ")]
        public SortOrder SortOrder
        {
            get
            {
                return _sortOrder;
            }
            set
            {
                _sortOrder = value;
            }
        }
    }
}
