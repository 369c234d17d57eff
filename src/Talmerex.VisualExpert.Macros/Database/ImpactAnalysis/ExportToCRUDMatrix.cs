/*
 * Builds a CRUD matrix that shows, for each table or view, which calling items create, read,
 * update or delete it, and writes it to an .xlsx workbook with ClosedXML. Helper methods query the
 * hierarchy-based item and link tables to find datawindow parts, script containers, synonyms and
 * source files. Each finding is recorded as an EntityProcess entry holding a table key, a
 * calling-item key and a CRUD letter. GenerateDataTable pivots those entries into a DataTable
 * whose row 0 is a header row. GenerateWorksheetForMatrix then lays that table onto a sheet, and
 * its title, header and data methods all rely on that row 0 and on the fixed first three columns.
 */
using ClosedXML.Excel;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public partial class ExportToCRUDMatrix : CommonMacroBase, VEIExportMacro, VEICRUDMatrixExecution
    {
        /// <summary>
        /// Registers the macro under the id "DB_ExportToCRUDMatrix" as an impact-analysis macro
        /// with an empty supported-item array and no parameters.
        /// </summary>
        public ExportToCRUDMatrix()
            : base("DB_ExportToCRUDMatrix", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Passes every argument unchanged to the base constructor, so callers can choose the id,
        /// macro type, supported items and parameter object.
        /// </summary>
        public ExportToCRUDMatrix(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters) { }

        #region variables

        /// <summary>
        /// Action tokens that GetCRUDString(string) compares against after lowercasing and
        /// splitting on spaces; "insertrow" maps to C.
        /// </summary>
        private const string CRUD_Matrix_Insert = "insertrow";

        /// <summary>
        /// Also used to classify linked procedures by name in GetAllValidItemsOfDW and to keep
        /// procedures named exactly "update" in FilterItemsForCRUDMatrix.
        /// </summary>
        private const string CRUD_Matrix_Update = "update";

        private const string CRUD_Matrix_Delete = "deleterow";

        private const string CRUD_Matrix_Retrieve = "retrieve";

        /// <summary>
        /// Maps to R together with CRUD_Matrix_Retrieve, so a string holding both tokens yields two
        /// R entries.
        /// </summary>
        private const string CRUD_Matrix_ReselectRow = "reselectrow";

        /// <summary>
        /// Used as the worksheet name; the title cell itself shows the DataTable's TableName.
        /// </summary>
        private const string CRUD_MATRIX_Title = "CRUD Matrix";

        /// <summary>
        /// Caption merged across the table columns in row 1 of the sheet.
        /// </summary>
        private const string CRUD_MATRIX_TablesViews = "TABLES & VIEWS";

        private const string CRUD_MATRIX_Share_Title = "CRUD";

        public string DirectoryExport { get; set; }

        /// <summary>
        /// One cell contribution to the matrix: HierarchyId is the column key, TableName its
        /// heading text, EntityHierarchyId the row key, EntityName the row label, EntityType the
        /// row's type text and CRUD a single letter or an empty string.
        /// </summary>
        public class EntityProcess
        {
            public string HierarchyId { get; set; }

            public string TableName { get; set; }

            public string EntityName { get; set; }

            public string EntityHierarchyId { get; set; }

            public string CRUD { get; set; }

            public string EntityType { get; set; }
        }

        /// <summary>
        /// Cache value kept per imported item, holding its container's hierarchy id and icon plus
        /// the dotted entity name, so the parent lookup runs only once per item.
        /// </summary>
        public class CRUDItem
        {
            public string ContainerHierarchyId { get; set; }

            public VEDisplayIconType ContainerDisplayIcon { get; set; }

            public string EntityName { get; set; }
            public CRUDItem(string containerHierarchyId, VEDisplayIconType displayIconType, string entityName)
            {
                this.ContainerHierarchyId = containerHierarchyId;
                this.ContainerDisplayIcon = displayIconType;
                this.EntityName = entityName;
            }
        }

        /// <summary>
        /// Set from Parameters in GetResultCore(VEItemUI) before the list overload runs.
        /// </summary>
        private VEExportToCRUDMatrixConfig _parameter;

        /// <summary>
        /// Item types allowed to appear as segments of the dotted entity name built in
        /// EntityProcessForFunctionOrEventItem.
        /// </summary>
        private List<VEItemType> _allowRowParent;

        /// <summary>
        /// Item types that may serve as the row container of an imported item; the last matching
        /// parent in the chain is chosen.
        /// </summary>
        private List<VEItemType> _allowContainers;

        private List<VEItemType> _allowedTables;

        private List<VEItemType> _allowedProceduresFunctions;

        #endregion variables

        #region Methods

        /// <summary>
        /// Rejects NumberRefVEItemType instances even when the base class would accept the item.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_CrudMatrix;
        }

        /// <summary>
        /// The cast throws InvalidCastException if Parameters holds another type; the single item
        /// is then wrapped in a one-item list and handed to the list overload.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            this._parameter = (VEExportToCRUDMatrixConfig)this.Parameters;
            var resultList = new List<VEItemUI>();
            resultList.Add(veitem);
            return GetResultCore(resultList);
        }

        /// <summary>
        /// Get valid items for datawindow
        /// </summary>
        /// <param name="veitem"></param>
        private List<VEItemUI> GetAllValidItemsOfDW(VEItemUI veitem)
        {
            // Collects three groups under one connection: the datawindow's direct PBDWAttribute
            // children, procedures linked from its attributes, and database tables linked through
            // the datawindow's table node. The groups are appended in that order, and validDWItems
            // is cleared after each one so it can be reused.
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> validDWItems = new List<VEItemUI>();

            using (var conn = base.GetNewConnection())
            {
                this.Progress.SetIncrease();
                var Dwattributes = new List<VEItemUI>();
                Dwattributes.AddRange(this.GetChildren(conn, veitem, VEItemOrderByStrategy.ByVeItemType_Id));
                this.Progress.SetIncrease();

                //Items of dw : Source code (Select attributes)
                validDWItems.AddRange(Dwattributes.FindAll(X => X.Type == VEItemType.PBDWAttribute));
                // Fixed label shown for select attributes; the two later groups set their own
                // labels.
                validDWItems.ForEach(X => X.DescriptionDisplay = "PB Select | Select SQL");
                result.AddRange(validDWItems);
                //clean
                validDWItems.Clear();

                //CRUD : procedures
                List<VEItemType> procs = this.AllProcedureTypes();

                // Builds the comma list of numeric type ids for the SQL IN clause; types with ids
                // 5 and 9 give "5,9" once the trailing comma is trimmed.
                string ProcsInWhere = string.Empty;
                foreach (var procstr in procs)
                {
                    ProcsInWhere += string.Format("{0},", (int)procstr);
                }
                ProcsInWhere = ProcsInWhere.TrimEnd(',');

                var listCRUDProc = new List<VEItemUI>();
                this.Progress.SetIncrease();
                // Finds descendants of the datawindow that are attributes, follows their links and
                // keeps destinations of procedure types. The attribute's name comes back as
                // ParentId, and it drives the classification below. The placeholders take
                // AnalyseId, the type list and the datawindow id in that order.
                string queryCRUD = @"SELECT ve3.Id, ve3.Name, ve3.Description, ve3.SourceCodeExtracted_Id, 
                                ve3.LineNumber, ve3.StartIndex, ve3.EndIndex, 
                                ve3.CharPositionInLine, ve3.VeItemType_Id, ve3.DatabaseId, ve3.ParserId,
                                ve3.Fullname, ve3.SourceCodeId, ve3.ApplicationId, ve3.DisplayIcon, ve3.Level,
                                ve2.Name as ParentId    
                            FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
                                INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK)on ve2.Id.IsDescendantOf(ve1.Id) = 1
                                INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) on vl.Source_Id = ve2.Id 
                                INNER JOIN [dbo].[VeItem_{0}] as ve3 WITH (NOLOCK) on vl.Destination_Id = ve3.Id 
                            WHERE ve1.Id = '{2}'
	                            AND ve2.VeItemType_Id = #VEItemType.PBDWAttribute
	                            AND ve3.VeItemType_Id IN ({1})";

                queryCRUD = string.Format(queryCRUD, this.AnalyseId, ProcsInWhere, veitem.HierarchyId);
                queryCRUD = VEMacroBase.PrepareSQLQuery(queryCRUD);
                // Checks for cancellation before the query is sent, so a cancelled run stops
                // without a database round trip.
                this.CancelToken.ThrowIfCancellationRequested(); // can throw Exception
                listCRUDProc.AddRange(this.ExecuteQuery(conn, queryCRUD, noTree: false, noOrder: true));
                this.Progress.SetIncrease();

                //Process procedures with Insert/Update/Delete/Retrieve
                foreach (var proc in listCRUDProc)
                {
                    // Checks run in a fixed order and the first match wins, so an attribute named
                    // "ue_insert_update" marks its procedure as Insert. Any name containing
                    // "procedure" but none of the earlier words becomes Retrieve, and procedures
                    // matching nothing are dropped.
                    if (proc.ParentId.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1) // calling item insert proc
                    {
                        proc.DisplayIcon = VEDisplayIconType.Insert_Procedure;
                        proc.DescriptionDisplay = "Insert Procedure";
                        validDWItems.Add(proc);
                    }
                    else if (proc.ParentId.IndexOf(CRUD_Matrix_Update, StringComparison.InvariantCultureIgnoreCase) > -1) // calling item update proc
                    {
                        proc.DisplayIcon = VEDisplayIconType.Update_Procedure;
                        proc.DescriptionDisplay = "Update Procedure";
                        validDWItems.Add(proc);
                    }
                    else if (proc.ParentId.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1) // calling item delete proc
                    {
                        proc.DisplayIcon = VEDisplayIconType.Delete_Procedure;
                        proc.DescriptionDisplay = "Delete Procedure";
                        validDWItems.Add(proc);
                    }
                    else if (proc.ParentId.IndexOf("procedure", StringComparison.InvariantCultureIgnoreCase) > -1) // calling item retrieve proc
                    {
                        proc.DisplayIcon = VEDisplayIconType.Select_Procedure;
                        proc.DescriptionDisplay = "Retrieve Procedure";
                        validDWItems.Add(proc);
                    }
                }

                // Ties each procedure's source view to the datawindow and records the procedure's
                // own id as its macro origin.
                validDWItems.ForEach(X => { X.DisplaySourceCodeView = veitem.HierarchyId; X.VeItemMacroOrigin = X.HierarchyId; });
                result.AddRange(validDWItems);
                //clean
                validDWItems.Clear();

                // CRUD : related Tables
                string queryTable = @"SELECT DISTINCT(VI4.Id), VI4.Name, VI4.Description, VI4.SourceCodeExtracted_Id, 
                                        VI4.LineNumber, VI4.StartIndex, VI4.EndIndex, 
                                        VI4.CharPositionInLine, VI4.VeItemType_Id, VI4.DatabaseId, VI4.ParserId,
                                        VI4.Fullname, VI4.SourceCodeId, VI4.ApplicationId, VI4.DisplayIcon, VI4.Level    
                                    FROM [dbo].[VeItem_{0}] as VI1
	                                    INNER JOIN [dbo].[VeItem_{0}] as VI2 WITH (NOLOCK) ON VI2.Id.GetAncestor(1) = VI1.Id AND VI2.VeItemType_Id = #VEItemType.PBDWTable
	                                    INNER JOIN [dbo].[VeItem_{0}] as VI3 WITH (NOLOCK) ON VI3.Id.GetAncestor(1) = VI2.Id AND VI3.VeItemType_Id = #VEItemType.PBDWAttribute
	                                    INNER JOIN [dbo].[VeLink_{0}] as VL1 WITH (NOLOCK) ON VI3.Id = VL1.Source_Id AND VL1.VeLinkType_Id = #VELinkType.PBDWDBTable
	                                    INNER JOIN [dbo].[VeItem_{0}] as VI4 WITH (NOLOCK) ON VL1.Destination_Id = VI4.Id
                                    WHERE VI1.Id = '{1}'";

                // The query walks the datawindow to its child PBDWTable, then to that table's
                // attributes, follows their PBDWDBTable links to the database tables, and returns
                // each table id once.
                queryTable = string.Format(queryTable, this.AnalyseId, veitem.HierarchyId);
                queryTable = VEMacroBase.PrepareSQLQuery(queryTable);
                this.CancelToken.ThrowIfCancellationRequested(); // can throw Exception
                validDWItems.AddRange(this.ExecuteQuery(conn, queryTable, noTree: false, queryByLeftRight: true));
                this.Progress.SetIncrease();

                // Every linked table gets the same "Table updated" label whatever its actual use.
                validDWItems.ForEach(X => { X.DescriptionDisplay = "Table updated"; X.DisplaySourceCodeView = veitem.HierarchyId; X.VeItemMacroOrigin = X.HierarchyId; });
                result.AddRange(validDWItems);
                //clean
                validDWItems.Clear();
                this.Progress.SetIncrease();
            }
            return result;
        }

        /// <summary>
        /// Create datatable for crud matrix
        /// </summary>
        /// <param name="entityProcessList"></param>
        /// <returns></returns>
        private DataTable GenerateDataTable(List<EntityProcess> entityProcessList)
        {
            // Pivots the entries into one column per distinct table key and one row per distinct
            // calling item, with the CRUD letters in the cells. It then renames and sorts the
            // columns, drops empty rows and sorts the rows. Any exception is logged and turned
            // into a null return, so callers must check for null.
            DataTable dTable = new DataTable();
            DataTable export = new DataTable();

            try
            {
                // Groups keep the order in which each table key first appears; the columns are
                // sorted by name later.
                var groupHierarchy = entityProcessList.GroupBy(x => x.HierarchyId).ToList();
                this.Progress.SetIncrease();

                dTable.Columns.Add("Calling Item");
                dTable.Columns.Add("Item Type");
                dTable.Columns.Add("SID");

                foreach (var item in groupHierarchy)
                {
                    dTable.Columns.Add(item.Key);
                }

                // Row 0 repeats each table key under its column; the worksheet code skips this row
                // when writing data and takes headings from the column captions instead.
                DataRow tableRowHeader = dTable.NewRow();
                tableRowHeader["Calling Item"] = "";
                tableRowHeader["Item Type"] = "";
                tableRowHeader["SID"] = "";
                foreach (var item in groupHierarchy)
                {
                    tableRowHeader[item.Key] = item.Key;
                }

                dTable.Rows.Add(tableRowHeader);
                this.Progress.SetIncrease();

                // Each entity group advances progress twice, once at the start and once at the end
                // of its row, and the skip branch advances twice as well, so the added TotalStep
                // matches the increments.
                var groupEntity = entityProcessList.GroupBy(x => x.EntityHierarchyId).Select(n => new { GroupId = n.Key, Items = n.ToList() });
                this.Progress.TotalStep += groupEntity.Count() * 2;

                foreach (var item in groupEntity)
                {
                    // Entries without a calling-item key cannot form a row and are skipped.
                    if (string.IsNullOrEmpty(item.GroupId))
                    {
                        this.Progress.SetIncrease();
                        this.Progress.SetIncrease();
                        continue;
                    }

                    DataRow tableRowInfo = dTable.NewRow();
                    tableRowInfo["Calling Item"] = item.GroupId;
                    // The first entry of the group supplies the type; Calling Item temporarily
                    // holds the key and is replaced with the entity name when the export copy is
                    // made.
                    var entityInfo = item.Items.FirstOrDefault();
                    tableRowInfo["Item Type"] = entityInfo.EntityType;
                    tableRowInfo["SID"] = entityInfo.EntityHierarchyId;
                    this.Progress.SetIncrease();

                    // Loops over the table columns only, since columns 0 to 2 are the fixed
                    // Calling Item, Item Type and SID.
                    for (int i = 3; i < dTable.Columns.Count; i++)
                    {
                        string cc = string.Empty;
                        var test = item.Items.Where(x => x.HierarchyId == dTable.Columns[i].ToString());

                        if (test != null)
                        {
                            Dictionary<int, string> dic = new Dictionary<int, string>();

                            // Collects distinct letters and orders them C, R, U, D; entries "U",
                            // "R", "U" give R and U, which are joined into "RU". An empty letter
                            // gets key 0 and adds nothing to the text.
                            string[] Str = test.ToList().Select(x => x.CRUD).Distinct().ToArray();
                            foreach (var x in Str)
                            {
                                int order = 0;
                                switch (x)
                                {
                                    case "C":
                                        order = 1;
                                        break;
                                    case "R":
                                        order = 2;
                                        break;
                                    case "U":
                                        order = 3;
                                        break;
                                    case "D":
                                        order = 4;
                                        break;
                                }
                                dic.Add(order, x);
                            }
                            string[] arr = dic.OrderBy(x => x.Key).Select(y => y.Value).ToArray();
                            cc = string.Join("", arr);
                        }
                        tableRowInfo[dTable.Columns[i]] = cc;
                    }

                    this.Progress.SetIncrease();
                    dTable.Rows.Add(tableRowInfo);
                }

                #region change column name

                // Clone copies only the schema. Columns are renamed "TableName~index", for example
                // "ORDERS~5", so two table keys with the same display name stay distinct.
                // CreateHeaderRows strips the text after '~'.
                export = dTable.Clone();
                export.TableName = "CRUDExport";

                for (int i = 3; i < dTable.Columns.Count; i++)
                {
                    // Each column name came from an entry's HierarchyId, so a matching entry
                    // always exists here.
                    string table = entityProcessList.FirstOrDefault(x => x.HierarchyId == dTable.Columns[i].ToString()).TableName;
                    export.Columns[i].ColumnName = $"{table}~{i}";
                }
                this.Progress.SetIncrease();
                #endregion change column name

                this.Progress.TotalStep += dTable.Rows.Count * 2;
                for (int i = 0; i < dTable.Rows.Count; i++)
                {
                    // Row 0 is copied from column 1 onward, which leaves its Calling Item cell
                    // empty.
                    if (i < 1)
                    {
                        var exportRowHeader = export.NewRow();
                        for (int k = 1; k < dTable.Columns.Count; k++)
                        {
                            exportRowHeader[k] = dTable.Rows[i][k].ToString();
                        }
                        export.Rows.Add(exportRowHeader);
                    }
                    else
                    {
                        // A data row is kept only if at least one table cell holds a non-blank
                        // CRUD string.
                        var temp = true;
                        this.Progress.SetIncrease();
                        for (int k = 3; k < dTable.Columns.Count; k++)
                        {
                            if (!string.IsNullOrWhiteSpace(dTable.Rows[i][k].ToString()))
                            {
                                temp = false;
                                break;
                            }
                        }

                        if (!temp)
                        {
                            var dd = export.NewRow();

                            // The row key in column 0 is swapped for the entity name of the first
                            // entry with that key.
                            string entityName = entityProcessList.FirstOrDefault(x => x.EntityHierarchyId == dTable.Rows[i][0].ToString()).EntityName;

                            dd[0] = entityName;

                            for (int k = 1; k < dTable.Columns.Count; k++)
                            {
                                dd[k] = dTable.Rows[i][k].ToString();
                            }
                            export.Rows.Add(dd);
                        }
                        this.Progress.SetIncrease();
                    }
                }

                // Keeps the three fixed columns first and sorts the table columns by their renamed
                // text; for example "CUSTOMER~7" comes before "ORDERS~3".
                string[] clone = export.Columns.Cast<DataColumn>().Select(x => x.ColumnName).ToArray();
                var str = clone.Skip(3).ToArray();
                var list = str.OrderBy(x => x).ToList();

                export.Columns[clone[0]].SetOrdinal(0);
                export.Columns[clone[1]].SetOrdinal(1);
                export.Columns[clone[2]].SetOrdinal(2);
                for (int j = 0; j < list.Count; j++)
                {
                    export.Columns[list[j]].SetOrdinal(j + 3);
                }
                this.Progress.SetIncrease();

                // Rows are sorted by type and then by name. The header row has an empty Item Type,
                // which keeps it ahead of rows with a non-empty type, at index 0 where the
                // worksheet methods expect it.
                DataView view = new DataView(export);
                view.Sort = "Item Type, Calling Item";
                export = view.ToTable();

                // Outside the sample project, when the trial status is one of the two listed
                // values, the Calling Item is masked from row index 4 on. Row 0 is the header, so
                // only the first three data rows keep their names; with 10 rows, rows 4 to 9 are
                // masked.
                string limitation = "(Limitation of the key)";
                if (!this.Engine.CurrentProject.GetCurrentProject().IsSampleProject && (this.Engine.TrialStatus == VETrialStatus.NO_KEY_AFTER_30DAYS_USED_TRIALKEY || this.Engine.TrialStatus == VETrialStatus.NO_KEY_LESS_30DAYS))
                {
                    for (int i = 4; i < export.Rows.Count; i++)
                    {
                        export.Rows[i]["Calling Item"] = limitation;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.Write("Error while generating datatable for matrix: Stacktrace: {0} Message: {1} InnerException: {2}",
                                                ex.StackTrace, ex.Message, ex.InnerException);
                return null;
            }

            return export;
        }

        /// <summary>
        /// Create workshet for crud matrix
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="isWebRequest"></param>
        private string GenerateWorksheetForMatrix(DataTable dt, bool isWebRequest)
        {
            // Builds the workbook in order: title row, header row, then data rows. It sizes the
            // columns, freezes the panes and builds the file path. For web requests the path is
            // returned but nothing is written. Errors are logged and rethrown, unlike
            // GenerateDataTable, which returns null.
            string fileToSave;

            try
            {
                using (var wbMatrix = new XLWorkbook())
                {
                var wsMatrix = wbMatrix.Worksheets.Add(CRUD_MATRIX_Title);

                this.CreateMatrixTitleRow(wsMatrix, dt);
                this.Progress.SetIncrease();

                this.CreateHeaderRows(wsMatrix, dt);
                this.Progress.SetIncrease();

                this.CreateDataRows(wsMatrix, dt);

                // Auto-fits every column first; the CRUD columns are then narrowed to a fixed
                // width.
                wsMatrix.Columns().AdjustToContents();

                // The sheet uses columns 2 to n for a DataTable of n columns because SID is not
                // written, so this range covers only the table columns; with 3 tables, n is 6 and
                // the range is columns 4 to 6.
                var sCols = wsMatrix.Columns(4, wsMatrix.ColumnsUsed().Count() + 1);
                sCols.Width = 5.2;

                // Freezes the title and header rows and the first three columns, which include the
                // empty column A.
                wsMatrix.SheetView.FreezeRows(2);
                wsMatrix.SheetView.FreezeColumns(3);

                string s = this.Engine.CurrentProject.ProjectName;
                // Characters not allowed in file names are replaced by '_' before the project name
                // is used in the path.
                var invalidChars = Path.GetInvalidFileNameChars();
                s = new string(s.Select(c => invalidChars.Contains(c) ? '_' : c).ToArray());

                // The sortable "s" timestamp contains colons, which are replaced by hyphens so the
                // name is a valid file name.
                fileToSave = Path.Combine(VEFileSystemHelper.GlobalExportFolder, "VEExport_CRUDMatrix_" + s + "_" + DateTime.Now.ToString("s").ToString().Replace(":", "-") + ".xlsx");
                if (!isWebRequest)
                {
                    wbMatrix.SaveAs(fileToSave);
                }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw;
            }

            return fileToSave;
        }

        private void CreateMatrixTitleRow(IXLWorksheet ws, DataTable dt)
        {
            // Writes the DataTable's TableName as the title and merges it across columns 2 and 3,
            // above Calling Item and Item Type.
            this.FillCellValue("1", "2", dt.TableName, ws);
            var titleRange = ws.Range(1, 2, 1, 3);
            titleRange.Merge();
            Applystyle(titleRange.Style, VEMatrixCellStyle.TitleStyle);

            this.FillCellValue("1", "4", CRUD_MATRIX_TablesViews, ws);
            // The merge ends at dt.Columns.Count, which is the last sheet column holding a table
            // because SID is not written.
            var headerCRUDRange = ws.Range(1, 4, 1, dt.Columns.Count);
            headerCRUDRange.Merge();
            Applystyle(headerCRUDRange.Style, VEMatrixCellStyle.FixedColumnStyle);

            IXLRow r = ws.Row(1);
            r.Height = 25;
            r.AdjustToContents();
        }

        private void CreateHeaderRows(IXLWorksheet ws, DataTable dt)
        {
            // Writes the captions into row 2. Column i goes to sheet column i+2, or i+1 once SID
            // has been passed; columns Calling Item, Item Type, SID, ORDERS~3 land in B2, C2 and
            // D2, with D2 showing "ORDERS".
            bool isColumnRemained = false;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                this.CancelToken.ThrowIfCancellationRequested();

                string columnHeader = dt.Columns[i].Caption;
                // Caption falls back to the renamed column name, so splitting on '~' drops the
                // index suffix.
                columnHeader = columnHeader.Split('~').FirstOrDefault();

                if (columnHeader.Equals("SID"))
                {
                    isColumnRemained = true;
                    continue;
                }

                int columnNumber = i + 2;
                if (isColumnRemained)
                {
                    columnNumber--;
                }

                this.FillCellValue("2", columnNumber.ToString(), columnHeader, ws);
                var cell = ws.Cell(2, columnNumber);
                // Parity follows the DataTable index, not the sheet column, so the stripes stay
                // aligned across the skipped SID column.
                if (i % 2 == 0)
                {
                    Applystyle(cell.Style, VEMatrixCellStyle.HeaderColEvenStyle);
                }
                else
                {
                    Applystyle(cell.Style, VEMatrixCellStyle.HeaderColOddStyle);
                }
            }

            // Applied after the loop, so B2 and C2 get the fixed-column style on top of their
            // stripe style.
            var headerCRUDRange = ws.Range(2, 2, 2, 3);
            Applystyle(headerCRUDRange.Style, VEMatrixCellStyle.FixedColumnStyle);
        }

        private void CreateDataRows(IXLWorksheet ws, DataTable dt)
        {
            // Uses the same shift as CreateHeaderRows but skips SID by its position, index 2,
            // rather than by name; both agree only while SID stays at index 2.
            bool isColumnRemained = false;
            for (int j = 0; j < dt.Columns.Count; j++)
            {
                if (j == 2)
                {
                    isColumnRemained = true;
                    continue;
                }

                // Starts at row 1 to skip the DataTable header row. Row i goes to sheet row i+2,
                // so the first data row lands on sheet row 3, under the header in row 2.
                for (int i = 1; i < dt.Rows.Count; i++)
                {
                    // Checks for cancellation on every cell, so a large matrix can be stopped part
                    // way through.
                    this.CancelToken.ThrowIfCancellationRequested();

                    int rowNumber = i + 2;
                    int columnNumber = j + 2;
                    if (isColumnRemained)
                    {
                        columnNumber--;
                    }

                    this.FillCellValue(rowNumber.ToString(), columnNumber.ToString(), dt.Rows[i][j].ToString(), ws);
                    var crudCell = ws.Cell(rowNumber, columnNumber);
                    // Stripes follow the sheet row number. Columns 2 and 3 get the fixed-column
                    // style after the member style, so that style wins for those cells.
                    if (rowNumber % 2 == 0)
                    {
                        Applystyle(crudCell.Style, VEMatrixCellStyle.MemberRowEvenStyle);
                        if (columnNumber < 4)
                        {
                            Applystyle(crudCell.Style, VEMatrixCellStyle.MemberRowFixedColEvenStyle);
                        }
                    }
                    else
                    {
                        Applystyle(crudCell.Style, VEMatrixCellStyle.MemberRowOddStyle);
                        if (columnNumber < 4)
                        {
                            Applystyle(crudCell.Style, VEMatrixCellStyle.MemberRowFixedColOddStyle);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Look for synonym Tables in database to add them directly imported items in matrix
        /// </summary>
        /// <param name="table"></param>
        private IEnumerable<VEItemUI> AddSynonymsForTables(SqlConnection conn, List<VEItemUI> veitems)
        {
            // For each table or view, keeps the items found by destination that are synonyms for
            // tables or views, and renames them in place. A synonym SYN_ORD of ORDERS becomes
            // "SYN_ORD synonym of ORDERS".
            List<VEItemUI> synonymTables = new List<VEItemUI>();

            foreach (var item in veitems)
            {
                var list = new List<VEItemUI>();
                list = this.GetVEItemsByDestination(conn, item);
                list = list.FindAll(X => X.Type == VEItemType.SynonymForTable || X.Type == VEItemType.SynonymForView);
                list.ForEach(X => X.Name = X.Name + " synonym of " + item.Name);

                synonymTables.AddRange(list);
            }

            return synonymTables;
        }

        /// <summary>
        /// Retrieve source file from table or view
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private VEItemUI GetSourceCodeFile(SqlConnection conn, VEItemUI item)
        {
            // Finds file items of the two listed types that share the item's
            // SourceCodeExtracted_Id; the first row is returned, or null when none match.
            string selectQuery = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                            VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                            WHERE VeItem.SourceCodeExtracted_Id = {1} 
                                AND VeItem.VeItemType_Id IN (#VEItemType.TS_File , #VEItemType.PL_File)";

            selectQuery = string.Format(selectQuery, this.AnalyseId, item.SourceCodeExtractedId);
            selectQuery = VEMacroBase.PrepareSQLQuery(selectQuery);

            this.CancelToken.ThrowIfCancellationRequested(); // can throw Exception

            return this.ExecuteQuery(conn, selectQuery, false, Array.Empty<SqlParameter>()).FirstOrDefault();
        }

        /// <summary>
        /// For trigger, stored procedures, view items links 'getAncestor(1)' based on crud matrix (excel file)
        /// </summary>
        /// <param name="vetableitem"></param>
        /// <param name="currentItem"></param>
        /// <param name="parentItems"></param>
        /// <param name="entityProcessList"></param>
        /// <param name="sourceFullNameReferences"></param>
        /// <returns></returns>
        private bool EntityProcessForFunctionOrEventItem(SqlConnection conn, VEItemUI vetableitem, VEItemUI currentItem, string tableColumnName, List<VEItemUI> parentItems, List<EntityProcess> entityProcessList, Dictionary<string, CRUDItem> sourceFullNameReferences)
        {
            // Walks parentItems from the last entry back to the first and stops at the first
            // script container. For every item the container imports, it adds one entry to the
            // same table column with the CRUD letter derived from currentItem. Returns whether a
            // container was found.
            bool result = false;
            int last = parentItems.Count - 1;
            for (int i = last; i >= 0; i--) // search upper parent Container : function or event 
            {
                VEItemUI parent = parentItems[i];

                if (this.IsValidPowerBuilderScriptContainer(parent.Type))
                {
                    result = true;
                    var importedItems = this.GetVEImpactAnalysisByContainerForCRUDMatrix(conn, parent);
                    foreach (var importedItem in importedItems)
                    {
                        CRUDItem entityItem = null;
                        // The cache is keyed by the imported item's id, so the parent query and
                        // name building run once per imported item across calls that share the
                        // dictionary.
                        if (!sourceFullNameReferences.TryGetValue(importedItem.HierarchyId, out entityItem))
                        {
                            //Get Parents of imported item
                            var allParents = this.GetAllParents(conn, importedItem);
                            // Uses the nearest allowed container found when searching from the end
                            // of the chain, falling back to currentItem when no parent qualifies.
                            var firstParent = allParents.FindLast(X => _allowContainers.Contains(X.Type)) ?? currentItem;

                            // The imported item is appended before filtering, so it can end the
                            // dotted name if its type is allowed.
                            allParents.Add(importedItem);
                            var allParentstable = allParents.ToList();
                            allParents.RemoveAll(X => !_allowRowParent.Contains(X.Type));
                            // When filtering removes everything, the unfiltered chain including
                            // the imported item is used instead.
                            if (allParents.Count == 0) // pb for view no parent so take all
                            {
                                allParents = allParentstable;
                            }

                            // Joins the names with dots and removes angle brackets; names "lib",
                            // "<w_main>" and "save" give "lib.w_main.save".
                            string entityName = allParents.Count == 0 ? string.Empty : allParents[0].Name;
                            for (int index = 1; index < allParents.Count; index++)
                            {
                                entityName += "." + allParents[index].Name;
                            }
                            entityName = entityName.Replace("<", "").Replace(">", "");

                            entityItem = new CRUDItem(firstParent.HierarchyId, firstParent.DisplayIcon, entityName);
                            sourceFullNameReferences.Add(importedItem.HierarchyId, entityItem);
                        }

                        // ParserId of currentItem is passed as the link location that decides C,
                        // R, U or D for some icon types.
                        entityProcessList.Add(new EntityProcess()
                        {
                            HierarchyId = vetableitem.HierarchyId,
                            TableName = tableColumnName,
                            EntityName = entityItem.EntityName,
                            EntityType = VEUserFriendlynessHelper.GetUserFriendlyDisplayIconTypeName(entityItem.ContainerDisplayIcon),
                            EntityHierarchyId = entityItem.ContainerHierarchyId,
                            CRUD = GetCRUDString(currentItem.DisplayIcon, currentItem.ParserId)
                        });
                    }
                }

                if (result) // found first function or event no need to go up
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        ///  Valid container for powerbuilder crud matrix
        /// </summary>
        /// <param name="itemType"></param>
        /// <returns></returns>
        private bool IsValidPowerBuilderScriptContainer(VEItemType itemType)
        {
            // Only these five function and event types count as containers.
            switch (itemType)
            {
                case VEItemType.PBFunction:
                case VEItemType.PBEvent:
                case VEItemType.PBWindowFunction:
                case VEItemType.PBWindowEvent:
                case VEItemType.PBUserObjectFunction:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Filter for CRUD Matrix
        /// </summary>
        /// <param name="impact"></param>
        /// <returns></returns>
        internal static List<VEItemUI> FilterItemsForCRUDMatrix(List<VEItemUI> impact)
        {
            // Keeps, in input order, procedures named exactly "update" in any case, datawindow
            // attributes, the four table and view types, and any other item with a non-empty Tag.
            var result = new List<VEItemUI>();
            foreach (VEItemUI item in impact)
            {
                // Switch 'Update' procedure instead of procedures with Insert/Update/Delete methods
                if (item.Type == VEItemType.DB_Procedure && item.Name.Equals(CRUD_Matrix_Update, StringComparison.InvariantCultureIgnoreCase))
                {
                    result.Add(item);
                }
                else if (item.Type == VEItemType.PBDWAttribute)
                {
                    result.Add(item);
                }
                else if (item.Type == VEItemType.PBDWTable || item.Type == VEItemType.Table || item.Type == VEItemType.DB_View || item.Type == VEItemType.DB_Table)
                {
                    result.Add(item);
                }
                else if (!string.IsNullOrEmpty(item.Tag)) // filter with tag
                {
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// Get ancestor for item
        /// </summary>
        /// <param name="veitemImpacted"></param>
        /// <returns></returns>
        private static string GetAncestor(VEItemUI veitemImpacted)
        {
            // Returns the parent's hierarchy path as text, so "/1/3/" gives "/1/"; the root is at
            // level 0 and has no parent, so null is returned.
            SqlHierarchyId item = veitemImpacted.GetSqlHierarchyId();
            var level = (short)item.GetLevel();
            if (level == 0)
            {
                return null;
            }

            return item.GetAncestor(1).ToString();
        }

        /// <summary>
        /// Look for ancestor view/method for definition for table create with wizard
        /// </summary>
        /// <param name="views"></param>
        /// <param name="table"></param>
        private List<VEItemUI> FindAncestorsForViews(SqlConnection conn, List<VEItemUI> views)
        {
            // For each view, keeps the items it is linked to by either instantiation link type and
            // renames them "view on item".
            var ancestors = new List<VEItemUI>();
            foreach (var item in views)
            {
                var list = new List<VEItemUI>();
                list = this.GetVEItemsBySource(conn, item, new[] { VELinkType.PowerBuilderInstanciation, VELinkType.PowerBuilderInstanciationInMethod });
                list.ForEach(X => X.Name = item.Name + " on " + X.Name);

                ancestors.AddRange(list);
            }
            return ancestors;
        }

        /// <summary>
        /// Get CRUD matrix used for C.R.U.D
        /// </summary>
        /// <param name="icon"></param>
        /// <returns></returns>
        private string GetCRUDString(VEDisplayIconType iconType)
        {
            // Maps an icon to a CRUD letter without looking at the link location; icons not listed
            // give an empty string, which adds nothing to a cell.
            var result = string.Empty;
            switch (iconType)
            {
                case VEDisplayIconType.PB_Insert_DW:
                case VEDisplayIconType.PB_Insert_DW_Dynamic:
                case VEDisplayIconType.DbStoredProcedure_Insert:
                case VEDisplayIconType.PBParameter_Insert:
                    result = "C";
                    break;

                case VEDisplayIconType.PBDWAttribute:
                case VEDisplayIconType.PB_Select_DW:
                case VEDisplayIconType.PB_Select_DW_Dynamic:
                case VEDisplayIconType.DbStoredProcedure_Select:
                case VEDisplayIconType.PBParameter_Select:
                    result = "R";
                    break;

                case VEDisplayIconType.DB_Procedure:
                case VEDisplayIconType.PB_Update_DW:
                case VEDisplayIconType.PB_Update_DW_Dynamic:
                case VEDisplayIconType.DbStoredProcedure_Update:
                case VEDisplayIconType.PBParameter_Update:
                    result = "U";
                    break;

                case VEDisplayIconType.PB_Delete_DW:
                case VEDisplayIconType.PB_Delete_DW_Dynamic:
                case VEDisplayIconType.DbStoredProcedure_Delete:
                case VEDisplayIconType.PBParameter_Delete:
                    result = "D";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Get CRUD matrix used for C.R.U.D
        /// </summary>
        /// <param name="icon"></param>
        /// <returns></returns>
        private string GetCRUDString(VEDisplayIconType iconType, string linkLocation)
        {
            // A missing or non-numeric location becomes int.MaxValue, which matches none of the
            // listed values, so each conditional case takes its fallback.
            if (!int.TryParse(linkLocation, out int i_LinkLocation))
            {
                i_LinkLocation = int.MaxValue;
            }

            var result = string.Empty;
            switch (iconType)
            {
                case VEDisplayIconType.PB_Insert_DW:
                    result = "C";
                    break;
                //Stored Retrieve Procedures
                case VEDisplayIconType.DbStoredProcedure_Call_From_PB_Cursor:
                    if (i_LinkLocation == 22)
                    {
                        result = "R";
                    }
                    break;
                case VEDisplayIconType.PB_Insert_DW_Dynamic:
                // For example, DbStoredProcedure_Insert with "7" gives C, with "3" gives R and
                // with "abc" also gives R.
                case VEDisplayIconType.DbStoredProcedure_Insert:
                    if (i_LinkLocation == 1 || i_LinkLocation == 7)
                    {
                        result = "C";
                    }
                    else
                    {
                        result = "R";
                    }
                    break;

                case VEDisplayIconType.PBParameter_Insert:
                    if (i_LinkLocation == 16 || i_LinkLocation == 7)
                    {
                        result = "C";
                    }
                    else
                    {
                        result = "R";
                    }
                    break;
                //PB Retrieve
                case VEDisplayIconType.PB_Select_DW:
                case VEDisplayIconType.PB_Select_DW_Dynamic:
                case VEDisplayIconType.DbStoredProcedure_Select:
                case VEDisplayIconType.PBParameter_Select:
                    if (i_LinkLocation == 19)
                    {
                        result = "C";
                    }
                    else
                    {
                        result = "R";
                    }
                    break;
                case VEDisplayIconType.PBDWAttribute:
                    result = "R";
                    break;

                // These icons and the other unconditional cases ignore the location.
                case VEDisplayIconType.DB_Procedure:
                case VEDisplayIconType.PB_Update_DW:
                    result = "U";
                    break;

                case VEDisplayIconType.PB_Update_DW_Dynamic:
                case VEDisplayIconType.DbStoredProcedure_Update:
                    if (i_LinkLocation == 1 || i_LinkLocation == 6)
                    {
                        result = "U";
                    }
                    else
                    {
                        result = "R";
                    }
                    break;
                case VEDisplayIconType.PBParameter_Update:
                    if (i_LinkLocation == 14 || i_LinkLocation == 6)
                    {
                        result = "U";
                    }
                    else
                    {
                        result = "R";
                    }
                    break;

                case VEDisplayIconType.PB_Delete_DW:
                    result = "D";
                    break;

                case VEDisplayIconType.PB_Delete_DW_Dynamic:
                case VEDisplayIconType.DbStoredProcedure_Delete:
                    if (i_LinkLocation == 1 || i_LinkLocation == 15)
                    {
                        result = "D";
                    }
                    else
                    {
                        result = "R";
                    }
                    break;


                case VEDisplayIconType.PBParameter_Delete:
                case VEDisplayIconType.PBParameter_DeleteRow:
                    if (i_LinkLocation == 15)
                    {
                        result = "D";
                    }
                    else
                    {
                        result = "R";
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// Get CRUD matrix used for C.R.U.D.
        /// </summary>
        /// <param name="crudString"></param>
        /// <returns></returns>
        private List<string> GetCRUDString(string crudString)
        {
            // Returns null for blank input. Otherwise it lowercases the text, splits it on spaces
            // and removes duplicate tokens. Distinct tokens are mapped in order of first
            // appearance and unknown tokens are dropped, so "Retrieve ReselectRow update" gives R,
            // R and U.
            if (string.IsNullOrWhiteSpace(crudString)) { return null; }
            var splitActions = crudString.ToLower().Split(SPLIT_By_Space, StringSplitOptions.RemoveEmptyEntries);
            if (splitActions.Length == 0) { return null; }

            var distinctActions = splitActions.Distinct().ToList();
            var result = new List<string>();
            foreach (var x in distinctActions)
            {
                switch (x)
                {
                    case CRUD_Matrix_Insert:
                        result.Add("C");
                        break;
                    case CRUD_Matrix_Update:
                        result.Add("U");
                        break;
                    case CRUD_Matrix_Delete:
                        result.Add("D");
                        break;
                    case CRUD_Matrix_Retrieve:
                    case CRUD_Matrix_ReselectRow:
                        result.Add("R");
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Separator array for the space split.
        /// </summary>
        private static char[] SPLIT_By_Space = new char[] { ' ' };

        /// <summary>
        /// Get full name for Items : Table, Procedure
        /// </summary>
        /// <param name="table"></param>
        /// <param name="item"></param>
        private void GetItemFullName(VEItemUI table, EntityProcess item)
        {
            // Opens its own connection only for the parent lookup. It then uses the first valid
            // container found after reversing the parent list. If the table's FullName contains
            // the container's name, the container's FullName is put before the existing TableName;
            // otherwise it is put before the table's FullName. When no parent is a valid
            // container, TableName is left unchanged.
            List<VEItemUI> veItems;
            using (var conn = this.GetNewConnection())
            {
                veItems = this.GetAllParents(conn, table);
            }
            veItems.Reverse();
            foreach (var veItem in veItems)
            {
                if (veItem.Type.IsValidContainer())
                {
                    // The test is a substring match, so a container "db1" with a table FullName
                    // "db1.ORDERS" takes the first branch.
                    if (table.FullName.Contains(veItem.Name))
                    {
                        item.TableName = veItem.FullName + "." + item.TableName;
                    }
                    else
                    {
                        item.TableName = veItem.FullName + "." + table.FullName;
                    }
                    break;
                }
            }

        }

        #endregion Methods
        
        /// <summary>
        /// Represent the CRUD analysis execution option's configuration
        /// </summary>
        [Serializable]
        public class VEExportToCRUDMatrixConfig
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public VEExportToCRUDMatrixConfig()
            {
                // ShowTableFullName is not set here and keeps the bool default of false.
                this.ShowImpactAnalysis = false;
            }

            /// <summary>
            /// The same key is used to look up the localized display name and the description.
            /// </summary>
            [LocalizedCategory("Options"),
                LocalizedDisplayName("ShowImpactAnalysis"),
                LocalizedDescription("ShowImpactAnalysis")]
            public bool ShowImpactAnalysis
            {
                get;
                set;
            }

            [LocalizedCategory("Options"),
                LocalizedDisplayName("ShowTableFullName"),
                LocalizedDescription("ShowTableFullName")]
            public bool ShowTableFullName
            {
                get;
                set;
            }
        }
    }
}
