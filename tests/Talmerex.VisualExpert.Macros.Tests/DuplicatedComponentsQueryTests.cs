/*
 * Runs the query text of several Macros plug-in queries against project databases kept as files in
 * a per-run folder named by VE_SQLSTUB_DATA. Each test repeats the same order of steps: point the
 * variable at that folder, create the master repository, create a project database, generate one
 * analysis's tables, record items plus any links or attributes, and only then run the query. The
 * query text is taken from the plug-in assembly's string literals by distinctive fragments, and
 * its placeholders are filled by hand. Each test checks the item names the query returns.
 */
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Text.RegularExpressions;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Tools;
using Xunit;

namespace Talmerex.VisualExpert.Macros.Tests
{
    /// <summary>
    /// The T-SQL "duplicated components" macro (TransactSQL.CodeReview.GetDuplicatedComponents) on a single procedure, on
    /// an analysis the engine recorded (VEDynamicDatatableHelper, DBRecorderV3) in a project database on the SQL Server
    /// stand-in. The macro itself can't be created here (WPF's DependencyObject), so its query is run as GetResultCore
    /// composes it for a TS_Procedure: the plug-in's query text and single-routine condition, no subtree filter.
    /// </summary>
    public class DuplicatedComponentsQueryTests
    {
        /// <summary>
        /// Holds a new GUID for each run, so every run starts with no database files; each test
        /// uses its own project catalog, while all of them share VEMASTER.
        /// </summary>
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "macros-tests-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Only the catalog differs between connection strings, and the catalog name is what
        /// selects the database file.
        /// </summary>
        private static string Cs(string catalog) =>
            new SqlConnectionStringBuilder { DataSource = "(localdb)\\MSSQLLocalDB", InitialCatalog = catalog, IntegratedSecurity = true }.ConnectionString;

