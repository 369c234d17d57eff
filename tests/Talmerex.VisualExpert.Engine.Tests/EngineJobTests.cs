using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Tools;
using Xunit;

namespace Talmerex.VisualExpert.Engine.Tests
{
    /// <summary>
    /// The engine's jobs through its own API, on the SQL Server stand-in (one SQLite file per catalog in VE_SQLSTUB_DATA).
    /// </summary>
    public class EngineJobTests
    {
        private static string Cs(string catalog) => StandIn.Cs(catalog);

        /// <summary>
        /// The master repository is created from nothing: VEMasterDatabaseSetup.CreateOrUpdateDatabase's steps
        /// (database, then schema and version row), each followed by the status check it makes. The last step, the
        /// internal data, opens the master EF model (VEItemUI's WPF value types), which WPF can't give here.
        /// </summary>
        [Fact]
        public void MasterRepository_IsCreated_UpToTheInternalData()
        {
            string cs = Cs("VEMASTER_JOB1");
            Assert.Equal(VERepositoryStatus.NeedCreateDatabase, VEMasterDatabaseSetup.CheckDatabaseStatus(cs));
            var setup = new VEMasterDatabaseSetup(cs);

            Step(setup, "CreateDatabase");
            Assert.Equal(VERepositoryStatus.NeedCreateSchema, VEMasterDatabaseSetup.CheckDatabaseStatus(cs));
            Step(setup, "CreateDatabaseSchema");

            Assert.Equal(VERepositoryStatus.NeedUpdateInternalData, VEMasterDatabaseSetup.CheckDatabaseStatus(cs));
            Assert.Equal(VEMasterDatabaseSetup.RequiredVersion, VEMasterDatabaseSetup.CurrentVersion);
        }

        /// <summary>
        /// The code-inspection score (gauge of the dashboard) turns the issue count into issues per 10,000 lines:
        /// 30 issues in 20,000 lines are 15 per 10,000, 12.5 percent of the 120 that make the score 0.
        /// </summary>
        [Fact]
        public void CodeInspectionScore_FallsWithIssueDensity_NotWithProjectSize()
        {
            var summary = new API.VECodeRulesSummary { TotalLines = 20000, TotalIssues = 30 };

            Assert.Equal(87.5m, API.CodeRulesDataExtensions.CalculateFinalScore(summary));
        }

        /// <summary>
        /// The defect dashboard's aging chart (VEAPIDefectInstance.GetDefectDashboard) counts each defect in one bucket:
        /// one defect a day for 100 days gives 100 over the four buckets, 9 of them (91 to 99 days old) above 90 days.
        /// </summary>
        [Fact]
        public void DefectAgingChart_CountsEachDefectInOneBucket()
        {
            DateTime today = DateTime.UtcNow.Date;
            var data = new Common.Model.VEDefectDashboardData();
            for (int age = 0; age < 100; age++)
                data.AgingData.Add(new Common.Model.VEDefectSummaryByDateData { Date = today.AddDays(-age), Count = 1 });

            var counts = Enum.GetValues<Common.Model.VEDefectAging>().ToDictionary(a => a, a => data.GetDefectCount(a.GetDefectAgingDates().MinDate, a.GetDefectAgingDates().MaxDate));

            Assert.Equal(100, counts.Values.Sum());
            Assert.Equal(9, counts[Common.Model.VEDefectAging.Above90Days]);
        }

        /// <summary>Runs one private step of the master setup, as CreateOrUpdateDatabase runs it.</summary>
        private static void Step(VEMasterDatabaseSetup setup, string name, params object[] args)
        {
            try
            {
                typeof(VEMasterDatabaseSetup).GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(setup, args);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException!).Throw();
            }
        }

