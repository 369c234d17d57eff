/*
 * Builds an Excel workbook with ClosedXML that cross-tabulates security members against roles,
 * permissions and groups: one row per member, one column per item, and an X where the member holds
 * that item. GeneratePivotMatrix collects the applications, their roles and permissions, and all
 * groups into two shared maps. One is a flat lookup keyed by column name; the other is a
 * per-application item list. From these it builds a single DataTable with every member row and
 * every item column. Optional pruning then drops columns and rows that carry no X. The pruned
 * table is sliced into a home sheet, a global sheet, a groups-only sheet and one sheet per
 * application, each written by ExportDatatableToWorkBook. Column names double as keys:
 * "appId:itemId" for roles and permissions, and the bare group Id for groups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Membership.Audit;
using Talmerex.VisualGuard.Security.Tools.Documentation.PivotMatrix;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.Permission;
using VGPermission = Talmerex.VisualGuard.Security.Membership.VGPermission;
using VGPermissionSet = Talmerex.VisualGuard.Security.Membership.VGPermissionSet;
using ClosedXML.Excel;
namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    /// <summary>
    /// One instance keeps a runtime and a settings object between calls. GeneratePivotMatrix writes
    /// the sorted application list back into Settings.Applications. A second run on the same
    /// instance therefore reuses that list instead of fetching all applications again.
    /// </summary>
    public sealed class VGPivotMatrixManager : VGIWorkflowDocument
    {
        /// <summary>
        /// Source of every lookup used here: applications, roles, permissions, groups and the
        /// auditing queries that tell which items a member holds.
        /// </summary>
        private VGSecurityRuntime _runtime;
        private const string COL_ENTITYTYPE = "Type";
        /// <summary>
        /// Composite format with a single placeholder, used only by GetPermissionName.
        /// </summary>
        private String COL_PERM_NAME = "{0}";
        private const string COL_ENTITYNAME = "Name";
        private const string COL_ENTITYID = "Id";
        private const string COL_ENTITYDESC = "Description";
        private const string ALL_APPS = "All Applications";
        private const string USERS_GROUPS = "Users And Groups";
        /// <summary>
        /// The four leading columns, in the order Type, Name, Id, Description, filled by the
        /// constructor. Sheet positions are computed from this list: with four entries the first
        /// item column is 5, and the hidden column 3 is Id.
        /// </summary>
        List<string> lstFixCols = new List<string>();
        /// <summary>
        /// Backing field for ProgressReporter; stays null until the getter first creates a
        /// reporter.
        /// </summary>
        private VGProgressReporter _progressReporter;
        internal VGSecurityRuntime Runtime
        {
            get { return _runtime; }
        }
        /// <summary>
        /// Uses VGSecurityManager.Runtime and, through the chained constructor, a fresh default
        /// settings object.
        /// </summary>
        public VGPivotMatrixManager()
            : this(VGSecurityManager.Runtime)
        {

        }
        public VGPivotMatrixManager(VGSecurityRuntime runtime)
            : this(runtime, new VGPivotMatrixSettings())
        {

        }
        /// <summary>
        /// Both arguments are checked before anything is stored. The fixed column order set here
        /// fixes the layout of every table and sheet built later.
        /// </summary>
        public VGPivotMatrixManager(VGSecurityRuntime runtime, VGPivotMatrixSettings settings)
        {
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");
            VGArgumentValidation.CheckForNullReference(settings, "settings");
            _runtime = runtime;
            Settings = settings;
            lstFixCols.Add(COL_ENTITYTYPE);
            lstFixCols.Add(COL_ENTITYNAME);
            lstFixCols.Add(COL_ENTITYID);
            lstFixCols.Add(COL_ENTITYDESC);
        }
        public VGPivotMatrixSettings Settings
        {
            get;
            private set;
        }
        /// <summary>
        /// The getter creates a reporter on demand, so it returns a usable reporter even after the
        /// setter was given null.
        /// </summary>
        public VGProgressReporter ProgressReporter
        {
            get
            {
                if (_progressReporter == null)
                {
                    _progressReporter = new VGProgressReporter();
                }
                return _progressReporter;
            }
            set
            {
                _progressReporter = value;
            }
        }
        /// <summary>
        /// FileMode.Create replaces any existing file at filePath, and FileShare.None keeps other
        /// handles out while writing. The using block closes the file whether generation succeeds
        /// or throws.
        /// </summary>
        public void GeneratePivotMatrix(string filePath, List<VGIPermissionAuditSupported> members)
        {
            VGArgumentValidation.CheckForNullReference(filePath, "filePath");
            using (FileStream stream = new FileStream(filePath, FileMode.Create,
                FileAccess.Write, FileShare.None))
            {
                this.GeneratePivotMatrix(stream, members);
            }
        }
        /// <summary>
        /// Writes the finished workbook to the caller's stream. members must not be null; an empty
        /// list still produces sheets that hold only their headers.
        /// </summary>
        public void GeneratePivotMatrix(Stream stream, List<VGIPermissionAuditSupported> members)
        {
            VGArgumentValidation.CheckForNullReference(stream, nameof(stream));
            VGArgumentValidation.CheckForNullReference(members, nameof(members));

            if (ProgressReporter == null)
            {
                ProgressReporter = new VGProgressReporter();
            }
            // The first true combination wins. For example, ShowGroups and ShowRoles true with
            // ShowPermissions false gives "Groups & Roles Matrix". With all three flags false the
            // method throws before reading any data.
            string tableName = string.Empty;
            if (Settings.ShowPermissions && Settings.ShowRoles && Settings.ShowGroups)
            {
                tableName = "Groups, Roles & Permission Matrix";
            }
            else if (Settings.ShowGroups && Settings.ShowRoles)
            {
                tableName = "Groups & Roles Matrix";
            }
            else if (Settings.ShowGroups && Settings.ShowPermissions)
            {
                tableName = "Groups & Permissions Matrix";
            }
            else if (Settings.ShowPermissions && Settings.ShowRoles)
            {
                tableName = "Roles & Permissions Matrix";
            }
            else if (Settings.ShowGroups)
            {
                tableName = "Groups Matrix";
            }
            else if (Settings.ShowPermissions)
            {
                tableName = "Permissions Matrix";
            }
            else if (Settings.ShowRoles)
            {
                tableName = "Roles Matrix";
            }
            else
            {
                throw new VGInvalidOperationException("Please check VGPivotMatrixSettings, No Matrix can be generated as both ShowPermissions and ShowRoles are false");
            }

            try
            {
                // cacheMatrixItems maps a column name to its item and is the lookup for header
                // names and types. appMatrixItems keeps each application's items in column order.
                // Both are pruned together further down so they stay consistent with the table's
                // columns.
                Dictionary<string, VGIMatrixSupported> cacheMatrixItems = new Dictionary<string, VGIMatrixSupported>();
                Dictionary<VGApplication, List<VGIMatrixSupported>> appMatrixItems = new Dictionary<VGApplication, List<VGIMatrixSupported>>();
                // A null or empty list means every application in the runtime. The list is then
                // sorted by Name and stored back on Settings, which makes the sort order visible
                // to the caller.
                if (Settings.Applications == null || Settings.Applications.Count == 0)
                {
                    Settings.Applications = _runtime.Application.GetAllApplications();
                }
                Settings.Applications = Settings.Applications.OrderBy(X => X.Name).ToList();
                int totalAppsCount = 0;
                if (Settings.ShowApplicationSpecificSheet)
                {
                    // Each application sheet reserves five primary steps, plus twelve fixed steps
                    // for the rest. For example, three applications with application sheets on
                    // give 3*5+12 = 27 total steps.
                    totalAppsCount = this.Settings.Applications.Count * 5;
                }
                this.ProgressReporter.Primary.TotalStep = totalAppsCount + 12;
                this.ProgressReporter.Primary.SetIncrease(string.Format("Collecting application details"));
                this.ProgressReporter.Secondary.TotalStep = this.Settings.Applications.Count;
                this.ProgressReporter.Secondary.CurrentStep = 0;
                // Within each application, roles are collected before permissions. That order
                // places role columns ahead of permission columns in GenerateDataTable, and the
                // Role span ahead of the Permission span in the sheet headers.
                foreach (VGApplication application in this.Settings.Applications)
                {
                    this.ProgressReporter.Secondary.SetIncrease(string.Format("Processing application : '{0}'", application.Name));
                    if (Settings.ShowRoles)
                    {
                        IEnumerable<VGIMatrixSupported> matrixSupportedItems = _runtime.Roles.GetAllRolesAsCollection(application).
                        OrderBy(X => X.Name).
                        Cast<VGIMatrixSupported>();
                        foreach (var role in matrixSupportedItems.ToList())
                        {
                            // Dictionary.Add throws on a repeated key. The same item Id appearing
                            // twice within one application, across its roles and permissions,
                            // would abort the whole run here.
                            string cacheKey = GetColumnName(application.Id.ToString(), role.Id.ToString());
                            cacheMatrixItems.Add(cacheKey, role);
                        }
                        // The application entry is created by whichever of roles or permissions
                        // comes first, and later lists are appended. An application with no items
                        // still gets an empty list; sheet creation and the home sheet skip such
                        // entries.
                        if (!appMatrixItems.ContainsKey(application))
                        {
                            appMatrixItems.Add(application, matrixSupportedItems.ToList());
                        }
                        else
                        {
                            appMatrixItems[application].AddRange(matrixSupportedItems);
                        }
                    }
                    if (Settings.ShowPermissions)
                    {
                        IEnumerable<VGIMatrixSupported> matrixSupportedItems1 = _runtime.Permissions.
                        GetAllPermissionByApp(application).OrderBy(X => X.Name).Cast<VGIMatrixSupported>();

                        foreach (var perm in matrixSupportedItems1.ToList())
                        {
                            string cacheKey = GetColumnName(application.Id.ToString(), perm.Id.ToString());
                            cacheMatrixItems.Add(cacheKey, perm);
                        }
                        if (!appMatrixItems.ContainsKey(application))
                        {
                            appMatrixItems.Add(application, matrixSupportedItems1.ToList());
                        }
                        else
                        {
                            appMatrixItems[application].AddRange(matrixSupportedItems1);
                        }

                    }
                }

                // Groups are fetched once, not per application. They are keyed by their bare Id,
                // with no application prefix, which is how GetAppIdItemId_FromColumnName later
                // tells a group column apart from a role or permission column.
                if (this.Settings.ShowGroups)
                {
                    this.ProgressReporter.Primary.SetIncrease($"Collecting group details");
                    IEnumerable<VGIMatrixSupported> matrixSupportedItems = (_runtime.Groups.GetAllGroup(0, int.MaxValue).OrderBy(x => x.Name)).Cast<VGIMatrixSupported>();
                    this.ProgressReporter.Secondary.TotalStep = matrixSupportedItems.ToList().Count;
                    this.ProgressReporter.Secondary.CurrentStep = 0;
                    foreach (var grpitem in matrixSupportedItems)
                    {
                        this.ProgressReporter.Secondary.SetIncrease($"Processing group : '{grpitem.Name}'");
                        string cacheKey = grpitem.Id.ToString();
                        cacheMatrixItems.Add(cacheKey, grpitem);
                    }

                }

                // At this point the table holds only columns. Member rows are added in the loop
                // below.
                System.Data.DataTable dtGlobaltable = GenerateDataTable(appMatrixItems, cacheMatrixItems);
                dtGlobaltable.TableName = tableName;

                // Members are grouped by runtime type, and each group is sorted by Name. Rows
                // therefore appear in blocks by type, and each block restarts the secondary
                // progress count.
                foreach (var item in members.GroupBy(x => x.GetType()))
                {
                    this.ProgressReporter.Primary.SetIncrease($"Collecting details for selected members");
                    this.ProgressReporter.Secondary.TotalStep = item.ToList().Count;
                    this.ProgressReporter.Secondary.CurrentStep = 0;
                    foreach (VGIPermissionAuditSupported entity in item.ToList().OrderBy(x => x.Name))
                    {
                        this.ProgressReporter.Secondary.SetIncrease($"Processing {entity.Type.ToString()}: '{entity.Name}'");
                        List<VGIMatrixSupported> MatrixsupportedItems = GetMatrixItemsForMember(entity);
                        // Under ShowOnlyWhenRelationExists, a member that holds no item at all
                        // gets no row.
                        if (Settings.ShowOnlyWhenRelationExists && MatrixsupportedItems.Count == 0)
                        {
                            continue;
                        }
                        // The row must exist before FillRowsInDataTable, which finds it through
                        // the Id primary key. A second member with the same Id makes Rows.Add
                        // throw a constraint exception.
                        GenerateRowForEntity(entity, dtGlobaltable);
                        this.FillRowsInDataTable(appMatrixItems, cacheMatrixItems, entity, MatrixsupportedItems, dtGlobaltable);
                    }
                }
                // Pruning pass. It removes item columns that no member marks, then rows that have
                // no mark left.
                if (Settings.ShowOnlyWhenRelationExists)
                {
                    this.ProgressReporter.Primary.SetIncrease($"Processing to show members with relation only");
                    List<string> colsToRemove = new List<string>();
                    DataView dv = new DataView(dtGlobaltable);
                    // Columns to drop are only collected in this loop. Removing them while
                    // enumerating the column collection would throw, because the collection would
                    // change under the foreach.
                    foreach (var colItem in dtGlobaltable.Columns)
                    {
                        if (!lstFixCols.Contains(colItem.ToString()))
                        {
                            // Brackets are required because the column names contain ':' and '-'.
                            // The trailing * is the RowFilter wildcard, so "X:4" matches and ":4"
                            // does not.
                            dv.RowFilter = string.Format("[{0}] like 'X*'", colItem.ToString());
                            if (dv.Count <= 0)
                            {
                                colsToRemove.Add(colItem.ToString());
                            }
                        }
                    }
                    this.ProgressReporter.Secondary.CurrentStep = 0;
                    this.ProgressReporter.Secondary.TotalStep = colsToRemove.Count;
                    foreach (var colRemovedItem in colsToRemove)
                    {
                        this.ProgressReporter.Secondary.SetIncrease("");
                        // The cache entry shares the column's key and is removed with it. The
                        // header and count loops later iterate the cache and would otherwise refer
                        // to a missing column.
                        dtGlobaltable.Columns.Remove(colRemovedItem);
                        cacheMatrixItems.Remove(colRemovedItem);
                        string appId = string.Empty;
                        string itemId = string.Empty;
                        // Example: "A:P" splits into appId "A" and itemId "P", so the item is also
                        // dropped from that application's list. A group column "G" gives ("G",
                        // ""), which skips this block. appId is parsed with new Guid, so a role or
                        // permission column name must start with a GUID string.
                        var result = GetAppIdItemId_FromColumnName(colRemovedItem);
                        appId = result.Item1;
                        itemId = result.Item2;
                        if (string.IsNullOrEmpty(appId) == false && string.IsNullOrEmpty(itemId) == false)
                        {
                            VGApplication app = appMatrixItems.Keys.ToList().FirstOrDefault(x => x.ApplicationId == new Guid(appId));
                            if (app != null)
                            {
                                VGIMatrixSupported mat = (appMatrixItems[app]).Find(x => x.Id == itemId);
                                if (mat != null)
                                {
                                    appMatrixItems[app].Remove(mat);
                                }
                            }
                        }
                    }
                    // Runs after column pruning. A row survives only if some cell's text contains
                    // "X". Rows are collected first and removed afterward for the same enumeration
                    // reason as the columns.
                    List<DataRow> rowsToRemove = new List<DataRow>();
                    foreach (DataRow row in dtGlobaltable.Rows)
                    {
                        bool isAtleastOneCellHasrelation = false;
                        foreach (DataColumn col in dtGlobaltable.Columns)
                        {
                            if (Convert.ToString(row[col]).Contains("X"))
                            {
                                isAtleastOneCellHasrelation = true;
                                break;
                            }
                        }
                        if (isAtleastOneCellHasrelation == false)
                        {
                            rowsToRemove.Add(row);
                        }
                    }
                    foreach (DataRow row in rowsToRemove)
                    {
                        dtGlobaltable.Rows.Remove(row);
                    }
                }
                // create excel stuff
                XLWorkbook workBook = new XLWorkbook();
                var homesheet = workBook.AddWorksheet("Home");
                CreateDataForHomeSheet(homesheet, appMatrixItems);
                if (this.Settings.ShowGlobalSheet)
                {
                    workBook = ExportDatatableToWorkBook(workBook, ALL_APPS,
                    dtGlobaltable, appMatrixItems, cacheMatrixItems, members);
                }
                if (this.Settings.ShowUsersGroupsDependencySheet)
                {
                    // Built from the already pruned global table. An empty application map is
                    // passed, so this sheet gets no application spans and no per-application count
                    // cells.
                    System.Data.DataTable usersGroupsOnlydtGlobaltable = GenerateDataTableForUsersGroupsDependencies(dtGlobaltable, cacheMatrixItems);
                    workBook = ExportDatatableToWorkBook(workBook, USERS_GROUPS,
                    usersGroupsOnlydtGlobaltable, new Dictionary<VGApplication, List<VGIMatrixSupported>>(), cacheMatrixItems, members);

                }
                if (this.Settings.ShowApplicationSpecificSheet)
                {
                    // Read after pruning, so only groups whose columns survived are shown on each
                    // application sheet.
                    var groupitems = cacheMatrixItems.Values.ToList().FindAll(x => x.Type == VGMatrixItemType.Group);
                    foreach (var selectedApp in appMatrixItems.Keys)
                    {
                        // Applications left with no items get no sheet. The home sheet applies the
                        // same test, so its links match the sheets that exist.
                        if (appMatrixItems[selectedApp].Count == 0)
                        {
                            continue;
                        }
                        System.Data.DataTable dtAppSpecific = GenerateDataTableApplicationSpecific(
                        dtGlobaltable, selectedApp, appMatrixItems, cacheMatrixItems);

                        // The maps passed to this sheet hold only this application's items, keyed
                        // like the table columns. Groups are added as well when both group
                        // settings are on. This restricts the headers and counts to this sheet's
                        // own columns.
                        Dictionary<VGApplication, List<VGIMatrixSupported>> lstAppSpecificItems = new Dictionary<VGApplication, List<VGIMatrixSupported>>();
                        lstAppSpecificItems.Add(selectedApp, appMatrixItems[selectedApp]);
                        Dictionary<string, VGIMatrixSupported> allItems = new Dictionary<string, VGIMatrixSupported>();
                        foreach (var item in appMatrixItems[selectedApp])
                        {
                            string cacheKey = GetColumnName(selectedApp.Id.ToString(), item.Id);
                            allItems.Add(cacheKey, item);
                        }
                        if (this.Settings.ShowUsersGroupsDependencyInEachApplicationSheet && this.Settings.ShowGroups)
                        {
                            foreach (var grp_item in groupitems)
                            {
                                string cacheKey = grp_item.Id;
                                allItems.Add(cacheKey, grp_item);
                            }
                        }
                        // CreateSheet trims the name to 30 characters. Two applications whose
                        // names share their first 28 characters would therefore request the same
                        // sheet name.
                        workBook = ExportDatatableToWorkBook(workBook, selectedApp.Name, dtAppSpecific,
                            lstAppSpecificItems, allItems, members);
                    }
                }

                this.ProgressReporter.Primary.SetIncrease($"Saving workbook");
                this.ProgressReporter.Secondary.TotalStep = 1;
                this.ProgressReporter.Secondary.CurrentStep = 0;
                this.ProgressReporter.Secondary.SetIncrease();
                // The whole workbook is serialized into the caller's stream in this one call.
                // Primary progress is then forced to its total so it ends full however many steps
                // were counted.
                workBook.SaveAs(stream);
                this.ProgressReporter.Primary.CurrentStep = this.ProgressReporter.Primary.TotalStep;
            }
            catch (Exception ex)
            {
                // Any failure is passed to VGTrace.TraceException, and the exception it returns is
                // thrown.
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Layout of the home sheet: B2:C2 is the merged "Sheets" header, row 3 links to the global
        /// sheet, row 4 to the users and groups sheet, and application links start at row 5. Rows 3
        /// and 4 stay empty when their sheets are turned off.
        /// </summary>
        private void CreateDataForHomeSheet(IXLWorksheet homesheet, Dictionary<VGApplication, List<VGIMatrixSupported>> appMatrixItems)
        {
            homesheet.Cell(2, 2);
            homesheet.Column(2).Width = 45;

            homesheet.Column(3).Width = 75;
            this.FillCellValue("2", "2", "Sheets", homesheet);
            IXLRange rnge1 = homesheet.Range(2, 2, 2, 3);
            rnge1.Merge();
            Applystyle(rnge1.Style, VGMatrixCellStyle.HomeSheetApplicationHeader);
            if (this.Settings.ShowGlobalSheet)
            {
                var cell2 = homesheet.Cell(3, 2);
                // The sheet name is quoted in the internal address because it contains spaces.
                cell2.Hyperlink.InternalAddress = $"'{ALL_APPS}'!A1";
                this.FillCellValue("3", "2", ALL_APPS, homesheet);
                this.FillCellValue("3", "3", "Shows all applications data", homesheet);
                Applystyle(cell2.Style, VGMatrixCellStyle.HomeSheetMemberStyle);
                IXLCell cell22 = homesheet.Cell(3, 3);
                Applystyle(cell22.Style, VGMatrixCellStyle.HomeSheetMemberStyle);
            }
            if (this.Settings.ShowUsersGroupsDependencySheet)
            {
                var cell2 = homesheet.Cell(4, 2);
                cell2.Hyperlink.InternalAddress = $"'{USERS_GROUPS}'!A1";
                this.FillCellValue("4", "2", USERS_GROUPS, homesheet);
                Applystyle(cell2.Style, VGMatrixCellStyle.HomeSheetMemberStyle);
                IXLCell cell22 = homesheet.Cell(4, 3);
                Applystyle(cell22.Style, VGMatrixCellStyle.HomeSheetMemberStyle);
                var cell3 = homesheet.Cell(4, 3);
                this.FillCellValue("4", "3", "Shows Users & Groups dependencies", homesheet);
            }
            if (this.Settings.ShowApplicationSpecificSheet)
            {
                // count starts at 1 and is incremented before use, so the first listed application
                // lands on row 1+1+3 = 5. Applications without items take no row. The trimmed name
                // is used so the link target equals the name CreateSheet gives the sheet.
                int count = 1;
                foreach (VGApplication app in appMatrixItems.Keys)
                {
                    if (appMatrixItems[app].Count == 0)
                    {
                        continue;
                    }
                    else
                    {
                        count++;
                    }
                    var cell2 = homesheet.Cell(count + 3, 2);
                    string appname = TrimApplicationName(app.Name);
                    this.FillCellValue(Convert.ToString(count + 3), "2", appname, homesheet);
                    cell2.Hyperlink.InternalAddress = $"'{appname}'!A1";
                    Applystyle(cell2.Style, VGMatrixCellStyle.HomeSheetMemberStyle);
                    IXLCell cell3 = homesheet.Cell(count + 3, 3);
                    this.FillCellValue(Convert.ToString(count + 3), "3", app.Comment, homesheet);
                    Applystyle(cell3.Style, VGMatrixCellStyle.HomeSheetMemberStyle);
                }
            }
        }

        /// <summary>
        /// Sets a full look for one of the style kinds: alignment, font, fill and borders. A kind
        /// with no case leaves the style untouched. Item headers share their fill with the row-3
        /// span above them: 141,180,226 for roles and 197,217,241 for permissions. Group item
        /// headers share 22,54,92 with the Groups span. Member rows alternate between a 220,230,241
        /// fill on even rows and white on odd rows.
        /// </summary>
        private void Applystyle(IXLStyle style, VGMatrixCellStyle cellStyle)
        {
            switch (cellStyle)
            {
                // The indent of 10 moves the title text right within its merged range, which
                // starts at column 2.
                case VGMatrixCellStyle.TitleStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                    style.Alignment.Indent = 10;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = true;
                    style.Font.FontSize = 17;
                    style.Font.FontColor = XLColor.Black;
                    style.Fill.BackgroundColor = XLColor.White;
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;
                // Both kinds fall through to one body, so changing it changes both.
                case VGMatrixCellStyle.ApplicationNameStyle:
                case VGMatrixCellStyle.GroupNameStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = true;
                    style.Font.FontSize = 12;
                    style.Font.FontColor = XLColor.Black;
                    style.Fill.BackgroundColor = XLColor.White;
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;
                case VGMatrixCellStyle.ApplicationRoleColumnStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                    style.Alignment.Indent = 2;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = true;
                    style.Font.FontSize = 12;
                    style.Font.FontColor = XLColor.Black;
                    style.Fill.BackgroundColor = XLColor.FromArgb(141, 180, 226);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;
                case VGMatrixCellStyle.ApplicationPermColumnStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                    style.Alignment.Indent = 5;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = true;
                    style.Font.FontSize = 12;
                    style.Font.FontColor = XLColor.Black;
                    style.Fill.BackgroundColor = XLColor.FromArgb(197, 217, 241);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;
                // Fixed columns of member rows are left aligned; the matrix cells use the centered
                // MemberRow styles below.
                case VGMatrixCellStyle.MemberRowFixedColEvenStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.FromArgb(220, 230, 241);
                    break;
                case VGMatrixCellStyle.MemberRowFixedColOddStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.White;
                    break;
                case VGMatrixCellStyle.MemberRowEvenStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.FromArgb(220, 230, 241);
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    break;
                case VGMatrixCellStyle.MemberRowOddStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = false;
                    style.Font.FontSize = 11;
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.TopBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.LeftBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Border.RightBorderColor = XLColor.FromArgb(149, 179, 215);
                    style.Fill.BackgroundColor = XLColor.White;
                    break;
                // Text is rotated 90 degrees so long permission names fit the width-6 item
                // columns. Row 4 is given a height of 145 to hold them.
                case VGMatrixCellStyle.MatrixItemPermissionStyle:
                    XLColor cl = XLColor.FromArgb(197, 217, 241);
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;
                    style.Alignment.SetTextRotation(90);
                    style.Font.Bold = false;
                    style.Font.FontSize = 12;
                    style.Font.FontColor = XLColor.FromArgb(24, 44, 78);
                    style.Fill.BackgroundColor = cl;
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;
                case VGMatrixCellStyle.MatrixItemRoleStyle:
                    XLColor roleFillColor = XLColor.FromArgb(141, 180, 226);
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;
                    style.Alignment.SetTextRotation(90);
                    style.Font.Bold = false;
                    style.Font.FontSize = 12;
                    style.Font.FontColor = XLColor.FromArgb(24, 44, 78);
                    style.Fill.BackgroundColor = roleFillColor;
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;
                // Used for the merged "Sheets" header on the home sheet only.
                case VGMatrixCellStyle.HomeSheetApplicationHeader:
                    style.Font.Bold = true;
                    style.Font.FontName = "Calibri";
                    style.Font.FontSize = 17;
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Fill.BackgroundColor = XLColor.FromArgb(79, 129, 189);
                    style.Font.FontColor = XLColor.White;
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;
                case VGMatrixCellStyle.HomeSheetMemberStyle:
                    style.Font.Bold = false;
                    style.Font.FontName = "Calibri";
                    style.Font.FontSize = 11;
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    style.Fill.BackgroundColor = XLColor.FromArgb(220, 230, 241);
                    style.Font.FontColor = XLColor.FromArgb(32, 55, 100);
                    break;
                // The block of fixed header cells A2:D3 and the entity-count label share this
                // style with the Type/Name/Id/Description headers.
                case VGMatrixCellStyle.ApplicationsHeaderStyle:
                case VGMatrixCellStyle.FixedColumnStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = true;
                    style.Font.FontSize = 12;
                    style.Font.FontColor = XLColor.White;
                    style.Fill.BackgroundColor = XLColor.FromArgb(79, 129, 189);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;
                case VGMatrixCellStyle.GroupHeaderStyle:
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
                    style.Font.Bold = true;
                    style.Font.FontSize = 12;
                    style.Font.FontColor = XLColor.White;
                    style.Fill.BackgroundColor = XLColor.FromArgb(22, 54, 92);
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;
                // White text on the dark group fill, matching GroupHeaderStyle above it.
                case VGMatrixCellStyle.MatrixItemGroupStyle:
                    XLColor groupFillColor = XLColor.FromArgb(22, 54, 92);
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                    style.Alignment.Vertical = XLAlignmentVerticalValues.Bottom;
                    style.Alignment.SetTextRotation(90);
                    style.Font.Bold = false;
                    style.Font.FontSize = 12;
                    style.Font.FontColor = XLColor.FromArgb(255, 255, 255);
                    style.Fill.BackgroundColor = groupFillColor;
                    style.Font.FontName = "Calibri";
                    style.Border.BottomBorder = XLBorderStyleValues.Thin;
                    style.Border.TopBorder = XLBorderStyleValues.Thin;
                    style.Border.LeftBorder = XLBorderStyleValues.Thin;
                    style.Border.RightBorder = XLBorderStyleValues.Thin;
                    style.Border.BottomBorderColor = XLColor.Black;
                    style.Border.TopBorderColor = XLColor.Black;
                    style.Border.LeftBorderColor = XLColor.Black;
                    style.Border.RightBorderColor = XLColor.Black;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Each container's Id uses the same key form as the table columns: application plus
        /// permission Id, role.ApplicationId plus role Id, or a bare group Id. That lets
        /// FillRowsInDataTable compare them directly. The sorting here only sets list order;
        /// matching does not depend on it.
        /// </summary>
        private List<VGIMatrixSupported> GetMatrixItemsForMember(VGIPermissionAuditSupported member)
        {
            var lstAllItems = new List<VGMatrixItemContainer>();
            if (Settings.ShowPermissions)
            {
                // Permissions come from the auditing service for any member type.
                foreach (var perms in _runtime.Auditing.GetPermissions(member).OrderBy(x => x.PermissionName).ToList())
                {
                    VGMatrixItemContainer matrixitem = new VGMatrixItemContainer(GetColumnName(perms.Permission.Permission.Application.ToString(), perms.Permission.Id.ToString()),
                        perms.PermissionName, VGMatrixItemType.Permission);
                    lstAllItems.Add(matrixitem);
                }

            }
            if (Settings.ShowRoles)
            {
                List<VGRole> lstRoles = new List<VGRole>();
                // Only users, groups and permission sets have role lookups. Other types keep an
                // empty list.
                if (member.Type == VGPermissionAuditSupportedType.User)
                {
                    lstRoles = _runtime.Roles.GetAllRolesForUser((VGMembershipUser)member).ToList();
                }
                else if (member.Type == VGPermissionAuditSupportedType.Group)
                {
                    lstRoles = _runtime.Groups.GetAllRolesFromGroup((VGGroup)member);
                }
                else if (member.Type == VGPermissionAuditSupportedType.PermissionSet)
                {
                    lstRoles = _runtime.Roles.GetRolesByPermissionSet((VGPermissionSet)member, true);
                }
                lstRoles = lstRoles.OrderBy(x => x.Name).ToList();
                foreach (VGRole role in lstRoles.ToList())
                {
                    VGMatrixItemContainer matrixitem = new VGMatrixItemContainer(GetColumnName(role.ApplicationId.ToString(), role.Id.ToString()),
                       role.Name, VGMatrixItemType.Role);
                    lstAllItems.Add(matrixitem);
                }
            }
            // Group relations are looked up only for users and roles; every other member type gets
            // no group marks.
            if (Settings.ShowGroups)
            {
                List<VGGroup> lstGroups = new List<VGGroup>();
                if (member.Type == VGPermissionAuditSupportedType.User)
                {
                    VGMembershipUser user = member as VGMembershipUser;
                    if (user != null)
                    {
                        lstGroups = _runtime.Groups.GetGroupsFromUser(user);
                    }
                }
                else if (member.Type == VGPermissionAuditSupportedType.Role)
                {
                    VGRole role = member as VGRole;
                    if (role != null)
                    {
                        lstGroups = _runtime.Groups.GetGroupsFromRole(role);
                    }
                }
                lstGroups = lstGroups.OrderBy(x => x.Name).ToList();
                foreach (VGGroup group in lstGroups.ToList())
                {
                    VGMatrixItemContainer matrixitem = new VGMatrixItemContainer(group.Id.ToString(),
                       group.Name, VGMatrixItemType.Group);
                    lstAllItems.Add(matrixitem);
                }
            }
            // Returns an empty list when no lookup produced anything, which is what
            // GeneratePivotMatrix tests under ShowOnlyWhenRelationExists.
            return (from x in lstAllItems
                    select (VGIMatrixSupported)x).ToList();
        }

        /// <summary>
        /// All four fixed columns hold strings. Making Id the primary key is what lets Rows.Find
        /// locate a member's row, and it also rejects a second row with the same Id.
        /// </summary>
        private DataTable CreateTableStructure()
        {
            DataTable dt = new DataTable("Matrix");
            foreach (var s in lstFixCols)
            {
                dt.Columns.Add(s);
            }
            dt.PrimaryKey = new DataColumn[] { dt.Columns[COL_ENTITYID] };
            return dt;
        }

        /// <summary>
        /// Group columns come first, and only when ShowGroups is on. Then come the item columns,
        /// application by application. This order becomes the sheet's column order, and the
        /// Contains checks mean a key seen twice yields one column.
        /// </summary>
        private DataTable GenerateDataTable(Dictionary<VGApplication, List<VGIMatrixSupported>> lstAppMatrixItems,
            Dictionary<string, VGIMatrixSupported> cacheMatrixItems)
        {
            DataTable dt = CreateTableStructure();

            if (this.Settings.ShowGroups)
            {
                foreach (var grp_item in cacheMatrixItems.Values.ToList().FindAll(x => x.Type == VGMatrixItemType.Group))
                {
                    if (dt.Columns.Contains(grp_item.Id) == false)
                    {
                        dt.Columns.Add(grp_item.Id);
                    }
                }
            }
            foreach (var app in lstAppMatrixItems.Keys)
            {
                foreach (var item in lstAppMatrixItems[app].ToList())
                {
                    var itemUniqueId = GetColumnName(app.Id.ToString(), item.Id);
                    if (dt.Columns.Contains(itemUniqueId) == false)
                        dt.Columns.Add(itemUniqueId);
                }
            }
            return dt;
        }

        /// <summary>
        /// Builds one application's table. lstCols records the columns that belong to this sheet:
        /// every group when both group settings are on, plus this application's items. ImportRow
        /// copies values by matching column name, so columns of other applications are dropped from
        /// the copied rows.
        /// </summary>
        private DataTable GenerateDataTableApplicationSpecific(DataTable dtGlobal, VGApplication selectedApp,
            Dictionary<VGApplication, List<VGIMatrixSupported>> lstAppMatrixItems, Dictionary<string, VGIMatrixSupported> lstCacheItems)
        {
            DataTable dt = CreateTableStructure();
            List<string> lstCols = new List<string>();
            if (this.Settings.ShowUsersGroupsDependencyInEachApplicationSheet && this.Settings.ShowGroups)
            {
                foreach (var grp_item in lstCacheItems.Values.ToList().FindAll(x => x.Type == VGMatrixItemType.Group))
                {
                    if (dt.Columns.Contains(grp_item.Id) == false)
                    {
                        dt.Columns.Add(grp_item.Id);
                        lstCols.Add(grp_item.Id);
                    }
                }
            }
            // With no application given, the table has the fixed columns plus any group columns.
            if (selectedApp != null)
            {
                foreach (var item in lstAppMatrixItems[selectedApp].ToList())
                {
                    string itemUniqueId = GetColumnName(selectedApp.Id.ToString(), item.Id);
                    if (dt.Columns.Contains(itemUniqueId) == false)
                    {
                        dt.Columns.Add(itemUniqueId);
                        lstCols.Add(itemUniqueId);
                    }
                }
            }
            // The relation test looks only at lstCols. An X in another application's column does
            // not keep a member on this sheet.
            foreach (DataRow row in dtGlobal.Rows)
            {
                if (this.Settings.ShowOnlyWhenRelationExists)
                {
                    bool isAtleastOneCellHasrelation = false;
                    foreach (DataColumn col in dtGlobal.Columns)
                    {
                        if (lstCols.Contains(col.ColumnName) && Convert.ToString(row[col]).Contains("X"))
                        {
                            isAtleastOneCellHasrelation = true;
                            break;
                        }
                    }
                    if (isAtleastOneCellHasrelation == true)
                    {
                        dt.ImportRow(row);
                    }
                }
                else
                {
                    dt.ImportRow(row);
                }

            }
            return dt;
        }
        /// <summary>
        /// Same row filtering as the application table, but with group columns only. With
        /// ShowGroups off, lstCols stays empty. Then every row fails the relation test when pruning
        /// is on, and otherwise rows keep only their fixed columns.
        /// </summary>
        private DataTable GenerateDataTableForUsersGroupsDependencies(DataTable dtGlobal, Dictionary<string, VGIMatrixSupported> lstCacheItems)
        {
            DataTable dt = CreateTableStructure();
            List<string> lstCols = new List<string>();
            if (this.Settings.ShowGroups)
            {
                foreach (var grp_item in lstCacheItems.Values.ToList().FindAll(x => x.Type == VGMatrixItemType.Group))
                {
                    if (dt.Columns.Contains(grp_item.Id) == false)
                    {
                        dt.Columns.Add(grp_item.Id);
                        lstCols.Add(grp_item.Id);
                    }
                }
            }
            foreach (DataRow row in dtGlobal.Rows)
            {
                if (this.Settings.ShowOnlyWhenRelationExists)
                {
                    bool isAtleastOneCellHasrelation = false;
                    foreach (DataColumn col in dtGlobal.Columns)
                    {
                        if (lstCols.Contains(col.ColumnName) && Convert.ToString(row[col]).Contains("X"))
                        {
                            isAtleastOneCellHasrelation = true;
                            break;
                        }
                    }
                    if (isAtleastOneCellHasrelation == true)
                    {
                        dt.ImportRow(row);
                    }
                }
                else
                {
                    dt.ImportRow(row);
                }

            }
            return dt;
        }
        /// <summary>
        /// Joins with a colon, for example ("A", "7") gives "A:7". This is the single format shared
        /// by column names, cache keys and matrix item Ids.
        /// </summary>
        private string GetColumnName(string appId, string itemId)
        {
            return string.Format("{0}:{1}", appId.ToString(), itemId);
        }

        /// <summary>
        /// Splits on ':'. "A:7" gives ("A", "7"), a bare "G" gives ("G", ""), and null or empty
        /// gives two empty strings. With more than one colon only the first two parts are used, so
        /// "a:b:c" gives ("a", "b").
        /// </summary>
        private (string, string) GetAppIdItemId_FromColumnName(string columnName)
        {
            string appId = string.Empty;
            string itemId = string.Empty;
            {
                if (string.IsNullOrEmpty(columnName))
                {
                    return (appId, itemId);
                }
                var sresult = columnName.Split(new char[] { ':' });
                if (sresult.Count() == 0)
                {
                    return (appId, itemId);
                }
                if (sresult.Count() == 1)
                {
                    appId = sresult[0];
                    return (appId, itemId);
                }
                appId = sresult[0];
                itemId = sresult[1];
                return (appId, itemId);
            }
        }

        /// <summary>
        /// Does nothing when the member's row is not found. Cells left unwritten stay DBNull, which
        /// Convert.ToString later reads as empty.
        /// </summary>
        private void FillRowsInDataTable(Dictionary<VGApplication, List<VGIMatrixSupported>> lstApplications, Dictionary<string, VGIMatrixSupported> lstCacheItems,
            VGIPermissionAuditSupported entity, List<VGIMatrixSupported> matrixItemsforCurrentMember, DataTable dt)
        {
            var rowtoCompare = dt.Rows.Find(entity.Id);
            if (rowtoCompare == null)
            {
                return;
            }
            foreach (var app in lstApplications.Keys.OrderBy(x => x.Name))
            {
                foreach (var appItem in lstApplications[app].ToList().OrderBy(x => x.Name))
                {
                    string itemUniqueId = GetColumnName(app.Id.ToString(), appItem.Id.ToString());
                    // Ids are compared case-insensitively, so GUID text in upper and lower case
                    // still matches.
                    VGIMatrixSupported match = matrixItemsforCurrentMember.Find(x => x.Id.ToLower() == itemUniqueId.ToLower());
                    string rowvalue = "";
                    if (match != null)
                    {
                        rowvalue = "X";
                    }
                    // Each role or permission cell stores its mark and the application's item
                    // count. For example, in an application with 4 items the held one gets "X:4"
                    // and the rest ":4". CreateRowValues reads the count back to size the column.
                    string row_withcount = this.PreparePermissionRowValue(rowvalue, lstApplications[app].Count);
                    string col = GetColumnName(app.Id.ToString(), appItem.Id.ToString());
                    if (dt.Columns.Contains(col))
                    {
                        rowtoCompare[col] = row_withcount;
                    }
                }
            }
            // Group cells get a plain "X" or an empty string with no count, so
            // GetPermissionRowValue returns count 0 for them, which yields the narrowest width.
            foreach (var groupItem in lstCacheItems.Values.ToList().FindAll(x => x.Type == VGMatrixItemType.Group))
            {
                var grpId = groupItem.Id;
                VGIMatrixSupported match = matrixItemsforCurrentMember.Find(x => x.Id.ToLower() == grpId.ToLower());
                string rowvalue = "";
                if (match != null)
                {
                    rowvalue = "X";
                }
                if (dt.Columns.Contains(grpId))
                {
                    rowtoCompare[grpId] = rowvalue;
                }
            }
        }

        /// <summary>
        /// ("X", 3) gives "X:3" and ("", 3) gives ":3". The first part is what the sheet finally
        /// shows.
        /// </summary>
        private string PreparePermissionRowValue(string rowValue, int appPermissionCount)
        {
            return string.Format("{0}:{1}", rowValue, appPermissionCount.ToString());
        }

        /// <summary>
        /// Reverses PreparePermissionRowValue. "X:3" gives (3, "X"), ":2" gives (2, ""), "X" gives
        /// (0, "X"), and null or empty gives (0, ""). A non-numeric part after the colon makes
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        private (int, string) GetPermissionRowValue(string value)
        {
            int result = 0;
            string noCount = string.Empty;
            {
                if (string.IsNullOrEmpty(value))
                {
                    return (result, noCount);
                }
                var sresult = value.Split(new char[] { ':' });
                if (sresult.Count() == 0)
                {
                    return (result, noCount);
                }
                noCount = sresult[0];

                if (sresult.Count() == 1)
                {
                    return (result, noCount);
                }
                result = Convert.ToInt32(sresult[1]);
                return (result, noCount);
            }
        }

        /// <summary>
        /// A null entity adds nothing. For users, Description is replaced by first and last name
        /// joined with a space. Id is stored as-is, because the primary key lookup in
        /// FillRowsInDataTable uses the same value.
        /// </summary>
        private void GenerateRowForEntity(VGIPermissionAuditSupported entity, DataTable dt)
        {
            if (entity == null)
            {
                return;
            }
            DataRow row = dt.NewRow();
            string description = entity.Description;
            if (entity is VGMembershipUser)
            {
                VGMembershipUser user = entity as VGMembershipUser;
                if (user != null)
                {
                    description = $"{user.FirstName} {user.LastName}";
                }
            }
            row[COL_ENTITYNAME] = entity.Name;
            row[COL_ENTITYTYPE] = entity.Type.ToString();
            row[COL_ENTITYID] = entity.Id;
            row[COL_ENTITYDESC] = description;
            dt.Rows.Add(row);
        }

        /// <summary>
        /// Formats permName through the "{0}" field, so the result equals permName. appName does
        /// not take part.
        /// </summary>
        private string GetPermissionName(string appName, string permName)
        {
            return string.Format(COL_PERM_NAME, permName);
        }

        /// <summary>
        /// Style kinds understood by Applystyle; each names a cell role on the sheets.
        /// </summary>
        private enum VGMatrixCellStyle
        {
            TitleStyle,
            ApplicationsHeaderStyle,
            FixedColumnStyle,
            ApplicationNameStyle,
            ApplicationRoleColumnStyle,
            ApplicationPermColumnStyle,
            MemberRowFixedColEvenStyle,
            MemberRowFixedColOddStyle,
            MemberRowEvenStyle,
            MemberRowOddStyle,
            MatrixItemPermissionStyle,
            MatrixItemRoleStyle,
            HomeSheetApplicationHeader,
            HomeSheetMemberStyle,
            GroupNameStyle,
            GroupHeaderStyle,
            MatrixItemGroupStyle,
        }

        /// <summary>
        /// Writes one sheet in a fixed order: title row 1, application and group spans in rows 2
        /// and 3, item headers in row 4, then member rows from row 5. The optional count row is
        /// inserted afterward, which shifts members down. Returns the same workbook it was given.
        /// </summary>
        private XLWorkbook ExportDatatableToWorkBook(XLWorkbook workbook, string sheetName, DataTable dt,
            Dictionary<VGApplication, List<VGIMatrixSupported>> appMatrixItems, Dictionary<string, VGIMatrixSupported> cacheItems,
            List<VGIPermissionAuditSupported> entities)
        {
            this.ProgressReporter.Primary.SetIncrease($"Generating a new sheet with name: '{sheetName}' ");
            this.ProgressReporter.Secondary.CurrentStep = 0;
            this.ProgressReporter.Secondary.TotalStep = 1;
            this.ProgressReporter.Secondary.SetIncrease();
            IXLWorksheet GlobalSheet = this.CreateSheet(sheetName, workbook);
            this.ProgressReporter.Primary.SetIncrease($"Generating a title in the sheet: '{sheetName}' ");
            this.ProgressReporter.Secondary.CurrentStep = 0;
            this.ProgressReporter.Secondary.TotalStep = 1;
            this.ProgressReporter.Secondary.SetIncrease();
            // Last column of the merged title. Example: 3 groups and 5 application items give 4+8
            // = 12, so the title spans B1:L1. On the users and groups sheet, 3 groups give 4+3-1 =
            // 6, so the title spans B1:F1.
            int totalColsCount = lstFixCols.Count + cacheItems.Count;
            if (sheetName == USERS_GROUPS)
            {
                totalColsCount = lstFixCols.Count + cacheItems.Values.ToList().FindAll(x => x.Type == VGMatrixItemType.Group).Count - 1;
            }
            CreatePivotMatrixTitleRow(GlobalSheet, dt, totalColsCount);
            this.ProgressReporter.Primary.SetIncrease($"Generating applications and/or groups as columns in the sheet: '{sheetName}' ");
            CreateApplications_Groups_Row(GlobalSheet, appMatrixItems, cacheItems);
            this.ProgressReporter.Primary.SetIncrease($"Generating matrix items as columns in the sheet: '{sheetName}' ");
            CreateMatrixItemsAndFixedColumns(GlobalSheet, dt, cacheItems);
            this.ProgressReporter.Primary.SetIncrease($"Generating rows for members in the sheet: '{sheetName}' ");
            CreateRowValues(GlobalSheet, dt);
            if (Settings.ShowEntityCountPerMatrixItem)
            {
                // Inserting below row 4 moves every member row down by one, so row 5 is free for
                // counts. Text rotation is set to 0 on that row so the numbers read horizontally.
                GlobalSheet.Row(4).InsertRowsBelow(1);
                GlobalSheet.Row(5).Style.Alignment.SetTextRotation(0);
                GlobalSheet.Cell(5, 1).Value = "No of entities having this matrix item";
                var cellrange = GlobalSheet.Range(5, 1, 5, 4);
                cellrange.Merge();
                Applystyle(cellrange.Style, VGMatrixCellStyle.FixedColumnStyle);
                // Positions start after the four fixed columns: the i-th group goes to column 4+i,
                // and counter advances for every group even when its column is absent. Application
                // items then start after all groups, and each application advances the start by
                // its full item count.
                int startCol = lstFixCols.Count;
                int counter = 0;
                var grpItems = cacheItems.Values.ToList().FindAll(x => x.Type == VGMatrixItemType.Group).ToList();
                foreach (var grp_item in grpItems)
                {
                    counter++;
                    string cache_key = grp_item.Id;
                    if (dt.Columns.Contains(cache_key))
                    {
                        int count = 0;
                        try
                        {
                            DataView dv = new DataView(dt);
                            // Counts the rows whose cell starts with X, so "X:4" is counted and
                            // ":4" is not. If the filter throws, the empty catch leaves the count
                            // at 0.
                            dv.RowFilter = string.Format("[{0}] LIKE 'X%'", cache_key.ToString());
                            count = dv.Count;
                        }
                        catch (Exception)
                        {
                        }
                        int trueCol = startCol + counter;
                        var rng = GlobalSheet.Range(5, trueCol, 5, trueCol);
                        GlobalSheet.Cell(5, trueCol).Value = Convert.ToString(count);
                        Applystyle(rng.Style, VGMatrixCellStyle.FixedColumnStyle);
                    }
                }
                startCol = startCol + grpItems.Count;
                foreach (var app in appMatrixItems.Keys)
                {
                    int dummyCounter = 0;
                    foreach (var appItem in appMatrixItems[app].ToList())
                    {
                        dummyCounter++;
                        string itemUniqueId = GetColumnName(app.Id.ToString(), appItem.Id);
                        if (dt.Columns.Contains(itemUniqueId))
                        {
                            int count = 0;
                            try
                            {
                                DataView dv = new DataView(dt);
                                dv.RowFilter = string.Format("[{0}] LIKE 'X%'", itemUniqueId.ToString());
                                count = dv.Count;
                            }
                            catch (Exception)
                            {
                            }
                            int trueCol = startCol + dummyCounter;
                            var rng = GlobalSheet.Range(5, trueCol, 5, trueCol);
                            GlobalSheet.Cell(5, trueCol).Value = Convert.ToString(count);
                            Applystyle(rng.Style, VGMatrixCellStyle.FixedColumnStyle);
                        }
                    }
                    startCol = startCol + appMatrixItems[app].Count;
                }
            }
            // Freezes the title and header rows, plus the count row when present, and the four
            // fixed columns. Column 3 is hidden because it is Id, third in lstFixCols.
            int freezeRownumber = 4;
            if (Settings.ShowEntityCountPerMatrixItem)
            {
                freezeRownumber = 5;
            }
            GlobalSheet.SheetView.FreezeRows(freezeRownumber);
            GlobalSheet.SheetView.FreezeColumns(lstFixCols.Count);
            GlobalSheet.Column(3).Hide();
            return workbook;
        }

        /// <summary>
        /// DataTable row r goes to sheet row 4+r, so the first member lands on row 5, just under
        /// the item headers. Even and odd r choose the banded styles.
        /// </summary>
        private void CreateRowValues(IXLWorksheet sheet, DataTable dt)
        {

            int rowCounter = 0;
            this.ProgressReporter.Secondary.CurrentStep = 0;
            this.ProgressReporter.Secondary.TotalStep = dt.Rows.Count;
            foreach (DataRow dr in dt.Rows)
            {
                this.ProgressReporter.Secondary.SetIncrease($"Processing member: {dr[COL_ENTITYNAME].ToString()}");
                rowCounter++;
                int mod = rowCounter % 2;
                int colCounter = 0;
                string type = Convert.ToString(dr[COL_ENTITYTYPE]);
                foreach (DataColumn dc in dt.Columns)
                {
                    colCounter++;
                    string value = Convert.ToString(dr[dc.ColumnName]);
                    if (lstFixCols.Contains(dc.ColumnName))
                    {
                        // For roles only the part after the first colon is shown, so "a:b"
                        // displays "b". RemoveEmptyEntries makes ":b" a single part, which is then
                        // left unchanged.
                        if (dc.ColumnName == COL_ENTITYID && type == "Role")
                        {
                            string[] res = value.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                            if (res.Length > 1)
                            {
                                value = res[1];
                            }
                        }
                        // colCounter follows the DataTable column order, so the sheet column of
                        // every value matches the header written for that DataColumn.
                        var cell = sheet.Cell(4 + rowCounter, colCounter);
                        if (mod == 0)
                        {
                            Applystyle(cell.Style, VGMatrixCellStyle.MemberRowFixedColEvenStyle);
                        }
                        else
                        {
                            Applystyle(cell.Style, VGMatrixCellStyle.MemberRowFixedColOddStyle);
                        }
                        this.FillCellValue(Convert.ToString(4 + rowCounter), Convert.ToString(colCounter), value, sheet);
                        // adjust column width
                        var pivotColumn = sheet.Column(colCounter);
                        if (dc.ColumnName == COL_ENTITYID)
                        {
                            pivotColumn.Width = 45;
                        }
                        else
                        {
                            pivotColumn.Width = 25;
                        }
                    }
                    else
                    {
                        var cell = sheet.Cell(4 + rowCounter, colCounter);

                        if (mod == 0)
                        {
                            Applystyle(cell.Style, VGMatrixCellStyle.MemberRowEvenStyle);
                        }
                        else
                        {
                            Applystyle(cell.Style, VGMatrixCellStyle.MemberRowOddStyle);
                        }
                        // The width comes from the application's item count stored in the cell: 1
                        // gives 24, 2 gives 18, 3 gives 12, and anything else, including groups
                        // with count 0, gives 6. Every cell of one application carries the same
                        // count, so repeated width settings on a column agree.
                        var result = GetPermissionRowValue(value);
                        int count = result.Item1;
                        string noCount = result.Item2;
                        int width = 6;
                        switch (count)
                        {
                            case 1:
                                width = 24;
                                break;
                            case 2:
                                width = 18;
                                break;
                            case 3:
                                width = 12;
                                break;
                            default:
                                width = 6;
                                break;
                        }
                        // Only the part before the colon is written, so the sheet shows "X" or an
                        // empty cell, never the count.
                        value = noCount;
                        this.FillCellValue(Convert.ToString(4 + rowCounter), Convert.ToString(colCounter), value, sheet);
                        sheet.Column(colCounter).Width = width;

                    }
                }
            }
        }

        /// <summary>
        /// Writes row 4. The fixed headers go in columns 1 to 4, with width 45 for Id and 25
        /// otherwise; item headers follow.
        /// </summary>
        private void CreateMatrixItemsAndFixedColumns(IXLWorksheet globalSheet, DataTable dt,
            Dictionary<string, VGIMatrixSupported> lstAllItems)
        {
            int counter = 0;
            foreach (var s in lstFixCols)
            {
                counter++;
                this.FillCellValue("4", counter.ToString(), s, globalSheet);
                IXLColumn columnsettings = globalSheet.Column(counter);
                if (s == COL_ENTITYID)
                {
                    columnsettings.Width = 45;
                }
                else
                {
                    columnsettings.Width = 25;
                }
            }
            var rng = globalSheet.Range(4, 1, 4, lstFixCols.Count);
            Applystyle(rng.Style, VGMatrixCellStyle.FixedColumnStyle);
            globalSheet.Row(4).Height = 145;
            this.ProgressReporter.Secondary.CurrentStep = 0;
            this.ProgressReporter.Secondary.TotalStep = lstAllItems.Count;

            counter = 0;
            foreach (DataColumn appItem in dt.Columns)
            {
                // Only columns that are both non-fixed and keys in lstAllItems get a header.
                // counter advances only for those, so the headers assume such columns come right
                // after the fixed ones in table order, as every table built here lays them out.
                if (lstFixCols.Contains(appItem.ColumnName) == false && lstAllItems.Keys.Contains(appItem.ColumnName))
                {
                    counter++;

                    VGIMatrixSupported item = lstAllItems[appItem.ColumnName];
                    this.ProgressReporter.Secondary.SetIncrease($"Generating column for matrixItem: '{item.Name}'");
                    // Example: the third matched item column goes to column 3+4 = 7.
                    int gCol = counter + lstFixCols.Count;
                    this.FillCellValue("4", Convert.ToString(gCol), item.Name, globalSheet);
                    var cell = globalSheet.Cell(4, gCol);
                    if (item.Type == VGMatrixItemType.Role)
                    {
                        Applystyle(cell.Style, VGMatrixCellStyle.MatrixItemRoleStyle);
                    }
                    else if (item.Type == VGMatrixItemType.Permission)
                    {
                        Applystyle(cell.Style, VGMatrixCellStyle.MatrixItemPermissionStyle);

                    }
                    else if (item.Type == VGMatrixItemType.Group)
                    {
                        Applystyle(cell.Style, VGMatrixCellStyle.MatrixItemGroupStyle);
                    }
                    globalSheet.Column(gCol).Width = 6;
                }
            }
        }

        /// <summary>
        /// Writes rows 2 and 3: a merged A2:D3 label, a Groups band, then for each application a
        /// name span in row 2 with Role and Permission spans under it in row 3.
        /// </summary>
        private void CreateApplications_Groups_Row(IXLWorksheet sheet, Dictionary<VGApplication, List<VGIMatrixSupported>> appMatrixItems,
            Dictionary<string, VGIMatrixSupported> cacheMatrixItems)
        {
            string appTitle = string.Empty;
            // Groups together with roles or permissions gives "Groups/Applications". Roles or
            // permissions alone gives "Applications", and groups alone gives "Groups".
            if (this.Settings.ShowGroups && (this.Settings.ShowRoles || this.Settings.ShowPermissions))
            {
                appTitle = "Groups/Applications";
            }
            else if (this.Settings.ShowRoles || this.Settings.ShowPermissions)
            {
                appTitle = "Applications";
            }
            else if (this.Settings.ShowGroups)
            {
                appTitle = "Groups";
            }
            this.FillCellValue("2", "1", appTitle, sheet);
            IXLRange appsmergedRange = sheet.Range(2, 1, 3, lstFixCols.Count);
            appsmergedRange.Merge();
            Applystyle(appsmergedRange.Style, VGMatrixCellStyle.ApplicationsHeaderStyle);
            sheet.Row(2).Height = 55;
            int grouFromCol = 0;
            int grouToCol = 0;
            int currentCol = lstFixCols.Count;
            var groupItems = cacheMatrixItems.Values.ToList().FindAll(x => x.Type == VGMatrixItemType.Group).ToList();
            // The Groups band is drawn only when groups are present and the setting for this kind
            // of sheet allows it. Any sheet whose name is neither ALL_APPS nor USERS_GROUPS is
            // treated as an application sheet.
            if (groupItems.Count > 0)
            {
                if (sheet.Name == ALL_APPS)
                {
                    if (this.Settings.ShowGroups)
                    {
                        grouFromCol = lstFixCols.Count + 1;
                        // Example: 3 groups span columns 5 to 7, and application spans then
                        // continue from column 8.
                        grouToCol = (grouFromCol + groupItems.Count) - 1;
                        this.FillCellValue("2", grouFromCol.ToString(), "Groups", sheet);
                        IXLRange grpmergedRange = sheet.Range(2, grouFromCol, 3, grouToCol);
                        grpmergedRange.Merge();
                        Applystyle(grpmergedRange.Style, VGMatrixCellStyle.GroupHeaderStyle);
                        currentCol = grouToCol;
                    }
                }
                else if (sheet.Name == USERS_GROUPS)
                {
                    if (this.Settings.ShowGroups && this.Settings.ShowUsersGroupsDependencySheet)
                    {
                        grouFromCol = lstFixCols.Count + 1;
                        grouToCol = (grouFromCol + groupItems.Count) - 1;
                        this.FillCellValue("2", grouFromCol.ToString(), "Groups", sheet);
                        IXLRange grpmergedRange = sheet.Range(2, grouFromCol, 3, grouToCol);
                        grpmergedRange.Merge();
                        Applystyle(grpmergedRange.Style, VGMatrixCellStyle.GroupHeaderStyle);
                        currentCol = grouToCol;
                    }
                }
                else
                {
                    if (this.Settings.ShowGroups && this.Settings.ShowUsersGroupsDependencyInEachApplicationSheet)
                    {
                        grouFromCol = lstFixCols.Count + 1;
                        grouToCol = (grouFromCol + groupItems.Count) - 1;
                        this.FillCellValue("2", grouFromCol.ToString(), "Groups", sheet);
                        IXLRange grpmergedRange = sheet.Range(2, grouFromCol, 3, grouToCol);
                        grpmergedRange.Merge();
                        Applystyle(grpmergedRange.Style, VGMatrixCellStyle.GroupHeaderStyle);
                        currentCol = grouToCol;
                    }
                }

            }
            this.ProgressReporter.Secondary.CurrentStep = 0;
            this.ProgressReporter.Secondary.TotalStep = appMatrixItems.Keys.Count;
            foreach (var app in appMatrixItems.Keys)
            {
                this.ProgressReporter.Secondary.SetIncrease($"Generating column for application: '{app.Name}'");
                if (appMatrixItems[app].Count == 0)
                {
                    continue;
                }
                var items = appMatrixItems[app];
                // Example: with currentCol 7, an application with 2 roles and 3 permissions spans
                // columns 8 to 12 in row 2. Below it, Role covers 8 to 9 and Permission covers 10
                // to 12.
                int fromCol = currentCol + 1;
                int toCol = currentCol + items.Count;
                string appName = app.Name;
                appName = TrimApplicationName(appName);
                this.FillCellValue("2", fromCol.ToString(), $"{appName}", sheet);
                IXLRange appmergedRange = sheet.Range(2, fromCol, 2, toCol);
                currentCol = toCol;
                appmergedRange.Merge();
                Applystyle(appmergedRange.Style, VGMatrixCellStyle.ApplicationNameStyle);
                int lastcurrentIndex = fromCol - 1;
                // GroupBy keeps the order in which each type first appears. Because roles were
                // added first, the Role span precedes the Permission span, matching the column
                // order.
                foreach (var groupitem in items.GroupBy(x => x.Type))
                {
                    int grpfromCol = lastcurrentIndex + 1;
                    int grptoCol = lastcurrentIndex + groupitem.Count();
                    this.FillCellValue("3", Convert.ToString(grpfromCol), groupitem.Key.ToString(), sheet);
                    IXLRange grpmergedRange = sheet.Range(3, grpfromCol, 3, grptoCol);
                    lastcurrentIndex = grptoCol;
                    grpmergedRange.Merge();
                    if (groupitem.Key == VGMatrixItemType.Role)
                    {
                        Applystyle(grpmergedRange.Style, VGMatrixCellStyle.ApplicationRoleColumnStyle);
                    }
                    else
                    {
                        Applystyle(grpmergedRange.Style, VGMatrixCellStyle.ApplicationPermColumnStyle);
                    }
                }
            }
        }

        /// <summary>
        /// Names longer than 30 characters keep their first 28 characters plus "..", so a
        /// 35-character name becomes 30 characters. This stays within Excel's 31-character
        /// sheet-name limit, and the home sheet links rely on using this same trimmed text.
        /// </summary>
        private static string TrimApplicationName(string appName)
        {
            string name = appName;
            if (appName.Length > 30)
            {
                name = appName.Substring(0, 28);
                name = $"{name}..";
            }
            return name;
        }
        /// <summary>
        /// A1 holds a "Back to Home" link to the home sheet. The table name is merged across B1 to
        /// the column totalColsCount.
        /// </summary>
        private void CreatePivotMatrixTitleRow(IXLWorksheet worksheet, DataTable dt, int totalColsCount)
        {
            worksheet.Cell(1, 1).Hyperlink.InternalAddress = $"'Home'!A1";
            this.FillCellValue("1", "1", "Back to Home", worksheet);
            var titlecell1 = worksheet.Cell(1, 1);
            titlecell1.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
            titlecell1.Style.Alignment.Vertical = XLAlignmentVerticalValues.Center;
            titlecell1.Style.Font.FontColor = XLColor.Black;
            this.FillCellValue("1", "2", dt.TableName, worksheet);
            IXLRange mergedRange = worksheet.Range(1, 2, 1, totalColsCount);
            mergedRange.Merge();
            Applystyle(mergedRange.Style, VGMatrixCellStyle.TitleStyle);
            worksheet.Row(1).Height = 25;
        }

        /// <summary>
        /// Renders a permission matrix as an HTML table string. Its non-fixed columns must be named
        /// by permission GUID text, since new Guid parses each name. A permission Id listed under
        /// two applications makes lstAllPermissions.Add throw.
        /// </summary>
        private string ExportDatatableToHtml(DataTable dt, Dictionary<VGApplication, List<VGPermission>> appPermissions)
        {
            int totalColsCount = 3;
            List<string> cols = new List<string>();
            cols.Add(COL_ENTITYID);
            cols.Add(COL_ENTITYNAME);
            cols.Add(COL_ENTITYTYPE);

            Dictionary<Guid, string> lstAllPermissions = new Dictionary<Guid, string>();

            foreach (VGApplication a in appPermissions.Keys)
            {
                totalColsCount = totalColsCount + appPermissions[a].Count;
                appPermissions[a].ForEach(x =>
                {
                    lstAllPermissions.Add(x.Id, x.Name);
                });
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<Table cellpadding = '10' border=1 cellspacing = '10' style = 'font-family:Calibri, sans-serif;' >");
            sb.AppendLine("<tbody>");
            sb.AppendLine("<tr style=\"height:75px;\">");
            // The title cell spans the three fixed columns plus one column per permission across
            // all applications.
            sb.AppendLine(string.Format("<TD style=\"font-family:Calibri; padding-left:400px; text-align:left;vertical-align:middle;font-size:17pt; background-color:white;color:black;font-weight:bold;border-left:1px solid;border-top:1px solid;border-bottom:1px solid;border-left-color:#000000;border-top-color:#000000;border-bottom-color:#000000;min-width:50px\" colspan={0}><nobr>Permissions MATRIX</nobr></TD >", totalColsCount));
            sb.AppendLine("</tr>");
            sb.AppendLine("<tr style=\"height:75px;\">");
            sb.AppendLine(string.Format("<TD style=\"font-family:Calibri; text-align:center;vertical-align:middle;font-size:12pt; background-color:rgb(217,225,242);color:rgb(32,55,100);font-weight:bold;border-left:1px solid;border-top:1px solid;border-bottom:1px solid;border-left-color:#000000;border-top-color:#000000;border-bottom-color:#000000;min-width:50px\" colspan={0}>Applications</nobr></TD >", cols.Count));
            foreach (VGApplication a in appPermissions.Keys)
            {

                int permCount = appPermissions[a].Count;
                if (permCount == 0)
                {
                    continue;
                }

                // Applications with no permissions get no header cell, so the header stays aligned
                // with the permission columns that follow.
                sb.AppendLine(string.Format("<TD style=\"min-width:125px; text-align:center;vertical-align:middle;font-size:12pt; background-color:rgb(217,225,242);color:rgb(32,55,100);font-weight:bold; width:125px ;\"colspan={0}>{1}</nobr></TD >", permCount, a.Name));
            }
            sb.AppendLine("</tr>");
            sb.AppendLine("<tr style=\"height:125px;\">");
            sb.AppendLine(
            "<TD style=\"border-left:.5pt solid windowtext;border-top:.5pt solid windowtext;border-right:.5pt solid windowtext;border-bottom:.5pt solid windowtext;" +
             $"text-align:center;vertical-align:middle;font-size:12pt; background-color:rgb(217,225,242);" +
             $"color:rgb(32,55,100);font-weight:bold;width:100px\" >");
            sb.AppendLine(COL_ENTITYID);
            sb.AppendLine("</td>");
            sb.AppendLine("<TD style=\"border-left:.5pt solid windowtext;border-top:.5pt solid windowtext;border-right:.5pt solid windowtext;border-bottom:.5pt solid windowtext;" +
             $"text-align:center;vertical-align:middle;font-size:12pt; background-color:rgb(217,225,242);" +
             $"color:rgb(32,55,100);font-weight:bold;width:200px\" >");
            sb.AppendLine(COL_ENTITYNAME);
            sb.AppendLine("</td>");
            sb.AppendLine("<TD style=\"border-left:.5pt solid windowtext;border-top:.5pt solid windowtext;border-right:.5pt solid windowtext;border-bottom:.5pt solid windowtext;" +
             $"text-align:center;vertical-align:middle;font-size:12pt; background-color:rgb(217,225,242);" +
             $"color:rgb(32,55,100);font-weight:bold;width:100px \">");
            sb.AppendLine(COL_ENTITYTYPE);
            sb.AppendLine("</td>");
            foreach (DataColumn dc in dt.Columns)
            {
                if (cols.Contains(dc.ColumnName) == false)
                {
                    if (lstAllPermissions.Keys.Contains(new Guid(dc.ColumnName)))
                    {
                        string permName = lstAllPermissions[new Guid(dc.ColumnName)];
                        sb.AppendLine("<TD style='border-left:.5pt solid windowtext;border-top:.5pt solid windowtext;border-right:.5pt solid windowtext;border-bottom:.5pt solid windowtext;" +
                            "-moz-transform: rotate(90deg);-o-transform: rotate(90deg);-webkit-transform: rotate(90deg);mso-number-format:\\\"\\\\@\\\";white-space:normal;mso-rotate:90;width:45px;text-align:center;" +
                            "vertical-align:bottom;text-align:center;font-size:12pt; background-color:rgb(217,225,242);" +
                        $"color:rgb(32,55,100);font-weight:regular;' >");
                        sb.AppendLine(permName);
                        sb.AppendLine("</td>");
                    }
                }
            }
            sb.AppendLine("</tr>");
            int counter = 0;
            foreach (DataRow dr in dt.Rows)
            {
                counter++;
                int mod = counter % 2;
                sb.AppendLine("<tr >");
                foreach (DataColumn dc in dt.Columns)
                {
                    string value = Convert.ToString(dr[dc.ColumnName]);
                    if (cols.Contains(dc.ColumnName))
                    {
                        if (mod == 0)
                        {
                            sb.AppendLine("<TD style=\"border-left:.5pt solid windowtext;border-right:.5pt solid #95B3D7; border-top:.5pt solid #95B3D7;" +
                            $"border-bottom:.5pt solid #95B3D7;background-color:#DCE6F1;font-size:11pt;" +
                            $"color:rgb(32,55,100);white-space:normal;width:150px\">");
                        }
                        else
                        {
                            sb.AppendLine("<TD style=\"border-left:.5pt solid windowtext;border-right:.5pt solid #95B3D7; border-top:.5pt solid #95B3D7;" +
                            $"border-bottom:.5pt solid #95B3D7;background-color:#FFFFFF;font-size:11pt;" +
                            $"color:rgb(32,55,100);white-space:normal;width:150px\">");
                        }
                    }
                    else
                    {
                        // Pixel widths come from the stored item count: 1 gives 160, 2 gives 80, 3
                        // gives 55, and anything else gives 45. Only the mark before the colon is
                        // emitted.
                        var result = GetPermissionRowValue(value);
                        int count = result.Item1;
                        string noCount = result.Item2;
                        int width = 45;
                        switch (count)
                        {
                            case 1:
                                width = 160;
                                break;
                            case 2:
                                width = 80;
                                break;
                            case 3:
                                width = 55;
                                break;
                            default:
                                width = 45;
                                break;
                        }
                        value = noCount;
                        if (mod == 0)
                        {
                            sb.AppendLine($"<TD style='border-left:.5pt solid windowtext;border-right:.5pt solid #95B3D7; border-top:.5pt solid #95B3D7;" +
                           $"border-bottom:.5pt solid #95B3D7;background-color:#DCE6F1;font-size:11pt;" +
                           $"color:rgb(32,55,100);white-space:normal;text-align:center;width:{width.ToString()}px'>");
                        }
                        else
                        {
                            sb.AppendLine($"<TD style='border-left:.5pt solid windowtext;border-right:.5pt solid #95B3D7; border-top:.5pt solid #95B3D7;" +
                         $"border-bottom:.5pt solid #95B3D7;background-color:#FFFFFF;font-size:11pt;" +
                         $"color:rgb(32,55,100);white-space:normal;text-align:center;width:{width.ToString()}px'>");
                        }
                    }

                    sb.AppendLine(value);
                    sb.AppendLine("</td>");
                }
                sb.AppendLine("</tr>");
            }
            sb.AppendLine("</tbody>");
            sb.AppendLine("</table>");
            return sb.ToString();
        }
        /// <summary>
        /// The trimmed name is used both here and in the home sheet links, so each link resolves to
        /// its sheet.
        /// </summary>
        private IXLWorksheet CreateSheet(string sheetname, XLWorkbook workbook)
        {
            sheetname = TrimApplicationName(sheetname);
            var sheet = workbook.Worksheets.Add(sheetname);
            return sheet;
        }

        /// <summary>
        /// Row and column arrive as text and are parsed with Convert.ToInt32, so non-numeric input
        /// throws FormatException. The value is always written as a string.
        /// </summary>
        private void FillCellValue(string row, string col, string value, IXLWorksheet sheet)
        {
            sheet.Cell(Convert.ToInt32(row), Convert.ToInt32(col)).Value = value;
        }

        /// <summary>
        /// Places col before row as given, so ("5", "C") gives "C5". A numeric column such as "3"
        /// would give "35".
        /// </summary>
        private string FindCellAddress(string row, string col)
        {
            return string.Format("{0}{1}", col, row);
        }
    }
}
