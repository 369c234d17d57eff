using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Tools;
using Xunit;

namespace Talmerex.VisualExpert.Engine.Tests
{
    /// <summary>
    /// An analysis's recording path as VEAnalysisV3.Start runs it once its Analyse row exists
    /// (VEDynamicDatatableHelper.GenerateDynamicTables, then VEDBFastRecordingV2's DBRecorderV3 bulk copies), on a
    /// project database made by the engine. VEEngine itself can't be built here (its master EF model reaches WPF),
    /// so the recorder is called with the project connection the engine would hand it.
    /// </summary>
    public class AnalysisRecordingTests
    {
        private static string ProjectDatabase(string catalog)
        {
            StandIn.MasterRepository();
            string cs = StandIn.Cs(catalog);
            Assert.Equal(VERepositoryStatus.Ready, new VEProjectDatabaseSetup(cs) { CanCreateDatabaseDefault = true }.CreateOrUpdateProjectDatabase());
            return cs;
        }

        private static VEDBItem Item(string hierarchyId, string name, VEItemType type) =>
            new VEDBItem { HierarchyId = hierarchyId, Name = name, Type = type, DisplayIcon = VEDisplayIconType.Undefine };

        /// <summary>
        /// The analysis tables are created, items, links and attributes are bulk-copied into VeItem_N, VeLink_N
        /// and VeAttribute_N, one attribute goes through VE_RecordVeAttribute (as VEAPIDBManagerInstance calls it),
        /// and they read back: item levels from the hierarchy ids, the link's default name, a date stored as ticks.
        /// </summary>
        [Fact]
        public void Analysis_RecordsItemsLinksAndAttributes_AndTheyReadBack()
        {
            string cs = ProjectDatabase("VEPROJECT_REC");
            const int analyseId = 7;
            Assert.True(VEDynamicDatatableHelper.GenerateDynamicTables(analyseId, cs, new VEProgressReportingHelper()));
            var recorder = new DBRecorderV3(analyseId);

            using var conn = new SqlConnection(cs);
            conn.Open();
            recorder.RecordVEItemInternal(conn, new[] { Item("/1/", "orders", VEItemType.DB_Table), Item("/1/1/", "get_orders", VEItemType.DB_Procedure) });
            recorder.RecordVELinkInternal_QuickRecording(conn, new[] { new VEDBLink { SourceItemId = "/1/1/", DestinationItemId = "/1/", TypeOfLink = VELinkType.FileToSchema, LineNumber = 3 } });
            recorder.RecordVEAttributeInternal_QuickRecording(conn, new[] { new VEDBAttribute { HierarchyId = "/1/", AttributeType = VEAttributeType.Date, Value = "2000-01-01" } });
            int recorded = new VEAPIDBManagerInstance(null).RecordVEAttributeInternal(conn, new List<IVEAttributes> { new VEAttibut { AttributeType = VEAttributeType.ID, Value = "42" } }, "/1/1/");

            Assert.Equal(1, recorded);
            var read = new List<string>();
            using var cmd = new SqlCommand(@"SELECT i.Id.ToString() AS IdString, i.Name, i.[Level], l.Name AS LinkName, d.Name AS Destination, a.VeAttributType, a.Value
FROM [dbo].[VeItem_7] i WITH (NOLOCK)
LEFT JOIN [dbo].[VeLink_7] l WITH (NOLOCK) ON l.Source_Id = i.Id
LEFT JOIN [dbo].[VeItem_7] d WITH (NOLOCK) ON d.Id = l.Destination_Id
LEFT JOIN [dbo].[VeAttribute_7] a WITH (NOLOCK) ON a.VeItem_Id = i.Id
ORDER BY i.Id", conn);
            using (var reader = cmd.ExecuteReader())
                while (reader.Read())
                    read.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(c => Convert.ToString(reader.GetValue(c)))));

            Assert.Equal(new[]
            {
                $"/1/|orders|1|||{(int)VEAttributeType.Date}|{new DateTime(2000, 1, 1).Ticks}",
                $"/1/1/|get_orders|2|FileToSchema|orders|{(int)VEAttributeType.ID}|42",
            }, read);
        }