        /// <summary>
        /// A silent analysis scheduled once, on a project never analysed (the last analysis date is DateTime.MinValue, as
        /// CanStartSchedulingAnalysisNow gives it), starts now.
        /// </summary>
        [Fact]
        public void SilentAnalysisScheduledOnce_WithNoEarlierAnalysis_StartsNow()
        {
            var info = new Schedular.SchedulingInfo(true) { AnalysisType = Schedular.AnalysisType.SilentAnalysis, Frequency = Schedular.Frequency.Once, ScheduleStart = DateTime.UtcNow.AddDays(-1) };
            var args = new object[] { info, null, (Func<DateTime>)(() => DateTime.MinValue), null };

            object canStart = typeof(API.VEAPISchedulingInstance).GetMethod("CanStartTaskBySchedulingNow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(new API.VEAPISchedulingInstance(null), args);

            Assert.True((bool)canStart);
        }

        /// <summary>
        /// The AI sign-in cookies (VEAPIAIInstance.OnVEAICookiesChanged) are kept per user for 30 minutes and read back.
        /// </summary>
        [Fact]
        public void AICookies_AreKeptForTheUser()
        {
            var cookies = new List<System.Net.Cookie> { new System.Net.Cookie("session", "42", "/", "localhost") };

            Cache.VEAICookieCacheManager.Instance.SetMemoryCache(7, cookies);

            Assert.True(Cache.VEAICookieCacheManager.Instance.GetResult<List<System.Net.Cookie>>(7, out var cached));
            Assert.Same(cookies, cached);
        }

        /// <summary>
        /// A project database is created as VEAPIProjectInstance.CreateProject creates it
        /// (CanCreateDatabaseDefault, CreateOrUpdateProjectDatabase: install script, schema, version row), and the
        /// engine's status check reopens it and reads its version back.
        /// </summary>
        [Fact]
        public void ProjectDatabase_IsCreated_AndReopens()
        {
            StandIn.MasterRepository();
            string cs = Cs("VEPROJECT_JOB1");
            var projectDb = new VEProjectDatabaseSetup(cs) { CanCreateDatabaseDefault = true };

            Assert.Equal(VERepositoryStatus.Ready, projectDb.CreateOrUpdateProjectDatabase());

            Assert.Equal(VERepositoryStatus.Ready, VEProjectDatabaseSetup.CheckDatabaseStatus(cs));
            Assert.Equal(VEProjectDatabaseSetup.RequiredVersion, VEProjectDatabaseSetup.CurrentVersion);
        }

        /// <summary>
        /// Opening an older project (VEEngine.OpenProject runs CreateOrUpdateProjectDatabase when the status isn't Ready):
        /// a project database at schema 1.0.0.0 goes through the 17 migration steps, each in its own transaction.
        /// </summary>
        [Fact]
        public void ProjectDatabase_OfAnOlderVersion_IsMigrated()
        {
            StandIn.MasterRepository();
            string cs = Cs("VEPROJECT_MIG");
            new VEProjectDatabaseSetup(cs) { CanCreateDatabaseDefault = true }.CreateOrUpdateProjectDatabase();
            using (var conn = new SqlConnection(cs))
            {
                conn.Open();
                using var cmd = new SqlCommand("UPDATE [dbo].[Repository] SET [Data] = N'1.0.0.0' WHERE [Id] = N'SchemaVersion'", conn);
                cmd.ExecuteNonQuery();
            }
            Assert.Equal(VERepositoryStatus.NeedMigrateSchema, VEProjectDatabaseSetup.CheckDatabaseStatus(cs));

            Assert.Equal(VERepositoryStatus.Ready, new VEProjectDatabaseSetup(cs).CreateOrUpdateProjectDatabase());

            Assert.Equal(VEProjectDatabaseSetup.RequiredVersion, VEProjectDatabaseSetup.CurrentVersion);
        }

        /// <summary>
        /// An older master repository is migrated: a master repository at schema 1.0.0.6 is migrated step by step to
        /// 1.0.0.14 (CreateOrUpdateDatabase's Migrate step); the 1.0.0.6 step rewrites each project's connection string
        /// with TrustServerCertificate. The internal data step comes next, as in creation.
        /// </summary>
        [Fact]
        public void MasterRepository_OfAnOlderVersion_IsMigrated()
        {
            string cs = Cs("VEMASTER_OLD");
            string projectCs = Cs("VEPROJECT_OLD");
            var setup = new VEMasterDatabaseSetup(cs);
            Step(setup, "CreateDatabase");
            Step(setup, "CreateDatabaseSchema");
            Assert.Equal(VERepositoryStatus.Ready, new VEProjectDatabaseSetup(projectCs) { CanCreateDatabaseDefault = true }.CreateOrUpdateProjectDatabase());
            using (var conn = new SqlConnection(cs))
            {
                conn.Open();
                using var cmd = conn.CreateCommand();
                cmd.CommandText = @"UPDATE [dbo].[MasterRepository] SET [Data] = N'1.0.0.6' WHERE [Id] = N'SchemaVersion';
INSERT INTO [dbo].[User] ([UserName], [UserTypeEnum], [CreatedDate], [StatusEnum]) VALUES (N'HOST\ada', 0, GETDATE(), 0);
INSERT INTO [dbo].[Projects] ([OwnerId], [Name], [ConnectionString], [IsSampleProject]) VALUES (1, N'Old', @cs, 0);";
                cmd.Parameters.AddWithValue("@cs", projectCs);
                cmd.ExecuteNonQuery();
            }
            Assert.Equal(VERepositoryStatus.NeedMigrateSchema, VEMasterDatabaseSetup.CheckDatabaseStatus(cs));

            // The 1.0.0.6 step also makes this master the machine's current one (VEEngine.SetMasterConnection writes the
            // files below): they are put back as they were.
            string[] machineFiles =
            {
                Path.Combine(Common.Tools.VEFileSystemHelper.GetConfigFolder(), Config.VEDBConfig.MasterDbFileNameProto),
                Path.Combine(Common.Tools.VEFileSystemHelper.GetSchedulerFolder(), "MasterDbConnectionChanged.data"),
                Path.Combine(Common.Tools.VEFileSystemHelper.GetServiceFolder(), "MasterDbConnectionChanged.data"),
            };
            byte[][] before = machineFiles.Select(f => File.Exists(f) ? File.ReadAllBytes(f) : null).ToArray();
            try
            {
                Step(setup, "Migrate", VEMasterDatabaseSetup.CurrentVersion, cs);
            }
            finally
            {
                for (int i = 0; i < machineFiles.Length; i++)
                {
                    if (before[i] == null) File.Delete(machineFiles[i]);
                    else File.WriteAllBytes(machineFiles[i], before[i]);
                }
            }

            Assert.Equal(VERepositoryStatus.NeedUpdateInternalData, VEMasterDatabaseSetup.CheckDatabaseStatus(cs));
            Assert.Equal(VEMasterDatabaseSetup.RequiredVersion, VEMasterDatabaseSetup.CurrentVersion);
            using (var conn = new SqlConnection(cs))
            {
                conn.Open();
                using var cmd = new SqlCommand("SELECT [ConnectionString] FROM [dbo].[Projects] WHERE [Name] = N'Old'", conn);
                Assert.True(new SqlConnectionStringBuilder((string)cmd.ExecuteScalar()).TrustServerCertificate);
            }
        }

        /// <summary>
        /// A Unicode library (PowerBuilder 10 and later) stores an entry's comment before its source, two bytes a
        /// character; the entry's content (PblReader.GetContentAsByteArray, which Export writes) is the source alone.
        /// </summary>
        [Fact]
        public void PblEntryContent_OfAUnicodeLibrary_LeavesOutTheWholeComment()
        {
            string pbl = UnicodePbl(Path.Combine(Path.GetTempPath(), "pbl-" + Guid.NewGuid().ToString("N")), "Main window", "global type w_main from window\r\nend type\r\n");

            using (var reader = new SourceCode.Extractor.PowerBuilderExtractor.PblReader(pbl, false))
            {
                var entry = reader.Entries.Single();
                Assert.Equal("Main window", entry.Comment);
                Assert.Equal("global type w_main from window\r\nend type\r\n", System.Text.Encoding.Unicode.GetString(reader.GetContentAsByteArray(entry)));
            }
        }

        /// <summary>
        /// The directory report of a folder of libraries (PblReport.DirectoryReport) lists each entry on the writer it is given.
        /// </summary>
        [Fact]
        public void PblDirectoryReport_IsWrittenToTheGivenWriter()
        {
            string folder = Path.GetDirectoryName(UnicodePbl(Path.Combine(Path.GetTempPath(), "pbl-" + Guid.NewGuid().ToString("N")), "", "end type\r\n"))!;
            var report = new StringWriter();

            SourceCode.Extractor.PowerBuilderExtractor.PblReport.DirectoryReport(folder, report);

            Assert.Equal("lib.pbl\tw_main.srw\t" + Environment.NewLine, report.ToString());
        }

        /// <summary>Writes lib.pbl in a new folder: a Unicode library with one entry, w_main.srw, whose comment precedes its source.</summary>
        private static string UnicodePbl(string folder, string comment, string source)
        {
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);   // as the engine's start does (VEEngine)
            const int node = 1024 + 512, data = node + 3072;   // header (byte 5 is 0: Unicode), free-space block, node block, data block
            var pbl = new byte[data + 512];
            byte[] name = System.Text.Encoding.Unicode.GetBytes("w_main.srw\0");
            int p = node + 32 + 4 + 8;                          // first entry: "ENT*", version
            BitConverter.GetBytes(data).CopyTo(pbl, p);
            p += 4 + 4 + 4;                                     // first data block, size, time
            BitConverter.GetBytes((short)comment.Length).CopyTo(pbl, p);
            BitConverter.GetBytes((short)name.Length).CopyTo(pbl, p + 2);
            name.CopyTo(pbl, p + 4);
            BitConverter.GetBytes((short)(node + 3072 - (p + 4 + name.Length))).CopyTo(pbl, node + 16);   // the node's entries end here
            byte[] content = System.Text.Encoding.Unicode.GetBytes(comment + source);
            BitConverter.GetBytes((short)content.Length).CopyTo(pbl, data + 8);
            content.CopyTo(pbl, data + 10);
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "lib.pbl");
            File.WriteAllBytes(path, pbl);
            return path;
        }

        /// <summary>
        /// Saving edited T-SQL splits the script into batches on its GO lines only, never inside a word.
        /// </summary>
        [Fact]
        public void EditedTSqlScript_IsSplitOnGoLinesOnly()
        {
            string[] batches = Talmerex.VisualExpert.Engine.SourceCode.Localization.Database.VETSQLCommandsSeparator.Split(
                "CREATE TABLE CATEGORY (ID INT)\r\nGO\r\nSELECT ID,\r\n    GOODS FROM CATEGORY\r\nGO\r\n");
            Assert.Equal(new[] { "CREATE TABLE CATEGORY (ID INT)\r\n", "SELECT ID,\r\n    GOODS FROM CATEGORY\r\n" }, batches.Where(b => b.Length > 0));
        }

        /// <summary>
        /// Two Git sources declared alike (the project wizard compares sources this way) give the same identity hash.
        /// </summary>
        [Fact]
        public void GitSources_DeclaredAlike_HaveTheSameHash()
        {
            SourceCode.Localization.SourceControl.Git.VESourceCodeLocationGit Git() => new(
                "app", new SourceCode.Localization.SourceControl.VESourceControlConnection { ConnectionType = SourceCode.Localization.SourceControl.ConnectionType.GITHUB },
                new List<SourceCode.Localization.SourceControl.VESourceControlItem> { new() { Path = "/src/app" } }, Common.VELanguage.CSharp, "repo", "main");

            Assert.Equal(Git().GetUniqueHashCode(), Git().GetUniqueHashCode());
        }

        /// <summary>
        /// Two VELog imports started in the same minute (not in the same second) write their sources to different folders,
        /// since an import empties its folder first.
        /// </summary>
        [Fact]
        public void VELogImports_StartedInTheSameMinute_TakeTheirOwnSourceFolders()
        {
            while (DateTime.Now.Second >= 58) Thread.Sleep(200);
            using var first = new VELog.VELogManager(new VELog.VELogArgument(), new Common.VEProgressInfo());
            Thread.Sleep(1100);
            using var second = new VELog.VELogManager(new VELog.VELogArgument(), new Common.VEProgressInfo());

            Assert.NotEqual(first.VELogSourceFolder, second.VELogSourceFolder);
        }
    }
}