        /// <summary>
        /// Reads the plug-in DLL's user-string heap with PEReader, without loading the assembly;
        /// this heap holds every string literal the assembly's code uses. The walk starts at offset
        /// 1, because offset 0 is the heap's empty entry, and stops when GetNextHandle returns a
        /// nil handle.
        /// </summary>
        private static List<string> PluginStrings()
        {
            var strings = new List<string>();
            using var pe = new PEReader(File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Talmerex.VisualExpert.Macros.dll")));
            MetadataReader md = pe.GetMetadataReader();
            for (var h = MetadataTokens.UserStringHandle(1); !h.IsNil; h = md.GetNextHandle(h))
            {
                strings.Add(md.GetUserString(h));
            }
            return strings;
        }

        /// <summary>
        /// HierarchyId is a hierarchy path, so "/1/1/" is a child of "/1/"; the queries filter on
        /// these paths with IsDescendantOf. ApplicationId and DisplayIcon are fixed unless a caller
        /// changes them afterwards.
        /// </summary>
        private static VEDBItem Item(string hierarchyId, string name, VEItemType type) =>
            new VEDBItem { HierarchyId = hierarchyId, Name = name, Type = type, ApplicationId = 1, DisplayIcon = VEDisplayIconType.Undefine };

        [Fact]
        public void ASingleProceduresNamesakeInAnotherSchemaIsFound()
        {
            // This is set in every test so that any test can run first, before a setup call opens
            // a connection.
            Environment.SetEnvironmentVariable("VE_SQLSTUB_DATA", Folder);
            try
            {
                // The last setup step throws FileNotFoundException here; by then the database and
                // its schema already exist, which is all the project setup needs.
                new VEMasterDatabaseSetup(Cs("VEMASTER")).CreateOrUpdateDatabase(new VEProgressReportingHelper().Primary);
            }
            catch (FileNotFoundException)
            {
                // the internal data (a WPF report style) can't be written here; the master database is in place
            }
            string cs = Cs("VEPROJECT_DUP");
            // The project setup needs the master catalog on the same server, so the step above
            // must come first.
            Assert.Equal(VERepositoryStatus.Ready, new VEProjectDatabaseSetup(cs) { CanCreateDatabaseDefault = true }.CreateOrUpdateProjectDatabase());
            const int analyseId = 5;
            // Creates the tables suffixed with the analysis id, such as VeItem_5 and
            // VeAttribute_5, which the recorder and the query use.
            Assert.True(VEDynamicDatatableHelper.GenerateDynamicTables(analyseId, cs, new VEProgressReportingHelper()));
            using var conn = new SqlConnection(cs);
            conn.Open();
            // The selected procedure's namesake in schema "sales" differs from it only in case;
            // usp_add_order is in the same schema but has a different name.
            new DBRecorderV3(analyseId).RecordVEItemInternal(conn, new[]
            {
                Item("/1/", "dbo", VEItemType.TS_Schema),
                Item("/1/1/", "usp_list_orders", VEItemType.TS_Procedure),
                Item("/1/2/", "usp_add_order", VEItemType.TS_Procedure),
                Item("/2/", "sales", VEItemType.TS_Schema),
                Item("/2/1/", "USP_LIST_ORDERS", VEItemType.TS_Procedure),
            });

            List<string> strings = PluginStrings();
            // Single fails the test if the plug-in holds no such literal, or more than one.
            string query = strings.Single(s => s.Contains("INNER JOIN [dbo].[VeItem_{0}] ve2") && s.Contains("{3} FROM"));
            string singleRoutine = strings.Single(s => s.StartsWith(" AND lower(I.Name) = lower(@name)", StringComparison.Ordinal));
            // {0} is the analysis id, {1} the single-routine condition and {2} the procedure type
            // number; {3} and {4} are left empty, so no subtree filter applies.
            using var cmd = new SqlCommand(string.Format(query, analyseId, singleRoutine, (int)VEItemType.TS_Procedure, "", ""), conn);
            // Because the condition compares lower(I.Name) with lower(@name), "USP_LIST_ORDERS"
            // matches as well; @hierarchyId marks the selected procedure.
            cmd.Parameters.Add(new SqlParameter("@name", "usp_list_orders"));
            cmd.Parameters.Add(new SqlParameter("@hierarchyId", "/1/1/"));
            var found = new List<string>();
            using (var reader = cmd.ExecuteReader())
                while (reader.Read())
                    found.Add(reader.GetValue(0).ToString() + " " + reader.GetString(1));

            // the selected procedure takes part in the parameter comparison and is then left out of the result
            Assert.Equal(new[] { "/1/1/ usp_list_orders", "/2/1/ USP_LIST_ORDERS" }, found.OrderBy(s => s));
        }

        /// <summary>
        /// PLSQL.CodeReview.GetUncommentedScriptsAtRoots on a package or schema, code rule off: its query takes the list
        /// of script types and lists the scripts under the item that have no commented-lines attribute.
        /// </summary>
        [Fact]
        public void AnUncommentedRoutineOfAPackageIsListed()
        {
            Environment.SetEnvironmentVariable("VE_SQLSTUB_DATA", Folder);
            try
            {
                new VEMasterDatabaseSetup(Cs("VEMASTER")).CreateOrUpdateDatabase(new VEProgressReportingHelper().Primary);
            }
            catch (FileNotFoundException)
            {
                // as above
            }
            string cs = Cs("VEPROJECT_UNCOMMENTED");
            Assert.Equal(VERepositoryStatus.Ready, new VEProjectDatabaseSetup(cs) { CanCreateDatabaseDefault = true }.CreateOrUpdateProjectDatabase());
            const int analyseId = 6;
            Assert.True(VEDynamicDatatableHelper.GenerateDynamicTables(analyseId, cs, new VEProgressReportingHelper()));
            using var conn = new SqlConnection(cs);
            conn.Open();
            // The package holds a procedure body and a function body; purge is a procedure body in
            // another schema.
            new DBRecorderV3(analyseId).RecordVEItemInternal(conn, new[]
            {
                Item("/1/", "hr", VEItemType.PL_Schema),
                Item("/1/1/", "pkg_pay", VEItemType.PL_Package),
                Item("/1/1/1/", "pay_all", VEItemType.PL_ProcedureBody),
                Item("/1/1/2/", "get_total", VEItemType.PL_FunctionBody),
                Item("/2/", "ops", VEItemType.PL_Schema),
                Item("/2/1/", "purge", VEItemType.PL_ProcedureBody),
            });
            // INSERT ... SELECT looks up the item id by name; expecting 1 affected row checks that
            // exactly one item is named get_total.
            using (var att = new SqlCommand($"INSERT INTO [dbo].[VeAttribute_{analyseId}] (VeItem_Id, VeAttributType, Value) SELECT Id, @type, '3' FROM [dbo].[VeItem_{analyseId}] WHERE Name = 'get_total'", conn))
            {
                att.Parameters.Add(new SqlParameter("@type", (int)VEAttributeType.PL_TotalCommentedLines));
                Assert.Equal(1, att.ExecuteNonQuery());
            }

            // The VIP condition keeps out the other literal that has the same fragments.
            string query = PluginStrings().Single(s => s.Contains("PL_TotalCommentedLines") && s.Contains("VA.Value IS NULL {2}") && !s.Contains("VIP"));
            // Replaces each "#VEItemType.Name" or "#VEAttributeType.Name" token in the query with
            // that enum member's number, so the SQL compares plain integers.
            query = Regex.Replace(query, @"#(VEItemType|VEAttributeType)\.(\w+)", m => ((int)Enum.Parse(m.Groups[1].Value == "VEItemType" ? typeof(VEItemType) : typeof(VEAttributeType), m.Groups[2].Value)).ToString());
            // the script types the macro searches (trigger, cursor, function body, procedure body, package body)
            string types = string.Join(",", new[] { VEItemType.PL_Trigger, VEItemType.PL_Cursor, VEItemType.PL_FunctionBody, VEItemType.PL_ProcedureBody, VEItemType.PL_PackageBody }.Select(t => (int)t));
            // {0} is the analysis id and {1} the comma list of script type numbers; {2} limits the
            // rows to descendants of @HierarchyId.
            using var cmd = new SqlCommand(string.Format(query, analyseId, types, " AND I.Id.IsDescendantOf(@HierarchyId) = 1  "), conn);
            // With "/1/1/", the scope is pkg_pay's subtree, which leaves out purge under "/2/";
            // get_total has the commented-lines attribute, so pay_all alone is left.
            cmd.Parameters.Add(new SqlParameter("@HierarchyId", "/1/1/"));
            var found = new List<string>();
            using (var reader = cmd.ExecuteReader())
                while (reader.Read())
                    found.Add(reader["Name"].ToString()!);

            Assert.Equal(new[] { "pay_all" }, found);
        }

        /// <summary>
        /// PowerBuilder.ImpactAnalysis.GetStoredProcedureReferenced on one application of an analysis that holds two: its
        /// query takes the procedure types and the window icons, and lists the procedures called from the windows under
        /// the selected application only.
        /// </summary>
        [Fact]
        public void AnApplicationsStoredProceduresLeaveOutThoseOfAnotherApplication()
        {
            Environment.SetEnvironmentVariable("VE_SQLSTUB_DATA", Folder);
            try
            {
                new VEMasterDatabaseSetup(Cs("VEMASTER")).CreateOrUpdateDatabase(new VEProgressReportingHelper().Primary);
            }
            catch (FileNotFoundException)
            {
                // as above
            }
            string cs = Cs("VEPROJECT_SPREFERENCED");
            Assert.Equal(VERepositoryStatus.Ready, new VEProjectDatabaseSetup(cs) { CanCreateDatabaseDefault = true }.CreateOrUpdateProjectDatabase());
            const int analyseId = 7;
            Assert.True(VEDynamicDatatableHelper.GenerateDynamicTables(analyseId, cs, new VEProgressReportingHelper()));
            using var conn = new SqlConnection(cs);
            conn.Open();
            // The query only keeps sources under items whose DisplayIcon is in {2}, so each window
            // is given the icon that is passed there.
            VEDBItem window(string hierarchyId, string name)
            {
                VEDBItem w = Item(hierarchyId, name, VEItemType.PBWindow);
                w.DisplayIcon = VEDisplayIconType.OffshootWindows;
                return w;
            }
            var recorder = new DBRecorderV3(analyseId);
            // There are two applications, each with a window and an open event, and one schema
            // holding a procedure for each application.
            recorder.RecordVEItemInternal(conn, new[]
            {
                Item("/1/", "orders", VEItemType.Application),
                window("/1/1/", "w_orders"),
                Item("/1/1/1/", "open", VEItemType.PBEvent),
                Item("/2/", "billing", VEItemType.Application),
                window("/2/1/", "w_bills"),
                Item("/2/1/1/", "open", VEItemType.PBEvent),
                Item("/3/", "dbo", VEItemType.TS_Schema),
                Item("/3/1/", "usp_list_orders", VEItemType.TS_Procedure),
                Item("/3/2/", "usp_list_bills", VEItemType.TS_Procedure),
            });
            // Links name their ends by hierarchy path; each event calls a different procedure.
            recorder.RecordVELinkInternal_QuickRecording(conn, new[]
            {
                new VEDBLink { TypeOfLink = VELinkType.MethodToStoredProcedure, Name = "call", SourceItemId = "/1/1/1/", DestinationItemId = "/3/1/" },
                new VEDBLink { TypeOfLink = VELinkType.MethodToStoredProcedure, Name = "call", SourceItemId = "/2/1/1/", DestinationItemId = "/3/2/" },
            });

            string query = PluginStrings().Single(s => s.Contains("WHERE ve1.DisplayIcon IN ({2})") && s.Contains("ORDER BY Name"));
            // {0} is the analysis id, {1} the procedure type number and {2} the window icon
            // number.
            using var cmd = new SqlCommand(string.Format(query, analyseId, (int)VEItemType.TS_Procedure, (int)VEDisplayIconType.OffshootWindows), conn);
            // "/1/" selects the orders application, so only the call from w_orders/open counts,
            // and usp_list_bills, which is reached from "/2/", is left out.
            cmd.Parameters.Add(new SqlParameter("@HierarchyId", "/1/"));
            var found = new List<string>();
            using (var reader = cmd.ExecuteReader())
                while (reader.Read())
                    found.Add(reader["Name"].ToString()!);

            Assert.Equal(new[] { "usp_list_orders" }, found);
        }

        /// <summary>
        /// CSharp.CodeReview.GetOverrides on a class: its query lists the methods under the class that carry the override
        /// modifier, and flags as overridden only those a descendant overrides.
        /// </summary>
        [Fact]
        public void AnOverridingMethodIsNotFlaggedAsOverridden()
        {
            Environment.SetEnvironmentVariable("VE_SQLSTUB_DATA", Folder);
            try
            {
                new VEMasterDatabaseSetup(Cs("VEMASTER")).CreateOrUpdateDatabase(new VEProgressReportingHelper().Primary);
            }
            catch (FileNotFoundException)
            {
                // as above
            }
            string cs = Cs("VEPROJECT_CSOVERRIDES");
            Assert.Equal(VERepositoryStatus.Ready, new VEProjectDatabaseSetup(cs) { CanCreateDatabaseDefault = true }.CreateOrUpdateProjectDatabase());
            const int analyseId = 8;
            Assert.True(VEDynamicDatatableHelper.GenerateDynamicTables(analyseId, cs, new VEProgressReportingHelper()));
            using var conn = new SqlConnection(cs);
            conn.Open();
            new DBRecorderV3(analyseId).RecordVEItemInternal(conn, new[]
            {
                Item("/1/", "OrderForm", VEItemType.CS_Class),
                Item("/1/1/", "OnLoad", VEItemType.CS_Method),
            });
            // This marks OnLoad itself as carrying the override modifier; no item under it is
            // recorded.
            using (var att = new SqlCommand($"INSERT INTO [dbo].[VeAttribute_{analyseId}] (VeItem_Id, VeAttributType, Value) SELECT Id, @type, 'Override' FROM [dbo].[VeItem_{analyseId}] WHERE Name = 'OnLoad'", conn))
            {
                att.Parameters.Add(new SqlParameter("@type", (int)VEAttributeType.CS_Overriden_Modifiers));
                Assert.Equal(1, att.ExecuteNonQuery());
            }

            string query = PluginStrings().Single(s => s.Contains("CS_Overriden_Modifiers") && s.Contains("AS DescendantOverriden"));
            // Only VEAttributeType tokens need replacing here, and the query has just one
            // placeholder, the analysis id.
            query = Regex.Replace(query, @"#VEAttributeType\.(\w+)", m => ((int)Enum.Parse<VEAttributeType>(m.Groups[1].Value)).ToString());
            using var cmd = new SqlCommand(string.Format(query, analyseId), conn);
            cmd.Parameters.Add(new SqlParameter("@HierarchyId", "/1/"));
            var found = new List<string>();
            using (var reader = cmd.ExecuteReader())
                while (reader.Read())
                    found.Add(reader["Name"] + " " + Convert.ToBoolean(reader["DescendantOverriden"]));

            Assert.Equal(new[] { "OnLoad False" }, found);
        }
    }
}
