/*
 * Builds an object dependency matrix. For each input item it looks up the items that item
 * references, resolves each one to a valid container, and records one ObjectDependencyEntity per
 * reference. Those entities are pivoted into a DataTable with one row per container and one column
 * per source item, where "X" marks a reference. The table is then filtered, its columns reordered,
 * and its rows masked according to trial status. The table is written to a ClosedXML worksheet and
 * saved to the export folder, except for web console requests, where the matrix data goes into the
 * result item's attributes instead. Progress steps are reserved and advanced along the way, and
 * cancellation is checked once per input item.
 */
using ClosedXML.Excel;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Database.ImpactAnalysis;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis;
using Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Global.ImpactAnalysis
{
    /// <summary>
    /// Abstract macro base. The Parameters object decides whether the caller full name option is
    /// read from the T-SQL or the PL/SQL parameter type.
    /// </summary>
    public abstract class GetObjectDependencyMatrix : GetImpactAnalysis, VEIImpactAnalysisExecution, IVEMacroBase, VEIExportMacro, VEIObjectRefMatrixExecution
    {
        /// <summary>
        /// constant for caller column name
        /// </summary>
        private const string COL_CALLER = "CALLER";

        /// <summary>
        /// constant for callee column name
        /// </summary>
        private const string COL_CALLEE = "CALLEE";

        /// <summary>
        /// Constant for Object dependecy matrix title
        /// </summary>
        private const string OBJECT_DEPENDECY_Matrix_TITLE = "Object Dependency Matrix";

        /// <summary>
        /// Constant for Object dependecy matrix title for share link
        /// </summary>
        private const string OBJECT_DEPENDECY_Matrix_Share_TITLE = "ODM";

        /// <summary>
        /// Initializes a new instance of the <see cref="GetObjectDependencyMatrix"/> class.
        /// </summary>
        /// <param name="Id">Guid of the Macro</param>
        /// <param name="macroType">Use <see cref="VEMacroType"/>))</param>
        /// <param name="SupportedVEItems">Use <see cref="VEItemType"/>))</param>
        /// <param name="Parameters">use <see cref=" VEParameters"/></param>///
        public GetObjectDependencyMatrix(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        /// <summary>
        /// Inits the img.
        /// </summary>
        /// <returns> Macro Icon</returns>
        protected override Bitmap InitImg()
        {
            return Img.ve_CrudMatrix;
        }

        /// <summary>
        /// This method generates object dependency matrix.
        /// </summary>
        /// <param name="veitems">VE items list</param>
        /// <returns>Matrix list of dependent entities</returns>
        protected List<VEItemUI> GenerateObjectDependencyMatrix(List<VEItemUI> veitems)
        {
            // Stays empty on the early failure returns, so callers get an empty list when the
            // table or worksheet could not be built.
            var result = new List<VEItemUI>();

            try
            {
                var showCallerFullName = false;

                // The option keeps its default of false when Parameters is neither of the two
                // parameter types.
                if (Parameters is TSObjectDependencyMatrixParam)
                {
                    showCallerFullName = ((TSObjectDependencyMatrixParam)Parameters).ShowCallerFullName;
                }
                else if (Parameters is PLObjectDependencyMatrixParam)
                {
                    showCallerFullName = ((PLObjectDependencyMatrixParam)Parameters).ShowCallerFullName;
                }

                List<ObjectDependencyEntity> objectReferenceEntities = new List<ObjectDependencyEntity>();

                // for performance testing 
                Stopwatch templateQueryWatch = Stopwatch.StartNew();
                TimeSpan TotaltemplateQueryWatch = TimeSpan.Zero;

                // Some operations may have multiple ELEMENTS.
                // use SAME connection for the multiple ELEMENTS
                var conn = GetNewConnection();
                // Reserves three progress steps per input item; the loop below advances two of
                // them per item.
                Progress.TotalStep += veitems.Count * 3; /// 1.For veitems 2.For sub-veitem_1 3. For sub-veitem_2

                foreach (var veitem in veitems)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    // Throws if cancellation was requested, checked before each item's reference
                    // lookup.
                    CancelToken.ThrowIfCancellationRequested();

                    List<VEItemUI> veRefItems = GetObjectDependencyMatrix(veitem);
                    // After every 50th item (indexes 49, 99, …) a fresh connection is opened for
                    // the later GetAllParents calls. With 120 items, new connections are opened
                    // after the 50th and the 100th item.
                    if ((veitems.IndexOf(veitem) + 1) % 50 == 0)
                    {
                        conn = GetNewConnection();
                    }

                    IVEProgressReporterHelper.SetIncrease(Progress);

                    /*
                    n -> itself
                    veitem_1 -> belongs to n (Writing in Body of n (Friendly Name))
                    veitem_2 -> belongs to veitem_1 (Writing in transaction of veitem_1)
                    */
                    if (0 < veRefItems.Count)
                    {
                        Progress.TotalStep += veRefItems.Count * 2; /// For retrieving Hierarchy Id  and For adding results in datatable

                        foreach (var veref in veRefItems)
                        {
                            // A reference whose type is already a valid container stands as its
                            // own container.
                            VEItemUI parentContainer = veref;
                            var parentcolumn = veref.FullName;
                            if (!veref.Type.IsValidContainer())
                            {
                                var allparents = this.GetAllParents(conn, veref);
                                // Reversed so that the parents are scanned from the other end of
                                // the returned list. The first valid container found wins because
                                // of the break below.
                                allparents.Reverse();
                                foreach (var pitem in allparents)
                                {
                                    if (pitem.Type.IsValidContainer())
                                    {
                                        // This container supplies EntityName, EntityType and
                                        // EntityHierarchyId of the recorded entity, which become
                                        // the matrix row.
                                        parentContainer = pitem;

                                        if (pitem.Type == VEItemType.TriggerDDLDML)
                                        {
                                            parentcolumn = veref.FullName;
                                        }
                                        else if (veref.FullName.Contains(pitem.Name))
                                        {
                                            //// checking because some parent item fullname string contains,
                                            //// the fullname of the child elements, This changes the format of items.
                                            //// Below logic would add the fullname onl once.

                                            parentcolumn = pitem.FullName + "." + veref.Name;
                                        }
                                        else
                                        {
                                            parentcolumn = pitem.FullName + "." + veref.FullName;
                                        }

                                        break;
                                    }
                                }
                            }

                            // One entity per reference. SourceType packs "hierarchyId:typeName",
                            // which GenerateDataTable splits on ':' to build the source columns.
                            // Duplicate references give duplicate entities, and the pivot keeps
                            // only the first Call per cell.
                            objectReferenceEntities.Add(new ObjectDependencyEntity()
                            {
                                SourceItem = veitem.Name,
                                SourceType = string.Format("{0}:{1}", veitem.HierarchyId, veitem.DisplayIcon.GetUserFriendlyDisplayIconTypeName()),
                                HierarchyId = veitem.HierarchyId,
                                EntityName = parentContainer.FullName,
                                EntityType = parentContainer.DisplayIcon.GetUserFriendlyDisplayIconTypeName(),
                                EntityHierarchyId = parentContainer.HierarchyId,
                                Call = "X"
                            });
                        }  /// End of veref datum
                    } /// End of veRefItems greater than 0
                }  /// End of veitem

                // GroupBy keeps the order in which keys first appear, so sorting here makes the
                // matrix rows come out in entity name order.
                objectReferenceEntities = objectReferenceEntities.OrderBy(X => X.EntityName).ToList();

                Trace.WriteLine($"ExportToObjectDependencyMatrix ==> Total Time taken by executing all Object Dependency Matrix QUERYIES : {TotaltemplateQueryWatch.ToString()}");
                Trace.WriteLine($"ExportToObjectDependencyMatrix ==> Total Time taken by executing Object Dependency Matrix QUERY : {templateQueryWatch.Elapsed.ToString()}");
                Trace.WriteLine($"Total Object Dependency Matrix Items : {veitems.Count.ToString()}");
                Trace.WriteLine($"Total Object References Entity Process List Items : {objectReferenceEntities.Count.ToString()}");

                templateQueryWatch = Stopwatch.StartNew();

                // Convert row data into datatable
                DataTable dt = GenerateDataTable(objectReferenceEntities);

                // Export datatable to excel
                if (dt == null)
                {
                    VETraceHelper.Write("datatable is null, check exception details");
                    // A null table means GenerateDataTable caught an exception and already logged
                    // it.
                    return result;
                }

                string objectdependencyMatrixTitleToBeShowed = OBJECT_DEPENDECY_Matrix_TITLE;
                VEDisplayIconType displayIconType = VEDisplayIconType._935_Menu_OpenMatrix;

                // Adding extra confirmation
                if (!Engine.CurrentProject.GetCurrentProject().IsSampleProject)
                {
                    // The trial checks only apply to non-sample projects; sample projects fall
                    // straight through to the export.
                    switch (Engine.TrialStatus)
                    {
                        // The whole result is replaced by a single "Request Trial Key" node, and
                        // no worksheet is produced.
                        case VETrialStatus.NO_KEY_AFTER_30DAYS:
                            result.Clear();
                            var requesttrialItem = new VEItemUI { DisplayIcon = VEDisplayIconType.New, ItemNodeType = ItemNodeType.NoResult, Name = "Request Trial Key", Type = VEItemType.Root };
                            result.Insert(0, requesttrialItem);
                            return result;

                        case VETrialStatus.NO_KEY_LESS_30DAYS:
                        case VETrialStatus.TRIAL_KEY_ACTIVE:
                            // The table starts with two header rows, so more than 4 rows means at
                            // least three data rows. Only the title and icon change here; row
                            // masking happens in GenerateDataTable.
                            if (dt.Rows.Count > 4)
                            {
                                objectdependencyMatrixTitleToBeShowed = "Object Dependency Matrix Limited Result";
                                displayIconType = VEDisplayIconType.New;
                            }

                            break;

                        case VETrialStatus.NO_KEY_AFTER_30DAYS_USED_TRIALKEY:
                            result.Clear();
                            var buyProdItem = new VEItemUI { DisplayIcon = VEDisplayIconType.New, ItemNodeType = ItemNodeType.NoResultBuyProduct, Name = "Buy Product", Type = VEItemType.Root };
                            result.Insert(0, buyProdItem);
                            return result;

                        case VETrialStatus.NOT_COMPATIBLE_VERSION:
                            result.Clear();
                            var notCompatible = new VEItemUI { DisplayIcon = VEDisplayIconType.New, ItemNodeType = ItemNodeType.NotCompatibleVersion, Name = "Not Compatible Version", Type = VEItemType.Root };
                            result.Insert(0, notCompatible);
                            return result;

                        case VETrialStatus.PRODUCTION:
                            break;
                    }
                }

                // The table name becomes the merged title cell in CreateMatrixTitleRow.
                dt.TableName = objectdependencyMatrixTitleToBeShowed;

                // For web console requests the workbook is built but not saved, and the matrix
                // data is serialized into attributes instead.
                bool isWebRequest = Engine.VESession.ApplicationType == VEApplicationType.WebConsole;
                var ws = GenerateWorksheetForMatrix(dt, isWebRequest);

                // The path comes back empty when the worksheet step threw. For web requests the
                // path is set even though no file is written.
                if (string.IsNullOrEmpty(ws))
                {
                    VETraceHelper.Write("Error in creating worksheet, path is empty");
                    return result;
                }

                IVEProgressReporterHelper.SetIncrease(Progress);

                var resAnalysis = new VEItemUI()
                {
                    Name = objectdependencyMatrixTitleToBeShowed,
                    Description = "select this item and click \"Open matrix\" to view it",
                    Type = VEItemType.EndAnalysis
                };

                resAnalysis.DisplayIcon = displayIconType;
                resAnalysis.Attributes = new Dictionary<VEAttributeType, string>();
                // The export file path that the "Open matrix" action reads.
                resAnalysis.Attributes.Add(VEAttributeType.ReferencesResultPath, ws);
                result.Add(resAnalysis);

                IVEProgressReporterHelper.SetIncrease(Progress);

                if (isWebRequest)
                {
                    var resultData = dt.AsEnumerableExport(true);
                    // A single exported element is treated as having no data, so MatrixData is
                    // serialized as the JSON text null.
                    if (resultData.Count() == 1)
                    {
                        resultData = null;
                    }

                    resAnalysis.Description = "select this item to view matrix result.";
                    resAnalysis.Attributes.Add(VEAttributeType.MatrixFilePath, GetMatrixFileName(OBJECT_DEPENDECY_Matrix_Share_TITLE));
                    var matrixDescription = VEResourceManagerHelper.GetResourceValue("VEM_ObjectDependencyMatrix_Description");
                    // Fills the resource text's first two format slots with the UTC date as
                    // yyyy/MM/dd and the session user name.
                    matrixDescription = string.Format(matrixDescription, DateTime.UtcNow.ToString("yyyy/MM/dd"), Engine.VESession.UserName);
                    resAnalysis.Attributes.Add(VEAttributeType.MatrixDescription, matrixDescription);
                    resAnalysis.Attributes.Add(VEAttributeType.MatrixData, JsonConvert.SerializeObject(resultData));
                    resAnalysis.Attributes.Add(VEAttributeType.MatrixResultType, VEMatrixResultType.ObjectDependecyMatrix.ToString());
                    // A new id is generated on every run, so repeated runs yield distinct
                    // matrices.
                    resAnalysis.Attributes.Add(VEAttributeType.MatrixId, Guid.NewGuid().ToString());
                }
            }
            catch (Exception ex)
            {
                // Logs the exception and throws whatever VETraceHelper.WriteException returns.
                throw VETraceHelper.WriteException(ex);
            }

            return result;
        }

        /// <summary>
        /// Converts row data to datatable.
        /// </summary>
        /// <param name="objectReferenceEntities">Row data list</param>
        /// <returns>Datatable item</returns>
        private DataTable GenerateDataTable(List<ObjectDependencyEntity> objectReferenceEntities)
        {
            // dTable is the working pivot. exportable_mx is the returned table, with renamed
            // source columns and with rows that have no marks removed.
            DataTable dTable = new DataTable();
            DataTable exportable_mx = new DataTable();

            try
            {
                // Grouping by the packed "hierarchyId:typeName" value yields one matrix column per
                // distinct source item. If one hierarchy id shows up with two type names, the Add
                // below throws and the catch returns null.
                var groupSourceItemByType = objectReferenceEntities.GroupBy(x => x.SourceType).ToList();
                var sourceTypes = new Dictionary<string, string>();
                foreach (var item in groupSourceItemByType)
                {
                    var tracKeyValue = item.Key.Split(':');
                    sourceTypes.Add(tracKeyValue[0], tracKeyValue[1]);
                }

                #region Prepare Source Item Header
                // The three fixed columns come first, so source columns start at index 3, which is
                // why the later loops begin at 3.
                dTable.Columns.Add(COL_CALLER);
                dTable.Columns.Add(COL_CALLEE);
                dTable.Columns.Add("SID");
                dTable.Columns[COL_CALLER].Caption = "Caller";
                dTable.Columns[COL_CALLEE].Caption = "Callee";

                // Row 0 holds each source column's type name; CALLEE carries the "Item Type" label
                // for the row headers.
                var headerCaller = dTable.NewRow();
                headerCaller[COL_CALLER] = string.Empty;
                headerCaller[COL_CALLEE] = "Item Type"; //// Since the source and entity both would be the item type
                headerCaller["SID"] = string.Empty;
                foreach (var item in sourceTypes)
                {
                    dTable.Columns.Add(item.Key);
                    headerCaller[item.Key] = item.Value;
                }

                dTable.Rows.Add(headerCaller);

                // Source items header
                var sourceItem = dTable.NewRow();
                sourceItem[COL_CALLER] = string.Empty;
                sourceItem[COL_CALLEE] = string.Empty;
                sourceItem["SID"] = string.Empty;
                foreach (var item in sourceTypes)
                {
                    sourceItem[item.Key] = item.Key;
                }

                dTable.Rows.Add(sourceItem);
                #endregion
                IVEProgressReporterHelper.SetIncrease(Progress);

                // group entity by veitem.hierachy id
                var groupEntityByGroup = objectReferenceEntities.GroupBy(x => x.EntityHierarchyId).
                    Select(n => new TemplateGroups<string, List<ObjectDependencyEntity>>(n.Key, n.ToList()));

                Progress.TotalStep += groupEntityByGroup.Count() * 2; /// For retrieving Hierarchy Id  and For adding results in datatable

                foreach (TemplateGroups<string, List<ObjectDependencyEntity>> grp in groupEntityByGroup)
                {
                    // Groups without an id are skipped but still consume their two reserved
                    // progress steps.
                    if (string.IsNullOrEmpty(grp.GroupId))
                    {
                        IVEProgressReporterHelper.SetIncrease(Progress);
                        IVEProgressReporterHelper.SetIncrease(Progress);
                        continue;
                    }

                    var dr = dTable.NewRow();

                    // retrieve caller row item once
                    var entity = grp.Items.FirstOrDefault();
                    // CALLER temporarily holds the hierarchy id; it is swapped for the entity name
                    // when the row is copied to exportable_mx.
                    dr[COL_CALLER] = grp.GroupId;
                    dr[COL_CALLEE] = entity.EntityType;
                    dr["SID"] = entity.EntityHierarchyId;

                    IVEProgressReporterHelper.SetIncrease(Progress);

                    // Marks the cell for each source column from which this container was
                    // referenced. For a group whose entities came from sources "1" and "3",
                    // columns "1" and "3" get "X" and column "2" gets no mark.
                    for (int i = 3; i < dTable.Columns.Count; i++)
                    {
                        string callValue = string.Empty;
                        var list = grp.Items.Where(x => x.HierarchyId == dTable.Columns[i].ToString());
                        if (list != null)
                        {
                            callValue = list.ToList().Select(x => x.Call).FirstOrDefault();
                        }

                        dr[dTable.Columns[i]] = callValue;
                    }

                    IVEProgressReporterHelper.SetIncrease(Progress);
                    dTable.Rows.Add(dr);
                }

                #region adding brands from template
                // Clone copies the columns but no rows.
                exportable_mx = dTable.Clone();

                exportable_mx.TableName = "ObjectDependencyExport";

                for (int i = 3; i < dTable.Columns.Count; i++)
                {
                    // Source columns are renamed to "SourceItem~index", for example "Orders~3".
                    // The index keeps the names unique when two sources share a name;
                    // CreateHeaderRows cuts the text after '~' again, because an unset Caption
                    // follows ColumnName.
                    var resourceName = objectReferenceEntities.FirstOrDefault(x => x.HierarchyId == dTable.Columns[i].ToString()).SourceItem;
                    exportable_mx.Columns[i].ColumnName = resourceName + "~" + i;
                }

                IVEProgressReporterHelper.SetIncrease(Progress);

                // Adding Header
                dTable.AsEnumerable().Take(1).CopyToDataTable(exportable_mx, LoadOption.OverwriteChanges);
                Progress.TotalStep += dTable.Rows.Count * 2;

                #region existing rule
                for (int i = 1; i < dTable.Rows.Count; i++)
                {
                    // The hierarchy id row is copied from column 1 onward, leaving CALLER empty.
                    if (i == 1)
                    {
                        var dr = exportable_mx.NewRow();

                        for (int tr = 1; tr < dTable.Columns.Count; tr++)
                        {
                            dr[tr] = dTable.Rows[i][tr].ToString();
                        }

                        exportable_mx.Rows.Add(dr);
                        ////Source Item Type headers
                        continue;
                    }

                    // Rows with no mark in any source column are dropped from the export.
                    var checkIfAllFalse = true;
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    for (int col = 3; col < dTable.Columns.Count; col++)
                    {
                        if (!string.IsNullOrWhiteSpace(dTable.Rows[i][col].ToString()))
                        {
                            checkIfAllFalse = false;
                            break;
                        }
                    }

                    if (!checkIfAllFalse)
                    {
                        var dr = exportable_mx.NewRow();
                        // Replaces the hierarchy id in CALLER with the name of the first entity
                        // that has that container id.
                        var stTable = objectReferenceEntities.FirstOrDefault(x => x.EntityHierarchyId == dTable.Rows[i][0].ToString()).EntityName;
                        dr[0] = stTable;
                        for (int tr = 1; tr < dTable.Columns.Count; tr++)
                        {
                            dr[tr] = dTable.Rows[i][tr].ToString();
                        }

                        exportable_mx.Rows.Add(dr);
                    }

                    IVEProgressReporterHelper.SetIncrease(Progress);
                }

                #endregion

                var colNames = exportable_mx.Columns.Cast<DataColumn>().Select(x => x.ColumnName).ToArray();
                var tcolINames = colNames.Skip(3).ToArray();

                // the id column should be skipped to order
                // since the header names has unique SID to achieve maintenance
                // during the header changes
                var orderedCols = tcolINames.OrderBy(x => x).ToList();

                // The three fixed columns are pinned to the front before the sorted source columns
                // are placed after them.
                exportable_mx.Columns[colNames[0]].SetOrdinal(0);
                exportable_mx.Columns[colNames[1]].SetOrdinal(1);
                exportable_mx.Columns[colNames[2]].SetOrdinal(2);

                for (int orderI = 0; orderI < orderedCols.Count; orderI++)
                {
                    exportable_mx.Columns[orderedCols[orderI]].SetOrdinal(orderI + 3);
                }

                IVEProgressReporterHelper.SetIncrease(Progress);

                # region existing rule
                var notAvailableValue = "(Limitation of the key)";
                if (!Engine.CurrentProject.GetCurrentProject().IsSampleProject && (
                    Engine.TrialStatus == VETrialStatus.NO_KEY_LESS_30DAYS ||
                    Engine.TrialStatus == VETrialStatus.TRIAL_KEY_ACTIVE))
                {
                    // Rows 0 and 1 are headers, so index 5 is the fourth data row. From there on
                    // the caller name is hidden, and the marks stay visible.
                    for (int i = 5; i < exportable_mx.Rows.Count; i++)
                    {
                        exportable_mx.Rows[i][0] = notAvailableValue;
                    }
                }

                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                // Returns null so that the caller stops the export.
                VETraceHelper.Write("Error while generating datatable for matrix: Stacktrace: {0} Message: {1} InnerException: {2}", ex.StackTrace, ex.Message, ex.InnerException);
                return null;
            }

            return exportable_mx;
        }

        /// <summary>
        /// Generate worksheet view for matrix
        /// </summary>
        /// <param name="dt">Datatable of matrix result</param>
        /// <param name="isWebRequest">Is it web application call</param>
        /// <returns>Exported file</returns>
        private string GenerateWorksheetForMatrix(DataTable dt, bool isWebRequest)
        {
            // An empty path is the failure signal checked by the caller.
            string filePath = string.Empty;
            XLWorkbook wb = null;
            try
            {
                wb = new XLWorkbook();

                // Add a worksheet
                var ws = wb.Worksheets.Add(OBJECT_DEPENDECY_Matrix_TITLE);

                CreateMatrixTitleRow(ws, dt);

                IVEProgressReporterHelper.SetIncrease(Progress);

                CreateHeaderRows(ws, dt);

                IVEProgressReporterHelper.SetIncrease(Progress);

                CreateDataRows(ws, dt);

                ws.Columns().AdjustToContents();

                // Narrows the source columns to width 4 after the auto-fit. The used columns start
                // at B, so with three sources B..F are used, the count is 5 and columns D..F are
                // narrowed.
                var emptyTableCols = ws.Columns(4, ws.ColumnsUsed(XLCellsUsedOptions.AllContents).Count() + 1);
                emptyTableCols.Width = 4;

                // Freezes the title row and the two header rows, plus column A and the caller and
                // callee columns.
                ws.SheetView.FreezeRows(3);
                ws.SheetView.FreezeColumns(3);

                var projectName = Engine.CurrentProject.ProjectName;
                var invalidFileNameChars = Path.GetInvalidFileNameChars();
                // Replaces characters that are invalid in file names with '_'.
                projectName = new string(projectName.Select(c => invalidFileNameChars.Contains(c) ? '_' : c).ToArray());
                // The sortable "s" timestamp has its colons replaced with hyphens so that it can
                // be used in a file name.
                filePath = Path.Combine(VEFileSystemHelper.GlobalExportFolder, "VEExport_ObjectDependencyMatrix_" + projectName + "_" + DateTime.Now.ToString("s").ToString().Replace(":", "-") + ".xlsx");

                // Save Excel file to physical location
                if (!isWebRequest)
                {
                    wb.SaveAs(filePath);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                filePath = string.Empty;
            }
            finally
            {
                // The workbook is disposed on both the success and the failure path.
                wb?.Dispose();
            }

            return filePath;
        }
        
        private void CreateMatrixTitleRow(IXLWorksheet ws, DataTable dt)
        {
            // FillCellValue takes the row and the column as strings; the title goes to B1 and is
            // merged across B1:C1.
            FillCellValue("1", "2", dt.TableName, ws);
            IXLRange matrixTitleRange = ws.Range(1, 2, 1, 3);
            matrixTitleRange.Merge();
            Applystyle(matrixTitleRange.Style, CommonMacroBase.VEMatrixCellStyle.TitleStyle);

            var titleRow = ws.Row(1);
            titleRow.Height = 25;
            titleRow.AdjustToContents();
        }

        private void CreateHeaderRows(IXLWorksheet ws, DataTable dt)
        {
            bool isSIDColumn = false;
            // Row 0 is the type row; it supplies the second header line.
            var DSHeaderRow = dt.Rows[0];

            for (var i = 0; i < dt.Columns.Count; i++)
            {
                // Uses the text before '~', which removes the uniqueness index added in
                // GenerateDataTable.
                string isd = dt.Columns[i].Caption;
                isd = isd.Split('~').FirstOrDefault();
                if (isd == "SID")
                {
                    isSIDColumn = true;
                    continue;
                }

                var currentIndex = i + 2;
                // Once the SID column has been passed, the later columns shift left by one. Column
                // 0 maps to B, column 1 to C and column 3 to D.
                if (isSIDColumn)
                {
                    currentIndex = currentIndex - 1;
                }

                FillCellValue("2", currentIndex.ToString(), isd, ws);
                FillCellValue("3", currentIndex.ToString(), DSHeaderRow[i].ToString(), ws);

                var matrixHeaderRowRangeForOffsetIncrement = ws.Range(ws.Cell(2, currentIndex).Address, ws.Cell(3, currentIndex).Address);

                // Stripes alternate by table column index, not by sheet column.
                if (i % 2 == 0)
                {
                    Applystyle(matrixHeaderRowRangeForOffsetIncrement.Style, CommonMacroBase.VEMatrixCellStyle.HeaderColEvenStyle);
                }
                else
                {
                    Applystyle(matrixHeaderRowRangeForOffsetIncrement.Style, CommonMacroBase.VEMatrixCellStyle.HeaderColOddStyle);
                }
            }

            // Restyles the caller and callee header block B2:C3 over the striped styles.
            IXLRange fixedColumnHeaderRange = ws.Range(2, 2, 3, 3);
            Applystyle(fixedColumnHeaderRange.Style, CommonMacroBase.VEMatrixCellStyle.FixedColumnStyle);
        }

        private void CreateDataRows(IXLWorksheet ws, DataTable dt)
        {
            bool isSIDColumn = false;

            for (var j = 0; j < dt.Columns.Count; j++)
            {
                // Skips the SID column by position; the columns after it shift left by one, as in
                // CreateHeaderRows.
                if (j == 2)
                {
                    isSIDColumn = true;
                    continue;
                }

                // Starts at index 2, so both header rows are left out. Table row 2 lands on sheet
                // row 4, under the title and the two header rows.
                for (var i = 2; i < dt.Rows.Count; i++)
                {
                    var currentRowIndex = i + 2;

                    var currentColumnIndex = j + 2;

                    if (isSIDColumn)
                    {
                        currentColumnIndex = currentColumnIndex - 1;
                    }

                    FillCellValue(currentRowIndex.ToString(), currentColumnIndex.ToString(), dt.Rows[i][j].ToString(), ws);

                    var possibleCell = ws.Cell(currentRowIndex, currentColumnIndex);

                    if (currentRowIndex % 2 == 0)
                    {
                        Applystyle(possibleCell.Style, CommonMacroBase.VEMatrixCellStyle.MemberRowEvenStyle);
                        // Caller and callee cells (columns B and C) get the fixed column style on
                        // top of the stripe.
                        if (currentColumnIndex < 4)
                        {
                            Applystyle(possibleCell.Style, CommonMacroBase.VEMatrixCellStyle.MemberRowFixedColEvenStyle);
                        }
                    }
                    else
                    {
                        Applystyle(possibleCell.Style, CommonMacroBase.VEMatrixCellStyle.MemberRowOddStyle);
                        if (currentColumnIndex < 4)
                        {
                            Applystyle(possibleCell.Style, CommonMacroBase.VEMatrixCellStyle.MemberRowFixedColOddStyle);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the export directory.
        /// </summary>
        public string DirectoryExport { get; set; }
    }
}
