using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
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
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "macros-tests-" + Guid.NewGuid().ToString("N"));

        private static string Cs(string catalog) =>
            new SqlConnectionStringBuilder { DataSource = "(localdb)\\MSSQLLocalDB", InitialCatalog = catalog, IntegratedSecurity = true }.ConnectionString;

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

        private static VEDBItem Item(string hierarchyId, string name, VEItemType type) =>
            new VEDBItem { HierarchyId = hierarchyId, Name = name, Type = type, ApplicationId = 1, DisplayIcon = VEDisplayIconType.Undefine };

        [Fact]
        public void ASingleProceduresNamesakeInAnotherSchemaIsFound()
        {
            Environment.SetEnvironmentVariable("VE_SQLSTUB_DATA", Folder);
            try
            {
                new VEMasterDatabaseSetup(Cs("VEMASTER")).CreateOrUpdateDatabase(new VEProgressReportingHelper().Primary);
            }
            catch (FileNotFoundException)
            {
                // the internal data (a WPF report style) can't be written here; the master database is in place
            }
            string cs = Cs("VEPROJECT_DUP");
            Assert.Equal(VERepositoryStatus.Ready, new VEProjectDatabaseSetup(cs) { CanCreateDatabaseDefault = true }.CreateOrUpdateProjectDatabase());
            const int analyseId = 5;
            Assert.True(VEDynamicDatatableHelper.GenerateDynamicTables(analyseId, cs, new VEProgressReportingHelper()));
            using var conn = new SqlConnection(cs);
            conn.Open();
            new DBRecorderV3(analyseId).RecordVEItemInternal(conn, new[]
            {
                Item("/1/", "dbo", VEItemType.TS_Schema),
                Item("/1/1/", "usp_list_orders", VEItemType.TS_Procedure),
                Item("/1/2/", "usp_add_order", VEItemType.TS_Procedure),
                Item("/2/", "sales", VEItemType.TS_Schema),
                Item("/2/1/", "USP_LIST_ORDERS", VEItemType.TS_Procedure),
            });

            List<string> strings = PluginStrings();
            string query = strings.Single(s => s.Contains("INNER JOIN [dbo].[VeItem_{0}] ve2") && s.Contains("{3} FROM"));
            string singleRoutine = strings.Single(s => s.StartsWith(" AND lower(I.Name) = lower(@name)", StringComparison.Ordinal));
            using var cmd = new SqlCommand(string.Format(query, analyseId, singleRoutine, (int)VEItemType.TS_Procedure, "", ""), conn);
            cmd.Parameters.Add(new SqlParameter("@name", "usp_list_orders"));
            cmd.Parameters.Add(new SqlParameter("@hierarchyId", "/1/1/"));
            var found = new List<string>();
            using (var reader = cmd.ExecuteReader())
                while (reader.Read())
                    found.Add(reader.GetValue(0).ToString() + " " + reader.GetString(1));

            // the selected procedure takes part in the parameter comparison and is then left out of the result
            Assert.Equal(new[] { "/1/1/ usp_list_orders", "/2/1/ USP_LIST_ORDERS" }, found.OrderBy(s => s));
        }
    }
}