        /// <summary>
        /// A failing bulk copy (a second item with a recorded hierarchy id) raises the SqlException that
        /// VEDBFastRecordingV2.RecordVeItems catches, with SQL Server's number, class and message.
        /// </summary>
        [Fact]
        public void RecordingAnItemTwice_RaisesTheSqlException_WithItsMessage()
        {
            string cs = ProjectDatabase("VEPROJECT_FAIL");
            Assert.True(VEDynamicDatatableHelper.GenerateDynamicTables(8, cs, new VEProgressReportingHelper()));
            var recorder = new DBRecorderV3(8);
            using var conn = new SqlConnection(cs);
            conn.Open();
            recorder.RecordVEItemInternal(conn, new[] { Item("/1/", "orders", VEItemType.DB_Table) });

            var ex = Assert.Throws<SqlException>(() => { recorder.RecordVEItemInternal(conn, new[] { Item("/1/", "orders", VEItemType.DB_Table) }); });

            Assert.Equal(2627, ex.Number);
            Assert.Equal(14, ex.Class);
            Assert.Contains("Cannot insert duplicate key", ex.Message);
        }

        /// <summary>
        /// A failing table script (here analysis 11's tables exist already) is rolled back and raised to VEAnalysisV3.Start
        /// as SQL Server raises it, not reported as success.
        /// </summary>
        [Fact]
        public void AFailingTableScript_IsRaised_NotReportedAsSuccess()
        {
            string cs = ProjectDatabase("VEPROJECT_TWICE");
            Assert.True(VEDynamicDatatableHelper.GenerateDynamicTables(11, cs, new VEProgressReportingHelper()));

            Assert.Throws<SqlException>(() => VEDynamicDatatableHelper.GenerateDynamicTables(11, cs, new VEProgressReportingHelper()));
        }

        /// <summary>
        /// Recording before the analysis tables exist (their creation failed) fails
        /// as SqlClient fails it: "Cannot access destination table", the server's error 208 inside.
        /// </summary>
        [Fact]
        public void RecordingWithoutTheAnalysisTables_FailsWithTheServerError()
        {
            string cs = ProjectDatabase("VEPROJECT_NOTABLES");
            using var conn = new SqlConnection(cs);
            conn.Open();

            var ex = Assert.Throws<InvalidOperationException>(() => { new DBRecorderV3(10).RecordVEItemInternal(conn, new[] { Item("/1/", "orders", VEItemType.DB_Table) }); });

            Assert.Equal("Cannot access destination table 'VeItem_10'.", ex.Message);
            Assert.Equal(208, Assert.IsType<SqlException>(ex.InnerException).Number);
        }

        /// <summary>
        /// The rule the recording rests on: when a batch fails, DBRecorderV3 records its items one by one, so one bad item
        /// (here a repeated hierarchy id) doesn't lose the others, and the batch's failure is still raised for the
        /// item that was lost.
        /// </summary>
        [Fact]
        public void AFailingBatch_IsRecordedItemByItem_KeepingTheGoodItems()
        {
            string cs = ProjectDatabase("VEPROJECT_BATCH");
            Assert.True(VEDynamicDatatableHelper.GenerateDynamicTables(9, cs, new VEProgressReportingHelper()));
            var recorder = new DBRecorderV3(9);
            using var conn = new SqlConnection(cs);
            conn.Open();

            Assert.Throws<SqlException>(() => recorder.RecordVEItemInternal(conn, new[] { Item("/1/", "orders", VEItemType.DB_Table), Item("/1/", "orders", VEItemType.DB_Table), Item("/2/", "customers", VEItemType.DB_Table) }));

            using var cmd = new SqlCommand("SELECT COUNT(Id) FROM [dbo].[VeItem_9]", conn);
            Assert.Equal(2L, Convert.ToInt64(cmd.ExecuteScalar()));
        }
    }
}
