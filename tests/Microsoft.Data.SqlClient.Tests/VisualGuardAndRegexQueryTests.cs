/*
 * Checks that a repository schema installs from its SQL scripts and that its procedures and update
 * statements report status codes and timestamps. It then checks that source searches built on SQL
 * CLR regex functions return the expected items and match positions. Helpers split scripts into
 * batches at GO lines, create a database per test, build stored-procedure commands with output and
 * return parameters, and install a CLR assembly with its deploy statements before seeding
 * extracted source and items. Each test opens its own database name, so tests share no rows. The
 * CLR objects are installed before any query that calls them runs.
 */
using System.Data;
using System.Globalization;
using Microsoft.Data.SqlClient;
using Xunit;

namespace Microsoft.Data.SqlClient.Tests
{
    /// <summary>
    /// The VisualGuard SQL Server repository (023) on the stand-in: its install scripts run as
    /// VGSQLServerRepositoryConnection.ExecuteSql runs them, then its stored procedure calls as its entity managers
    /// prepare them; and the regex queries of the engine (033 Macro/IVEMacroBaseExt.cs) and of the macros
    /// assembly (010 APISearching.cs) that call the SQL CLR functions of 010's SqlRegex.
    /// </summary>
    public partial class RepositoryScriptTests
    {
        /// <summary>
        /// Reads a script from the VGScript folder under the test output directory;
        /// File.ReadAllText throws if the file is missing.
        /// </summary>
        private static string VGScript(string name) =>
            File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "VGScript", name));

        /// <summary>VGSQLServerRepositoryConnection.ExecuteSql: the script cut at lines holding only GO, one command per batch.</summary>
        private static void ExecuteSql(SqlConnection connection, string sql, Dictionary<string, string> valueAndRemplace)
        {
            // Replacement is ordinal and covers the whole text before splitting, so every
            // occurrence of a key changes, including inside comments or string literals.
            foreach (var kv in valueAndRemplace) sql = sql.Replace(kv.Key, kv.Value);
            // Holds the batch being built; null means no line has been seen since the last GO.
            string sqlCmd = null;
            string line;
            using (var reader = new StringReader(sql))
            using (var cmd = connection.CreateCommand())
            {
                // A do-while, so the final null read still runs the loop body once and flushes a
                // last batch that has no trailing GO.
                do
                {
                    line = reader.ReadLine();
                    // The end of the text counts as GO. The test trims and ignores case, so "  go
                    // " splits, but "GO 5" or "GO -- note" stays inside the batch as text.
                    bool go = line == null || string.Compare(line.Trim(), "GO", true, CultureInfo.InvariantCulture) == 0;
                    // Lines are rejoined with "\n", so the original line endings are not kept.
                    if (!go) sqlCmd = sqlCmd == null ? line : sqlCmd + "\n" + line;
                    // A GO with nothing pending, such as two GO lines in a row, sends nothing.
                    if (go && sqlCmd != null)
                    {
                        sqlCmd = sqlCmd.Trim();
                        // A batch of only blank lines trims to empty and is skipped rather than
                        // sent. Example: "A\nGO\n\nGO\nB" runs "A", skips the empty batch, then
                        // runs "B".
                        if (sqlCmd.Length != 0)
                        {
                            // One command object is reused for every batch. A failing batch throws
                            // out of the loop, so the batches after it never run.
                            cmd.CommandText = sqlCmd;
                            cmd.ExecuteNonQuery();
                        }
                        sqlCmd = null;
                    }
                } while (line != null);
            }
        }

        /// <summary>
        /// Creates the database, then runs the install script and the permission script in that
        /// order, with the placeholder mapped to the database name. The database is not dropped
        /// here, so reusing a name fails at CREATE DATABASE. The caller owns and disposes the open
        /// connection.
        /// </summary>
        private static SqlConnection OpenVisualGuardRepository(string name)
        {
            // The name is bracketed but not escaped; only fixed test names reach it.
            Run(Cs(""), "CREATE DATABASE [" + name + "]");
            var conn = new SqlConnection(Cs(name));
            conn.Open();
            var parameters = new Dictionary<string, string> { { "visualguarddb", name } };
            ExecuteSql(conn, VGScript("Install.sql"), parameters);
            ExecuteSql(conn, VGScript("VGUpgrade_DatabaseRole_Permission.SQL"), parameters);
            return conn;
        }

        /// <summary>VGSqlServerRoleEntityManager.PrepareCreateCommand / PrepareUpdateCommand as VGSqlServerInformationEntityManager runs them.</summary>
        private static SqlCommand RoleCommand(SqlConnection conn, string procedure, string id, DateTime? lastModification)
        {
            // Id, Name and a three-byte Data are always sent. The procedure name is set
            // afterwards, and the caller runs the command and reads its outputs.
            var cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.NVarChar) { Value = id });
            cmd.Parameters.Add(new SqlParameter("@Name", SqlDbType.NVarChar) { Value = "Administrators" });
            cmd.Parameters.Add(new SqlParameter("@Data", SqlDbType.Image) { Value = new byte[] { 1, 2, 3 } });
            // A null timestamp marks the create call, which sends @AppId as NULL. An update
            // instead sends @LastModification, the value it expects the row to hold.
            if (lastModification == null)
                cmd.Parameters.Add(new SqlParameter("@AppId", SqlDbType.NVarChar) { Value = DBNull.Value });
            else
                cmd.Parameters.Add(new SqlParameter("@LastModification", SqlDbType.DateTime2) { Value = lastModification.Value });
            cmd.CommandText = procedure;
            // @TimeStamp receives the row's stored timestamp and @ReturnValue the procedure's
            // RETURN status. Both are readable only after the command has executed.
            var returnVal = new SqlParameter("@TimeStamp", SqlDbType.DateTime2);
            returnVal.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(returnVal);
            var returnValue = new SqlParameter("@ReturnValue", SqlDbType.Int);
            returnValue.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnValue);
            return cmd;
        }

        /// <summary>
        /// Walks one role through create, duplicate create, read-back, update and stale update,
        /// checking the status code at each step.
        /// </summary>
        [Fact]
        public void VisualGuardRepository_Installs_AndItsProceduresReturnStatusAndTimeStamp()
        {
            using (var conn = OpenVisualGuardRepository("VGREPO_A"))
            {
                // A fresh GUID, so the first create cannot collide with an existing row.
                string id = Guid.NewGuid().ToString();
                DateTime created;
                using (var cmd = RoleCommand(conn, "[dbo].[vg_CreateRole]", id, null))
                {
                    cmd.ExecuteNonQuery();
                    Assert.Equal(0, (int)cmd.Parameters["@ReturnValue"].Value);
                    // The timestamp handed back becomes the concurrency token for the later update
                    // calls.
                    created = (DateTime)cmd.Parameters["@TimeStamp"].Value;
                }
                // the same id again: return code 1
                using (var cmd = RoleCommand(conn, "[dbo].[vg_CreateRole]", id, null))
                {
                    cmd.ExecuteNonQuery();
                    Assert.Equal(1, (int)cmd.Parameters["@ReturnValue"].Value);
                }
                // VGSqlServerRoleEntityManager.PrepareGetCommand: the stored timestamp is the one handed back
                using (var cmd = new SqlCommand("SELECT [LastModification], [Data] FROM [dbo].[vg_Roles] Where [Id]=@Id", conn))
                {
                    cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.NVarChar) { Value = id });
                    // With SequentialAccess, columns must be read in select order; only column 0
                    // is read here.
                    using (var reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        Assert.True(reader.Read());
                        Assert.Equal(created, reader.GetDateTime(0));
                    }
                }
                DateTime updated;
                // The update passes the token from the create. It returns 0 and a new timestamp,
                // and the check allows that timestamp to equal the old one.
                using (var cmd = RoleCommand(conn, "[dbo].[vg_UpdateRole]", id, created))
                {
                    cmd.ExecuteNonQuery();
                    Assert.Equal(0, (int)cmd.Parameters["@ReturnValue"].Value);
                    updated = (DateTime)cmd.Parameters["@TimeStamp"].Value;
                    Assert.True(updated >= created);
                }
                // an update from the stale timestamp: return code 3 (VGConcurrencyException in the caller)
                using (var cmd = RoleCommand(conn, "[dbo].[vg_UpdateRole]", id, created.AddTicks(-1)))
                {
                    // One tick before the stored value no longer matches, so the procedure returns
                    // 3 and leaves @TimeStamp unset, which reads back as DBNull.Value.
                    cmd.ExecuteNonQuery();
                    Assert.Equal(3, (int)cmd.Parameters["@ReturnValue"].Value);
                    Assert.Equal(DBNull.Value, cmd.Parameters["@TimeStamp"].Value);
                }
            }
        }

        /// <summary>
        /// Checks the inline profile-attribute update, whose status comes from the row count rather
        /// than a procedure return.
        /// </summary>
        [Fact]
        public void VisualGuardProfileAttributeUpdate_SetsOutputFromRowCount()
        {
            using (var conn = OpenVisualGuardRepository("VGREPO_C"))
            {
                // The inserted row's LastModification; the update matches on exact equality with
                // this value.
                var stored = new DateTime(2026, 1, 2, 3, 4, 5);
                using (var cmd = new SqlCommand("INSERT INTO [dbo].[vg_UserProfileAttribute] ([Id],[PropertyName],[DataType],[LastModification]) VALUES ('p1', 'Email', 1, @t)", conn))
                {
                    cmd.Parameters.AddWithValue("@t", stored);
                    cmd.ExecuteNonQuery();
                }
                // VGSqlServerProfileEntityManager.PrepareUpdateCommand
                int Update(DateTime lastModification)
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandType = CommandType.Text;
                        // The SET follows the UPDATE directly, so @@ROWCOUNT still counts its
                        // rows. No row with both Id and timestamp matching gives 0 rows and status
                        // 3; otherwise the status is 0.
                        cmd.CommandText = @"UPDATE [dbo].[vg_UserProfileAttribute] SET [DisplayName] = @DisplayName, [Data] = @Data, [LastModification] = @Now WHERE [Id] = @Id AND [LastModification] = @LastModification;
                                SET @ReturnValue = CASE WHEN @@ROWCOUNT = 0 THEN 3 ELSE 0 END";
                        cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.NVarChar, 50) { Value = "p1" });
                        cmd.Parameters.Add(new SqlParameter("@DisplayName", SqlDbType.NVarChar, 256) { Value = "E-mail" });
                        cmd.Parameters.Add(new SqlParameter("@Data", SqlDbType.Image) { Value = new byte[] { 7 } });
                        // @Now is one minute later, so a successful update moves the row's
                        // timestamp away from the stored value.
                        cmd.Parameters.Add(new SqlParameter("@Now", SqlDbType.DateTime2) { Value = stored.AddMinutes(1) });
                        cmd.Parameters.Add(new SqlParameter("@LastModification", SqlDbType.DateTime2) { Value = lastModification });
                        // An Output parameter, not ReturnValue, because the text assigns it with
                        // SET.
                        cmd.Parameters.Add(new SqlParameter("@ReturnValue", SqlDbType.Int) { Direction = ParameterDirection.Output });
                        cmd.ExecuteNonQuery();
                        return (int)cmd.Parameters["@ReturnValue"].Value;
                    }
                }
                // The stale call runs first and changes nothing, so the exact call after it still
                // finds the stored value and returns 0.
                Assert.Equal(3, Update(stored.AddSeconds(-1)));
                Assert.Equal(0, Update(stored));
            }
        }

        [Fact]
        public void VisualGuardRepository_CanCreateRepository_Statements_Run()
        {
            using (var conn = OpenVisualGuardRepository("VGREPO_B"))
            using (var cmd = conn.CreateCommand())
            {
                // VGSqlServerRepositoryEntityManager.CanCreateRepository
                cmd.CommandType = CommandType.Text;
                // Each create is followed by its drop, so a run leaves no object behind. Any
                // statement that fails throws and fails the test.
                foreach (var sql in new[]
                {
                    "CREATE TABLE [dbo].[vg_Temp$$$](" + "\t[Id] [nvarchar](256)" + ")",
                    "DROP TABLE [dbo].[vg_Temp$$$]",
                    "CREATE PROCEDURE [dbo].[vg_tempsp$$$] AS BEGIN  RETURN 0 END",
                    "DROP PROCEDURE [dbo].[vg_tempsp$$$]",
                    "EXEC sp_addrole 'vg_Temp'",
                    "EXEC sp_droprole 'vg_Temp'",
                })
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
                // Confirms the drop removed the temporary table.
                cmd.CommandText = "SELECT COUNT(*) FROM sys.tables WHERE name = 'vg_Temp$$$'";
                Assert.Equal(0, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }

        /// <summary>
        /// 010's assembly installed as VEMacroManager.InstallSqlMacros installs it: CREATE ASSEMBLY from its bytes, then the
        /// statement of each of its *DeployScript fields (CREATE FUNCTION/PROCEDURE ... EXTERNAL NAME).
        /// </summary>
        private static void InstallSqlMacros(SqlConnection con)
        {
            // The assembly path is resolved five levels up from the test output directory, so the
            // Debug net48 build must exist there.
            string dll = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../projects/Talmerex.VisualExpert.Macros.SqlMacros/bin/Debug/net48/Talmerex.VisualExpert.Macros.SqlMacros.dll"));
            // The DLL bytes are embedded as a hexadecimal literal after 0x. Convert.ToHexString
            // emits uppercase digits with no separators.
            using (var cmd = new SqlCommand("CREATE ASSEMBLY [Talmerex.VisualExpert.Macros.SqlMacros] AUTHORIZATION [dbo] FROM 0x" + Convert.ToHexString(File.ReadAllBytes(dll)) + " WITH PERMISSION_SET = SAFE", con))
                cmd.ExecuteNonQuery();
            // The assembly is loaded into the test process only to read its deploy statements.
            // GetValue(null) works only for static fields, and reflection does not promise any
            // field order.
            var assembly = System.Runtime.Loader.AssemblyLoadContext.Default.LoadFromAssemblyPath(dll);
            foreach (var field in assembly.GetTypes().SelectMany(t => t.GetFields()).Where(f => f.Name.EndsWith("DeployScript")))
                using (var cmd = new SqlCommand((string)field.GetValue(null), con))
                    cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Uses a throwaway connection for the CLR install, then opens a second connection that the
        /// caller owns. On it, it runs the analysis script for analyseId, inserts one source row
        /// and inserts two items with character ranges 0–20 and 21–60.
        /// </summary>
        private static SqlConnection AnalysisWithSource(string project, int analyseId, string source)
        {
            string cs = CreateProject(project);
            // installed once in the database; a later connection runs the functions the database holds
            using (var install = new SqlConnection(cs))
            {
                install.Open();
                InstallSqlMacros(install);
            }
            var con = new SqlConnection(cs);
            con.Open();
            // Replacing <ANALYSEID> gives the tables their suffix; analyseId 3 yields
            // SourceCodeExtracted_3 and VeItem_3.
            Run(null, Script("AnalyseScriptInstallation.sql").Replace("<ANALYSEID>", analyseId.ToString()), null, con);
            // The table name is formatted in; the source text goes in as a parameter.
            using (var cmd = new SqlCommand(string.Format("INSERT INTO [dbo].[SourceCodeExtracted_{0}] ([SourceCodeParsed]) VALUES (@s)", analyseId), con))
            {
                cmd.Parameters.AddWithValue("@s", source);
                cmd.ExecuteNonQuery();
            }
            // two items of the extracted code: "of_Total" spans the first line, "ue_Print" the second
            using (var cmd = new SqlCommand(string.Format(
                "INSERT INTO [dbo].[VeItem_{0}] ([Id], [Name], [SourceCodeExtracted_Id], [StartIndex], [EndIndex], [VeItemType_Id], [Level]) VALUES ('/1/', 'of_Total', 1, 0, 20, 10, 1), ('/2/', 'ue_Print', 1, 21, 60, 10, 1)", analyseId), con))
                cmd.ExecuteNonQuery();
            return con;
        }

        /// <summary>
        /// CROSS APPLY gives one row per match and drops sources without a match. The LEFT JOIN
        /// then adds every item of that source with no position check, so any match returns all
        /// items, and DISTINCT collapses the repeats.
        /// </summary>
        [Fact]
        public void EngineSourceCodeFilter_CrossAppliesGetFullMatches()
        {
            const int analyseId = 3;
            using (var con = AnalysisWithSource("VEPROJ_R", analyseId, "long ll_total = 0\r\nll_Total = ll_total + 1 // PRINT"))
            {
                // IVEMacroBaseExt.GetVEItemFilter, after PrepareSQLQuery put in #VeItemType and #matchCase (1: match case)
                var query = @"SELECT DISTINCT(ve.Id), ve.Name, ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level 
                            FROM [dbo].[SourceCodeExtracted_{0}] as E WITH (NOLOCK) " + @" CROSS APPLY dbo.GetFullMatches(E.SourceCodeParsed, @filterString, 1) " + @" LEFT OUTER JOIN [dbo].[VeItem_{0}] as ve WITH (NOLOCK) on ve.SourceCodeExtracted_Id = E.Id " + @" WHERE ve.VeItemType_Id = 10 " + @" ORDER BY ve.Name";
                // Wraps the filter as \b\w*filter\w*\b so it matches any whole word containing it.
                // The filter is inserted unescaped, so regex metacharacters in it keep their
                // meaning.
                List<string> Names(string filter)
                {
                    using (var cmd = new SqlCommand(string.Format(query, analyseId), con))
                    {
                        cmd.Parameters.Add(new SqlParameter("@filterString", @"\b\w*" + filter + @"\w*\b"));
                        using (var reader = cmd.ExecuteReader())
                        {
                            var names = new List<string>();
                            while (reader.Read()) names.Add(reader.GetString(1));
                            return names;
                        }
                    }
                }
                // "Total" matches "ll_Total" under case matching (third argument 1), and the
                // unpositioned join returns both items, ordered by name.
                Assert.Equal(new[] { "of_Total", "ue_Print" }, Names("Total"));
                // "print" does not match "PRINT" when case is matched, so no source row survives
                // the CROSS APPLY.
                Assert.Empty(Names("print"));
            }
        }

        /// <summary>
        /// Checks each match's index, line and in-line position and which item range holds it, then
        /// checks a case-insensitive name filter.
        /// </summary>
        [Fact]
        public void MacroSearch_ReadsMatchPositions_AndFiltersNamesWithRegExpMatch()
        {
            const int analyseId = 4;
            using (var con = AnalysisWithSource("VEPROJ_S", analyseId, "long ll_total = 0\r\nll_Total = ll_total + 1 // PRINT"))
            {
                // APISearching: the matches with their line and position, joined to the item that holds them
                string commandText = @"select E.Id as ExtractedId, E.SourceCode_id,RexIndex,RexLength,RexValue,RexLineNumber,RexPositionInLine, ve.Id, ve.Name, ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId, ve.ParserId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon,ve.Level

                                from SourceCodeExtracted_{0} E
                                CROSS APPLY
                                 dbo.GetFullMatches(E.SourceCodeParsed,@SearchString,@IsSensitive)
                                 LEFT OUTER join dbo.VeItem_{0} ve on ve.SourceCodeExtracted_Id = E.Id and ve.StartIndex <= RexIndex and RexIndex <= ve.EndIndex
                                order by E.Id,ve.Id desc";
                using (var command = new SqlCommand(string.Format(commandText, analyseId), con))
                {
                    command.Parameters.Add(new SqlParameter("SearchString", "ll_total"));
                    // Case-sensitive, so only the lowercase "ll_total" occurrences match and
                    // "ll_Total" is excluded.
                    command.Parameters.Add(new SqlParameter("IsSensitive", true));
                    using (var reader = command.ExecuteReader())
                    {
                        var rows = new List<(int Index, int Line, int Position, string Item)>();
                        // Column 7 is ve.Id. It is NULL when no item range contains the match,
                        // because the join is a LEFT JOIN, and the item name is then stored as
                        // null.
                        while (reader.Read())
                            rows.Add((Convert.ToInt32(reader["RexIndex"]), Convert.ToInt32(reader["RexLineNumber"]), Convert.ToInt32(reader["RexPositionInLine"]), reader.IsDBNull(7) ? null : reader.GetString(8)));
                        // Tuples sort by index first, so the assertion does not depend on the
                        // query's ORDER BY on ve.Id descending.
                        rows.Sort();
                        // case-sensitive: "ll_Total" on line 2 is not a match
                        Assert.Equal(new[] { (5, 1, 5, "of_Total"), (30, 2, 11, "ue_Print") }, rows.ToArray());
                    }
                }
                // APISearching: items whose name matches the component pattern (not case-sensitive)
                using (var command = new SqlCommand(string.Format(@"select ve.Id, ve.Name from dbo.VeItem_{0} ve
                                        where dbo.RegExpMatch(ve.Name,@ComponentName,@IsSensitive) = 1
                                        order by ve.Id desc", analyseId), con))
                {
                    // Case-insensitive "^UE_" matches only a name starting with ue_; of_Total
                    // fails the anchor.
                    command.Parameters.Add(new SqlParameter("ComponentName", "^UE_"));
                    command.Parameters.Add(new SqlParameter("IsSensitive", false));
                    using (var reader = command.ExecuteReader())
                    {
                        Assert.True(reader.Read());
                        Assert.Equal("ue_Print", reader.GetString(1));
                        // Exactly one item matches.
                        Assert.False(reader.Read());
                    }
                }
            }
        }
    }
}
