/*
 * Runs PL/SQL text through the PL/SQL driver and checks what it produces, in two ways. Analyse
 * runs PlSqlParser alone, with a database that stores nothing and a log that keeps only warnings
 * and errors. It then flattens the item tree and the unresolved references into strings such as
 * "PL_Procedure PARK" or "link TYPE SOURCE -> NAME". Resolve runs CommonParser.Analyze, which
 * parses and then resolves, on a full tree of root nodes and the loaded PL/SQL and generic SQL
 * catalogs. It returns the support object that holds the recorded items, links and log. The tests
 * cover statement shapes, recovery after syntax errors and name resolution.
 */
using System.Diagnostics;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Common.Parser;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Xunit;

namespace Talmerex.VisualExpert.Tests.PlSql
{
    /// <summary>
    /// PL/SQL sources analysed by the language driver CommonParser runs for them (PlSqlParser →
    /// PLSQLALLV1Lexer/PLSQLALLV1Parser.start), with the built-in PL/SQL types the engine loads.
    /// </summary>
    public class PlSqlAnalysisTests
    {
        /// <summary>
        /// DB2 for Analyse. Each Record overload discards its input, and RecordCodeSourceExtracted
        /// returns the id it was given, so the parser runs with nothing stored.
        /// </summary>
        private sealed class NoDb : IVEDBManagerV2
        {
            public int RecordCodeSourceExtracted(string source, int extractedCodeSourceID) { return extractedCodeSourceID; }
            public void Record(List<VEParserItemBase> allItems) { }
            public void Record(VEDataContainer container) { }
            public void Record(List<VEDataContainer> containers) { }
            public void Record(List<VEParserItemBase> virtualItems, List<VEParserLinkBase> links) { }
            public void Record(List<VEParserLinkBase> links) { }
            public void Record(List<VEDBItem> items) { }
            public void Record(List<VEDBLink> links) { }
            public void Record(List<VEDBAttribute> attributes) { }
            public void Record(List<VEDBItem> virtualItems, List<VEDBLink> links) { }
        }

        private sealed class Provider : IVEProvider
        {
            /// <summary>
            /// Messages kept by WriteLog. A test that parses cleanly asserts this list is empty.
            /// </summary>
            public readonly List<string> Warnings = new List<string>();
            public IVEDBManager DB => null;
            public IVEDBManagerV2 DB2 { get; } = new NoDb();
            public void WriteLog(string title, string message, TraceLevel severity, Exception ex)
            {
                // TraceLevel values rise from Off (0) through Error (1) and Warning (2) to Info
                // (3) and Verbose (4). This test keeps Off, Error and Warning and drops Info and
                // Verbose.
                if (severity <= TraceLevel.Warning)
                    Warnings.Add(title + ": " + message);
            }
        }

        private sealed class Sources : ISourceCodeProvider
        {
            private readonly Dictionary<int, string> texts;
            public Sources(Dictionary<int, string> texts) { this.texts = texts; }
            /// <summary>
            /// Returns the text stored under the location's SourceCodeExtractedId. An id missing
            /// from the dictionary makes the indexer throw KeyNotFoundException.
            /// </summary>
            public string GetSourceCode(VESourceCodeParserLocation location) { return texts[location.SourceCodeExtractedId]; }
        }

        private sealed class Progress : IVEProgressInformationReporter
        {
            public IVEProgress Primary { get; } = new VEProgressInfo();
            public IVEProgress Secondary { get; } = new VEProgressInfo();
            public List<VEProgressInformation> Infos { get; } = new List<VEProgressInformation>();
            public string ProjectName => "test";
            public bool IsAnalyse => true;
            public void AddInfo(VEProgressInformation info) { Infos.Add(info); }
        }

        /// <summary>
        /// Runs the PL/SQL driver on one source; returns the items it found, by type and name, and the
        /// references it left for the resolvers (no database here), as "link TYPE SOURCE -> NAME".
        /// </summary>
        private static List<string> Analyse(string source, out Provider provider)
        {
            provider = new Provider();
            // The root must hold the servers node in Children under its ParserId, because
            // OracleSetup points at that node as ServerRootNode.
            var root = new VESqlServerItem { Name = "Application", ParserId = "APP", Type = VEItemType.RootFile };
            var servers = new VESqlServerItem { Name = "Database Servers", ParserId = "Database Servers", Type = VEItemType.TS_Server };
            root.Children.Add(servers.ParserId, servers);
            // SystemTypes is the PL/SQL 11.2 built-in catalog, loaded through a parser manager on
            // the same provider, so loading messages go to the same log.
            var oracle = new OracleSetup
            {
                Server = "<No Server>", Database = "<No Database>", Scheme = "<No Schema>",
                ServerRootNode = servers,
                SystemTypes = new VEParserManagerV2(provider).GetRootBuiltInType(VELanguage.Pl_Sql, new Version(11, 2))
            };
            // Location id 1 is the key that Sources looks up in its dictionary below.
            var location = new VESourceCodeParserLocation(VELanguage.Pl_Sql, 1);
            // Sequential task handling, and only Pl_Sql in the language list. The other language
            // setups are empty instances rather than null.
            var setup = new AnalyzeSetup(root, new List<VELanguage> { VELanguage.Pl_Sql }, TaskManagers.Sequential,
                new CSharpSetup(), new SqlServerSetup(), new PowerBuilderSetup(), oracle, new CommonSetup(),
                new Sources(new Dictionary<int, string> { { 1, source } }), new Progress());

            // Run's result is cast to PlSqlParserGlobalData so the application tree and the two
            // tables of unresolved references can be read.
            var data = (PlSqlParserGlobalData)new PlSqlParser(provider, setup).Run(new List<VESourceCodeParserLocation> { location }, setup);

            var found = new List<string>();
            // The seen set stops the walk at any item already visited, so an item reached twice,
            // or a cycle through Children, is listed only once. A null item is skipped.
            var seen = new HashSet<VEParserItemBase>();
            void Walk(VEParserItemBase item)
            {
                if (item == null || !seen.Add(item))
                    return;
                // Each item becomes its type and its upper-cased name. For example, a procedure
                // raise_salary gives "PL_Procedure RAISE_SALARY", and a null name gives the type
                // followed by a space.
                found.Add(item.Type + " " + (item.Name ?? "").ToUpperInvariant());
                foreach (var child in item.Children.Values)
                    Walk(child);
            }
            Walk(data.GlobalApplication);
            // After the items come the references left for the resolvers, plain ones first and
            // then dependent ones. Each is written as "link", the link type, the upper-cased
            // source name and the upper-cased LinkID. For example, an UPDATE of emp gives "link
            // PL_TableOrView_Reference UPDATE -> EMP", where UPDATE is the name of the statement
            // item.
            foreach (var references in data.GlobalPlSqlUnResolvedReferences.Values.Concat(data.GlobalPlSqlUnResolvedDependantReferences.Values))
                foreach (VEPlSqlServerLink link in references)
                    found.Add("link " + link.TypeOfLink + " " + (link.Source?.Name ?? "").ToUpperInvariant() + " -> " + (link.LinkID ?? "").ToUpperInvariant());
            return found;
        }

        [Fact]
        public void PackageSpecBodyAndTriggerYieldTheirItems()
        {
            // One source holds a package spec, its body and a trigger, each ended by a line
            // holding only "/".
            const string source =
                "CREATE OR REPLACE PACKAGE emp_pkg AS\n" +
                "  CURSOR c_emp IS SELECT empno, ename FROM emp WHERE deptno = 10;\n" +
                "  PROCEDURE raise_salary(p_empno IN NUMBER, p_pct IN NUMBER);\n" +
                "  FUNCTION get_name(p_empno NUMBER) RETURN VARCHAR2;\n" +
                "END emp_pkg;\n/\n" +
                "CREATE OR REPLACE PACKAGE BODY emp_pkg AS\n" +
                "  PROCEDURE raise_salary(p_empno IN NUMBER, p_pct IN NUMBER) IS\n" +
                "  BEGIN\n" +
                "    UPDATE emp SET sal = sal * (1 + p_pct / 100) WHERE empno = p_empno;\n" +
                "    INSERT INTO audit_log (empno, action) VALUES (p_empno, 'RAISE');\n" +
                "    MERGE INTO emp_stats s USING (SELECT deptno, COUNT(*) cnt FROM emp GROUP BY deptno) q\n" +
                "      ON (s.deptno = q.deptno) WHEN MATCHED THEN UPDATE SET s.cnt = q.cnt;\n" +
                "    log_pkg.write_log('raised');\n" +
                "  END raise_salary;\n" +
                "  FUNCTION get_name(p_empno NUMBER) RETURN VARCHAR2 IS\n" +
                "    v_name VARCHAR2(30);\n" +
                "  BEGIN\n" +
                "    SELECT ename INTO v_name FROM emp WHERE empno = p_empno;\n" +
                "    RETURN v_name;\n" +
                "  END get_name;\n" +
                "END emp_pkg;\n/\n" +
                "CREATE OR REPLACE TRIGGER emp_trg BEFORE INSERT ON emp FOR EACH ROW\n" +
                "BEGIN\n" +
                "  emp_pkg.raise_salary(:NEW.empno, 5);\n" +
                "END;\n/\n";

            List<string> items = Analyse(source, out Provider provider);

            // No warnings means that all three objects parsed without an error.
            Assert.Empty(provider.Warnings);
            Assert.Contains(items, i => i.EndsWith(" EMP_PKG"));
            Assert.Contains(items, i => i.EndsWith(" C_EMP"));
            Assert.Contains(items, i => i.EndsWith(" RAISE_SALARY"));
            Assert.Contains(items, i => i.EndsWith(" GET_NAME"));
            Assert.Contains(items, i => i.EndsWith(" EMP_TRG"));
            // the cursor's SELECT and the UPDATE, INSERT, MERGE and SELECT of the body are statement items
            Assert.True(items.Count(i => i.StartsWith("PL_SQL ")) >= 5);
            // DML on tables, the call to another package's procedure, the trigger's table and call
            Assert.Contains("link PL_TableOrView_Reference UPDATE -> EMP", items);
            Assert.Contains("link PL_TableOrView_Reference INSERT -> AUDIT_LOG", items);
            // The MERGE statement's item is named SQL, not MERGE, so the reference to emp_stats
            // comes from "SQL".
            Assert.Contains("link PL_TableOrView_Reference SQL -> EMP_STATS", items);
            // The call log_pkg.write_log in raise_salary is recorded as an object reference to the
            // package LOG_PKG, by the package name alone.
            Assert.Contains("link PL_SQL_Object_Reference RAISE_SALARY -> LOG_PKG", items);
            // The trigger's ON emp gives the trigger-target link. Its call emp_pkg.raise_salary
            // gives an object reference to the package EMP_PKG.
            Assert.Contains("link PL_Trigger_Target_Object EMP_TRG -> EMP", items);
            Assert.Contains("link PL_SQL_Object_Reference EMP_TRG -> EMP_PKG", items);
        }

        // DML outside any unit (unit_statement → data_manipulation_language_statements) belongs to the source.
        [Fact]
        public void DmlOutsideAnyUnitIsAStatementOfTheSource()
        {
            // Two statements with no enclosing unit. Their references come from the statement
            // items UPDATE and DELETE.
            List<string> items = Analyse("UPDATE emp SET sal = 0 WHERE empno = 1;\nDELETE FROM emp_hist;\n", out Provider provider);

            Assert.Empty(provider.Warnings);
            Assert.Contains("link PL_TableOrView_Reference UPDATE -> EMP", items);
            Assert.Contains("link PL_TableOrView_Reference DELETE -> EMP_HIST", items);
        }

        [Fact]
        public void ASyntaxErrorIsReportedAndTheNextObjectStillParses()
        {
            // The anonymous block's "x := := 1" fails. The procedure after the "/" must still be
            // found, together with the reference from its DELETE.
            List<string> items = Analyse(
                "BEGIN\n  x := := 1;\nEND;\n/\n" +
                "CREATE OR REPLACE PROCEDURE after_error IS\nBEGIN\n  DELETE FROM tmp_emp;\nEND;\n/\n",
                out Provider provider);

            // The warning starts "Parser Error in '...'" and quotes the failing source line,
            // including its leading spaces.
            Assert.Contains(provider.Warnings, w => w.StartsWith("Parser Error in '  x := := 1;'"));
            Assert.Contains(items, i => i.EndsWith(" AFTER_ERROR"));
            Assert.Contains("link PL_TableOrView_Reference DELETE -> TMP_EMP", items);
        }

        // A procedure or package whose body has a syntax error is parsed all the same: the error is
        // reported where it is and what parsed around it is kept.
        [Fact]
        public void AnErrorInAProcedureOrPackageBodyIsReportedAndWhatParsedIsKept()
        {
            // Both purge_orders and ship_pkg's pack contain "SELECT FROM WHERE;". The DELETE
            // before the first one, and the send routine after the second, must still be kept.
            List<string> items = Analyse(
                "CREATE OR REPLACE PROCEDURE purge_orders IS\nBEGIN\n  DELETE FROM old_orders;\n  SELECT FROM WHERE;\nEND;\n/\n" +
                "CREATE OR REPLACE PACKAGE BODY ship_pkg AS\n" +
                "  PROCEDURE pack IS BEGIN SELECT FROM WHERE; END pack;\n" +
                "  PROCEDURE send IS BEGIN UPDATE parcels SET sent = 1; END send;\n" +
                "END ship_pkg;\n/\n",
                out Provider provider);

            // At least one warning quotes the broken SELECT.
            Assert.Contains(provider.Warnings, w => w.Contains("FROM WHERE"));
            Assert.Contains(items, i => i.EndsWith(" PURGE_ORDERS"));
            Assert.Contains("link PL_TableOrView_Reference DELETE -> OLD_ORDERS", items);
            Assert.Contains(items, i => i.EndsWith(" SHIP_PKG"));
            Assert.Contains("link PL_TableOrView_Reference UPDATE -> PARCELS", items);
        }

        // A call of a sibling procedure in a package body is a call, not a variable reference.
        [Fact]
        public void ACallOfASiblingProcedureIsAProcedureCall()
        {
            // close_acct calls charge by its bare name with one argument, which on its own reads
            // like a variable reference.
            List<string> items = Analyse(
                "CREATE OR REPLACE PACKAGE BODY fee_pkg AS\n" +
                "  PROCEDURE charge(p_acct NUMBER) IS BEGIN UPDATE accounts SET fee = 1 WHERE id = p_acct; END charge;\n" +
                "  PROCEDURE close_acct(p_acct NUMBER) IS BEGIN charge(p_acct); DELETE FROM accounts WHERE id = p_acct; END close_acct;\n" +
                "END fee_pkg;\n/\n", out Provider provider);

            Assert.Empty(provider.Warnings);
            // The link must be a function reference from CLOSE_ACCT to CHARGE, and the next
            // assertion rules out the variable-reference form.
            Assert.Contains("link PL_Function_Reference CLOSE_ACCT -> CHARGE", items);
            Assert.DoesNotContain("link PL_Variable_Reference CLOSE_ACCT -> CHARGE", items);
        }

        [Fact]
        public void ParametersOfAPackageProcedureHaveThePlSqlParameterKind()
        {
            List<string> items = Analyse(
                "CREATE OR REPLACE PACKAGE BODY order_pkg AS\n" +
                "  PROCEDURE ship(p_order IN NUMBER, p_when IN DATE) IS\n" +
                "  BEGIN\n    UPDATE orders SET shipped = p_when WHERE id = p_order;\n  END ship;\n" +
                "END order_pkg;\n/\n", out Provider provider);

            Assert.Empty(provider.Warnings);
            // Parameters of a routine in a package body are items of type PL_Parameter.
            Assert.Contains("PL_Parameter P_ORDER", items);
            Assert.Contains("PL_Parameter P_WHEN", items);
        }

        /// <summary>
        /// Runs Resolve and discards the catalog it loaded.
        /// </summary>
        private static TSql.SqlDriverTestSupport Resolve(string source)
        {
            return Resolve(source, out _);
        }

        /// <summary>
        /// Runs one PL/SQL source the way the engine's Step_2 does (CommonParser: PlSqlParser, then
        /// the PL/SQL resolver) and returns what it records through the provider's DB2, and the
        /// built-in catalog it resolved against.
        /// </summary>
        private static TSql.SqlDriverTestSupport Resolve(string source, out Dictionary<string, VEPLSQLSystemType> plsqlTypes)
        {
            // The support object serves as the engine provider, the source provider and the
            // progress reporter. AddSource registers the text for Pl_Sql under id 1 and returns
            // its location.
            var support = new TSql.SqlDriverTestSupport();
            VESourceCodeParserLocation location = support.AddSource(VELanguage.Pl_Sql, 1, source);
            // The tree is: root "/", Oracle host "/1/" with its virtual items "/1/0/" and SQL
            // files "/1/1/", the PL/SQL catalog at "/2/", the generic SQL catalog at "/3/" and the
            // DLL root at "/4/". Recorded HierarchyIds grow from these.
            var root = new VESqlServerItem { Name = "app", ParserId = "APPROOT", HierarchyId = "/", Type = VEItemType.RootFile };
            var host = new VESqlServerItem { Name = "Oracle", ParserId = "Oracles_1", HierarchyId = "/1/", Type = VEItemType.PlSqlServerRootNode };
            var virtualItems = new VESqlServerItem { Name = "Oracle Virtual Items", ParserId = "Oracles_1|VirtualItems", HierarchyId = "/1/0/", Type = VEItemType.None };
            var files = new VESqlServerItem { Name = "Oracle Files", ParserId = "Oracles_1|SQLFiles", HierarchyId = "/1/1/", Type = VEItemType.None };
            root.Children.Add(host.ParserId, host);
            host.Children.Add(virtualItems.ParserId, virtualItems);
            host.Children.Add(files.ParserId, files);
            var manager = new VEParserManagerV2(support);
            var plsqlRoot = new VEPLSQLSystemType { Type = VEItemType.PL_SQL_SystemObject, Name = "Oracle System Objects", SourceCodeExtractedId = -1, ParserId = "PLSQL_BUILTIN_TYPE", HierarchyId = "/2/" };
            // This catalog is handed back through the out parameter, so tests can inspect the
            // links that its built-in functions gather.
            plsqlTypes = (Dictionary<string, VEPLSQLSystemType>)manager.GetRootBuiltInType(VELanguage.Pl_Sql, new Version(11, 2));
            // Only the catalog's "oracleobject" entry is put under the PL/SQL system root, and
            // GenerateHierarchyId is given that root's "/2/" and index 0.
            plsqlRoot.Children.Add(plsqlTypes["oracleobject"].ParserId, plsqlTypes["oracleobject"]);
            VEPowerBuilderItemExtensions.GenerateHierarchyId(plsqlTypes["oracleobject"], plsqlRoot.HierarchyId, 0);
            var gsqlRoot = new VEGSQLSystemType { Type = VEItemType.GenericSQLSystemObject, Name = "Generic SQL System Objects", SourceCodeExtractedId = -1, ParserId = "GSQL_BUILTIN_TYPE", HierarchyId = "/3/" };
            var gsqlTypes = (Dictionary<string, VEGSQLSystemType>)manager.GetRootBuiltInType(VELanguage.GenericSQL, new Version(1, 0));
            // The generic SQL catalog's "GSQLobject" entry is placed in the same way under "/3/"
            // and reaches the analysis through CommonSetup.
            gsqlRoot.Children.Add(gsqlTypes["GSQLobject"].ParserId, gsqlTypes["GSQLobject"]);
            VEPowerBuilderItemExtensions.GenerateHierarchyId(gsqlTypes["GSQLobject"], gsqlRoot.HierarchyId, 0);
            // The Oracle and SQL Server setups share the same server, database and schema names
            // and the same host, virtual-items and file nodes. Each has an empty Applications
            // list.
            var oracle = new OracleSetup { Server = "srv", Database = "db", Scheme = "sch", ServerRootNode = host, VirtualRootNode = virtualItems, FileSqlRoot = files, SystemTypesRootNode = plsqlRoot, SystemTypes = plsqlTypes, Applications = new List<string>() };
            var sql = new SqlServerSetup { Server = "srv", Database = "db", Scheme = "sch", ServerRootNode = host, VirtualRootNode = virtualItems, FileSqlRoot = files, Applications = new List<string>() };
            var common = new CommonSetup { GenericSQLSystemTypesRootNode = gsqlRoot, GenericSQLSystemTypes = gsqlTypes };
            var setup = new AnalyzeSetup(root, new List<VELanguage> { VELanguage.Pl_Sql }, TaskManagers.Sequential,
                new CSharpSetup(), sql, new PowerBuilderSetup(), oracle, common, support, support);
            // DLLRootNode is set after AnalyzeSetup is built and gets "/4/".
            setup.DLLRootNode = new VESqlServerItem { Name = "DLL", ParserId = "DLL", Type = VEItemType.None, HierarchyId = "/4/" };
            // Analyze parses and then resolves, so links come back with the HierarchyIds of their
            // endpoints through the support object.
            new CommonParser(support, setup).Analyze(new List<VESourceCodeParserLocation> { location }, setup);
            return support;
        }

        // Resolved and recorded: the package body keeps its kind, and a call of a sibling procedure
        // links to that procedure of the package.
        [Fact]
        public void ARecordedPackageBodyLinksACallToItsOwnProcedure()
        {
            TSql.SqlDriverTestSupport support = Resolve(
                "CREATE OR REPLACE PACKAGE BODY dock_pkg AS\n" +
                "  PROCEDURE berth(p_ship IN VARCHAR2) IS BEGIN UPDATE quays SET ship = p_ship WHERE free = 1; END berth;\n" +
                "  PROCEDURE unload(p_ship IN VARCHAR2) IS BEGIN berth(p_ship); DELETE FROM holds WHERE ship = p_ship; END unload;\n" +
                "  FUNCTION quay_free RETURN NUMBER IS BEGIN berth('none'); RETURN 1; END quay_free;\n" +
                "END dock_pkg;\n/\n");

            // The package body item keeps the type PL_PackageBody. Names are matched ignoring
            // case, and Single requires exactly one match.
            Assert.Equal(VEItemType.PL_PackageBody, support.Items.Single(i => string.Equals(i.Name, "DOCK_PKG", StringComparison.OrdinalIgnoreCase)).Type);
            VEDBItem berth = support.Items.Single(i => string.Equals(i.Name, "BERTH", StringComparison.OrdinalIgnoreCase));
            VEDBItem unload = support.Items.Single(i => string.Equals(i.Name, "UNLOAD", StringComparison.OrdinalIgnoreCase));
            // unload's call berth(p_ship) links straight from UNLOAD's item to BERTH's item.
            Assert.Contains(support.Links, l => l.TypeOfLink == VELinkType.PL_Function_Reference && l.SourceItemId == unload.HierarchyId && l.DestinationItemId == berth.HierarchyId);
            VEDBItem quayFree = support.Items.Single(i => string.Equals(i.Name, "QUAY_FREE", StringComparison.OrdinalIgnoreCase));
            // quay_free's call berth('none') links to the same single BERTH item.
            Assert.Contains(support.Links, l => l.TypeOfLink == VELinkType.PL_Function_Reference && l.SourceItemId == quayFree.HierarchyId && l.DestinationItemId == berth.HierarchyId);
        }

        // A syntax error in a DML statement of a package procedure is reported at the bad token; the statements
        // after it and the routines after it stay in the package, and a call still links to the body's function.
        [Fact]
        public void AnErrorInAPackageProcedureKeepsTheRestOfThePackage()
        {
            TSql.SqlDriverTestSupport support = Resolve(
                "CREATE OR REPLACE PACKAGE ship_pkg AS\n  FUNCTION parcel_fee(p_kg IN NUMBER) RETURN NUMBER;\nEND ship_pkg;\n/\n" +
                "CREATE OR REPLACE PACKAGE BODY ship_pkg AS\n" +
                "  PROCEDURE ship_order(p_order IN NUMBER) IS BEGIN UPDATE orders SET fee = parcel_fee(2) WHERE id = p_order; END ship_order;\n" +
                "  PROCEDURE cancel_parcel(p_parcel IN NUMBER) IS\n  BEGIN\n    DELETE FROM parcels WHERE order_id = = p_parcel;\n" +
                "    INSERT INTO parcel_log (parcel_id) VALUES (p_parcel);\n  END cancel_parcel;\n" +
                "  FUNCTION parcel_fee(p_kg IN NUMBER) RETURN NUMBER IS BEGIN RETURN p_kg * 2; END parcel_fee;\n" +
                "END ship_pkg;\n/\n");

            // Exactly one parser error is logged. It quotes the statement text from FROM onward
            // and names the "=" where the doubled "= =" breaks the condition.
            Assert.StartsWith("Parser Error in 'FROM parcels WHERE order_id = = p_parcel;' near '='", Assert.Single(support.Log, l => l.StartsWith("Parser Error", StringComparison.Ordinal)), StringComparison.Ordinal);
            // The broken DELETE leaves no statement item whose ParserId ends in "|DELETE".
            Assert.DoesNotContain(support.Items, i => i.ParserId.EndsWith("|DELETE", StringComparison.Ordinal));
            // parcel_fee is declared in the spec and defined in the body, yet there is a single
            // PL_Function item.
            VEDBItem fee = support.Items.Single(i => i.Type == VEItemType.PL_Function);
            Assert.EndsWith("|SHIP_PKG|PARCEL_FEE", fee.ParserId, StringComparison.Ordinal);
            Assert.Equal(12, fee.LineNumber);
            VEDBItem shipOrder = support.Items.Single(i => string.Equals(i.Name, "SHIP_ORDER", StringComparison.OrdinalIgnoreCase));
            // The source only has to start with ship_order's HierarchyId, so the link may come
            // from the UPDATE statement inside the procedure.
            Assert.Contains(support.Links, l => l.TypeOfLink == VELinkType.PL_Function_Reference && l.SourceItemId.StartsWith(shipOrder.HierarchyId, StringComparison.Ordinal) && l.DestinationItemId == fee.HierarchyId);
            // The suffix Insert#2 shows that the failed DELETE still took number 1 in
            // cancel_parcel's statement count.
            VEDBItem insert = support.Items.Single(i => i.ParserId.EndsWith("|SHIP_PKG|CANCEL_PARCEL|Insert#2", StringComparison.OrdinalIgnoreCase));
            VEDBItem log = support.Items.Single(i => i.ParserId.EndsWith("|PARCEL_LOG", StringComparison.Ordinal));
            // The INSERT links to the PARCEL_LOG table item as a table reference.
            Assert.Contains(support.Links, l => l.TypeOfLink == VELinkType.PL_TableOrView_Reference && l.SourceItemId == insert.HierarchyId && l.DestinationItemId == log.HierarchyId);
        }

        // A syntax error in a statement inside a WHILE loop is reported at the bad token; the loop's other
        // statements, the statements after the loop and the later routines stay, and no routine WHILE is made up.
        [Fact]
        public void AnErrorInsideAWhileLoopKeepsTheLoopAndTheRestOfThePackage()
        {
            TSql.SqlDriverTestSupport support = Resolve(
                "CREATE OR REPLACE PACKAGE dock_pkg AS\n  PROCEDURE clear_berths(p_last IN NUMBER);\n  FUNCTION free_berth RETURN NUMBER;\n  PROCEDURE moor(p_ship IN NUMBER);\nEND dock_pkg;\n/\n" +
                "CREATE OR REPLACE PACKAGE BODY dock_pkg AS\n" +
                "  PROCEDURE clear_berths(p_last IN NUMBER) IS\n    v_no NUMBER := 1;\n  BEGIN\n    WHILE v_no <= p_last LOOP\n" +
                "      DELETE FROM mooring WHERE WHERE berth_no = v_no;\n      UPDATE berth SET busy = 'N' WHERE berth_no = v_no;\n      v_no := v_no + 1;\n    END LOOP;\n" +
                "    INSERT INTO dock_log (last_berth) VALUES (p_last);\n  END clear_berths;\n" +
                "  FUNCTION free_berth RETURN NUMBER IS BEGIN RETURN 1; END free_berth;\n" +
                "  PROCEDURE moor(p_ship IN NUMBER) IS BEGIN INSERT INTO mooring (ship_id, berth_no) VALUES (p_ship, free_berth()); END moor;\n" +
                "END dock_pkg;\n/\n");

            // The one parser error quotes the whole failing line, indentation included, and names
            // the second WHERE.
            Assert.StartsWith("Parser Error in '    DELETE FROM mooring WHERE WHERE berth_no = v_no;' near 'WHERE'", Assert.Single(support.Log, l => l.StartsWith("Parser Error", StringComparison.Ordinal)), StringComparison.Ordinal);
            // No item's ParserId ends in "|WHILE", so the loop keyword was not taken for a routine
            // name.
            Assert.DoesNotContain(support.Items, i => i.ParserId.EndsWith("|WHILE", StringComparison.Ordinal));
            // Update#2 and Insert#3 number clear_berths' statements: the failed DELETE is 1, the
            // UPDATE inside the loop is 2 and the INSERT after the loop is 3. The assignment v_no
            // := v_no + 1 takes no number.
            VEDBItem update = support.Items.Single(i => i.ParserId.EndsWith("|DOCK_PKG|CLEAR_BERTHS|Update#2", StringComparison.Ordinal));
            VEDBItem berth = support.Items.Single(i => i.ParserId.EndsWith("|BERTH", StringComparison.Ordinal));
            Assert.Contains(support.Links, l => l.TypeOfLink == VELinkType.PL_TableOrView_Reference && l.SourceItemId == update.HierarchyId && l.DestinationItemId == berth.HierarchyId);
            VEDBItem insert = support.Items.Single(i => i.ParserId.EndsWith("|DOCK_PKG|CLEAR_BERTHS|Insert#3", StringComparison.Ordinal));
            VEDBItem log = support.Items.Single(i => i.ParserId.EndsWith("|DOCK_LOG", StringComparison.Ordinal));
            Assert.Contains(support.Links, l => l.TypeOfLink == VELinkType.PL_TableOrView_Reference && l.SourceItemId == insert.HierarchyId && l.DestinationItemId == log.HierarchyId);
            VEDBItem freeBerth = support.Items.Single(i => i.ParserId.EndsWith("|DOCK_PKG|FREE_BERTH", StringComparison.Ordinal));
            VEDBItem moor = support.Items.Single(i => i.ParserId.EndsWith("|DOCK_PKG|MOOR", StringComparison.Ordinal));
            // moor calls free_berth() inside the VALUES list of its INSERT, and the link's source
            // lies within MOOR's HierarchyId.
            Assert.Contains(support.Links, l => l.TypeOfLink == VELinkType.PL_Function_Reference && l.SourceItemId.StartsWith(moor.HierarchyId, StringComparison.Ordinal) && l.DestinationItemId == freeBerth.HierarchyId);
        }

        // The body of a procedure declared in the package spec completes that declaration.
        [Fact]
        public void ASpecProcedureAndItsBodyAreOneItem()
        {
            List<string> items = Analyse(
                "CREATE OR REPLACE PACKAGE fleet_pkg AS\n  PROCEDURE park(p_truck IN NUMBER, p_bay IN VARCHAR2);\nEND fleet_pkg;\n/\n" +
                "CREATE OR REPLACE PACKAGE BODY fleet_pkg AS\n" +
                "  PROCEDURE park(p_truck IN NUMBER, p_bay IN VARCHAR2) IS\n  BEGIN\n    UPDATE trucks SET bay = p_bay WHERE id = p_truck;\n  END park;\n" +
                "END fleet_pkg;\n/\n", out Provider provider);

            Assert.Empty(provider.Warnings);
            // Assert.Single with a value counts equal strings. PARK and its parameter P_BAY must
            // each appear once, although both the spec and the body declare them.
            Assert.Single(items, "PL_Procedure PARK");
            Assert.Single(items, "PL_Parameter P_BAY");
        }

        // Built-in SQL functions in a query are the catalog's functions, not columns of the table.
        [Fact]
        public void BuiltInSqlFunctionsAreNotColumnsOfTheTable()
        {
            TSql.SqlDriverTestSupport support = Resolve(
                "CREATE OR REPLACE PROCEDURE tally_orders(p_cust IN NUMBER) IS\n  v_sum NUMBER;\n  v_cnt NUMBER;\nBEGIN\n" +
                "  SELECT SUM(NVL(amount, 0)), COUNT(order_id) INTO v_sum, v_cnt FROM orders WHERE cust_id = p_cust;\nEND;\n/\n");

            // Column items by upper-cased name. The columns read in the query must appear, and the
            // function names must not.
            List<string> columns = support.Items.Where(i => i.Type == VEItemType.Column).Select(i => i.Name.ToUpperInvariant()).ToList();
            Assert.Contains("AMOUNT", columns);
            Assert.Contains("ORDER_ID", columns);
            Assert.DoesNotContain("SUM", columns);
            Assert.DoesNotContain("NVL", columns);
            Assert.DoesNotContain("COUNT", columns);
        }

        // Aggregates and single-row functions of a query, with each argument count ordinary code gives
        // them, are calls of the catalog's built-in functions, not columns of the table (the catalog is
        // not in the recorded tree, so the calls are read from its functions' links); a bare column named
        // like one of them (round) is a column of the table.
        [Fact]
        public void BuiltInSqlFunctionsInASelectListAreCallsOfTheCatalogFunctions()
        {
            // The select list calls each function in the list below. Several are called with two
            // argument counts, and a bare column named round comes at the end.
            TSql.SqlDriverTestSupport support = Resolve(
                "CREATE OR REPLACE PROCEDURE berth_stats(p_quay IN VARCHAR2) IS\n  v_no NUMBER;\n  v_txt VARCHAR2(40);\nBEGIN\n" +
                "  SELECT MIN(berth_no), MAX(berth_no), AVG(depth), ABS(MOD(berth_no, 2)), ROUND(depth), ROUND(depth, 1), TRUNC(depth),\n" +
                "         TRUNC(depth, 1), LENGTH(name), INSTR(name, 'A'), TO_NUMBER(code), UPPER(TRIM(name)), LOWER(REPLACE(name, '-', ' ')),\n" +
                "         SUBSTR(name, 2), SUBSTR(name, 1, 3), TO_CHAR(opened), TO_CHAR(TO_DATE(code, 'YYYYMMDD'), 'YYYY'),\n" +
                "         COALESCE(alias, name, '?'), NVL2(alias, 'Y', 'N'), round\n" +
                "    INTO v_no, v_no, v_no, v_no, v_no, v_no, v_no, v_no, v_no, v_no, v_no, v_txt, v_txt, v_txt, v_txt, v_txt, v_txt, v_txt, v_txt, v_no\n" +
                "    FROM berth WHERE quay = p_quay;\nEND;\n/\n", out Dictionary<string, VEPLSQLSystemType> plsqlTypes);

            List<string> columns = support.Items.Where(i => i.Type == VEItemType.Column).Select(i => i.Name.ToUpperInvariant()).OrderBy(c => c, StringComparer.Ordinal).ToList();
            // The exact sorted list of columns includes QUAY from the WHERE clause and the bare
            // ROUND, and no function name.
            Assert.Equal(new[] { "ALIAS", "BERTH_NO", "CODE", "DEPTH", "NAME", "OPENED", "QUAY", "ROUND" }, columns);
            // In the loop after this one, SUBSTR (2 and 3 arguments), ROUND (1 and 2), TRUNC (1
            // and 2) and TO_CHAR (1 and 2) each expect 2 links, one per call. The bare round adds
            // none.
            foreach (string function in new[] { "MIN", "MAX", "AVG", "ABS", "MOD", "ROUND", "TRUNC", "LENGTH", "INSTR", "TO_NUMBER", "UPPER", "TRIM",
                "LOWER", "REPLACE", "SUBSTR", "TO_CHAR", "TO_DATE", "COALESCE", "NVL2" })
            {
                // Each function must be a system attribute of the "system_functions" entry in the
                // catalog that Resolve loaded.
                Assert.True(plsqlTypes["system_functions"].SystemAttributes.TryGetValue(function, out VEPLSQLSystemType builtIn), function);
                // One of the built-in function's links must come from the statement item whose
                // ParserId ends in "|BERTH_STATS|Select#1".
                Assert.Contains(builtIn.Links, l => l.Source.ParserId.EndsWith("|BERTH_STATS|Select#1", StringComparison.Ordinal));
            }
            // each argument count of SUBSTR, ROUND, TRUNC and TO_CHAR is a call of its one function (the bare round is not)
            foreach (string function in new[] { "SUBSTR", "ROUND", "TRUNC", "TO_CHAR" })
                Assert.Equal(2, plsqlTypes["system_functions"].SystemAttributes[function].Links.Count);
        }

        // A select item that starts and ends with a bracket without being wrapped whole, like two
        // bracketed operands joined by an operator, names the view column after the whole item.
        [Fact]
        public void AViewColumnOfBracketedOperandsIsNamedAfterTheWholeItem()
        {
            // (a) + (b) starts with "(" and ends with ")" but is not wrapped whole, so the column
            // keeps the full text. ((c)) is wrapped whole, and its brackets come off to give C.
            List<string> items = Analyse("CREATE OR REPLACE VIEW v_sum AS SELECT (a) + (b), ((c)) FROM t_src;\n/\n", out Provider provider);

            Assert.Empty(provider.Warnings);
            Assert.Contains("PL_Column (A) + (B)", items);
            Assert.Contains("PL_Column C", items);
            // No column is named after the last operand alone.
            Assert.DoesNotContain("PL_Column B", items);
        }

        // AT TIME ZONE and AT LOCAL after a function call belong to its expression: each query parses and reads its table.
        [Fact]
        public void AtTimeZoneAndAtLocalAfterAFunctionCallParse()
        {
            List<string> items = Analyse(
                "CREATE OR REPLACE PROCEDURE show_times(p_zone IN VARCHAR2) IS\n  v_ts TIMESTAMP;\nBEGIN\n" +
                "  SELECT NVL(created, SYSTIMESTAMP) AT TIME ZONE p_zone INTO v_ts FROM events WHERE id = 1;\n" +
                "  SELECT NVL(created, SYSTIMESTAMP) AT LOCAL INTO v_ts FROM events WHERE id = 2;\nEND;\n/\n", out Provider provider);

            Assert.Empty(provider.Warnings);
            // Each of the two SELECTs gives one reference to EVENTS, so exactly two are expected.
            Assert.Equal(2, items.Count(i => i == "link PL_TableOrView_Reference SELECT -> EVENTS"));
        }

        // A SHARING clause followed by AUTHID is read as that clause: the object type and its attributes are kept.
        [Fact]
        public void ASharingClauseBeforeAuthidKeepsTheObjectType()
        {
            List<string> items = Analyse(
                "CREATE OR REPLACE TYPE point_t SHARING = METADATA AUTHID DEFINER AS OBJECT (x NUMBER, y NUMBER);\n/\n", out Provider provider);

            Assert.Empty(provider.Warnings);
            // The object type and its attribute Y, kept as a PL_Column, show that SHARING =
            // METADATA was read before AUTHID DEFINER.
            Assert.Contains("PlSqlType POINT_T", items);
            Assert.Contains("PL_Column Y", items);
        }

        // The column a RETURNING clause reads is a column of the table the INSERT fills.
        [Fact]
        public void AReturningClauseReadsAColumnOfTheInsertedTable()
        {
            TSql.SqlDriverTestSupport support = Resolve(
                "CREATE OR REPLACE PROCEDURE log_visit(p_guest IN NUMBER) IS\n  v_id NUMBER;\nBEGIN\n" +
                "  INSERT INTO visit_log (guest_id, note) VALUES (p_guest, 'in') RETURNING visit_id INTO v_id;\nEND;\n/\n");

            VEDBItem visitId = support.Items.Single(i => string.Equals(i.Name, "VISIT_ID", StringComparison.OrdinalIgnoreCase));
            Assert.Equal(VEItemType.Column, visitId.Type);
            Assert.EndsWith("|VISIT_LOG|VISIT_ID", visitId.ParserId, StringComparison.Ordinal);
            // The column read by RETURNING is reached through a link whose location type is
            // SQL_Returning.
            Assert.Contains(support.Links, l => l.LinkLocationType == VELinkLocationType.SQL_Returning && l.DestinationItemId == visitId.HierarchyId);
        }

        // DEALLOCATE UNUSED KEEP and a size is parsed, and the statement after it is analysed.
        [Fact]
        public void ADeallocateUnusedKeepSizeParsesAndTheNextStatementIsKept()
        {
            // The clause keeps 64K, a size with a K suffix, then the DELETE follows on the next
            // line.
            List<string> items = Analyse("ALTER TABLE invoices DEALLOCATE UNUSED KEEP 64K;\nDELETE FROM invoice_tmp;\n", out Provider provider);

            Assert.Empty(provider.Warnings);
            Assert.Contains("link PL_TableOrView_Reference DELETE -> INVOICE_TMP", items);
        }

        // A function of a package body that lacks its RETURN clause is reported, and the links the package
        // made before it (the type of a package variable) are still recorded from the package.
        [Fact]
        public void AFunctionWithoutItsReturnClauseKeepsThePackagesEarlierLinks()
        {
            TSql.SqlDriverTestSupport support = Resolve(
                "CREATE OR REPLACE PACKAGE BODY fare_pkg AS\n  g_base NUMBER := 10;\n" +
                "  FUNCTION fare IS BEGIN RETURN g_base; END fare;\nEND fare_pkg;\n/\n");

            Assert.Contains(support.Log, l => l.StartsWith("Parser Error", StringComparison.Ordinal));
            VEDBItem package = support.Items.Single(i => string.Equals(i.Name, "FARE_PKG", StringComparison.OrdinalIgnoreCase));
            // The package variable g_base declared as NUMBER gives a PL_Type_Reference named
            // NUMBER from the package item. It is recorded even though fare has no RETURN clause.
            Assert.Contains(support.Links, l => l.TypeOfLink == VELinkType.PL_Type_Reference && l.Name == "NUMBER" && l.SourceItemId == package.HierarchyId);
        }

        // A call that two overloads accept is not given to the first-declared one because that one
        // has a defaulted second parameter: fmt('x') is no call of fmt(NUMBER, NUMBER DEFAULT 0).
        [Fact]
        public void ACallIsNotGivenToAnOverloadByItsPlaceInThePackage()
        {
            // Both overloads accept a single argument, and fmt('x') passes a character literal.
            TSql.SqlDriverTestSupport support = Resolve(
                "CREATE OR REPLACE PACKAGE BODY fmt_pkg AS\n" +
                "  FUNCTION fmt(p NUMBER, q NUMBER DEFAULT 0) RETURN VARCHAR2 IS BEGIN RETURN 'n'; END fmt;\n" +
                "  FUNCTION fmt(p VARCHAR2) RETURN VARCHAR2 IS BEGIN RETURN 'v'; END fmt;\n" +
                "  PROCEDURE use_it IS v VARCHAR2(10); BEGIN v := fmt('x'); END use_it;\n" +
                "END fmt_pkg;\n/\n");

            VEDBItem useIt = support.Items.Single(i => string.Equals(i.Name, "USE_IT", StringComparison.OrdinalIgnoreCase));
            VEDBItem numberFmt = support.Items.Single(i => i.Type == VEItemType.PL_Function && i.LineNumber == 2);
            // This only rules out a link from use_it, or from its statements, to the NUMBER
            // overload. No link to the VARCHAR2 overload is required.
            Assert.DoesNotContain(support.Links, l => l.SourceItemId.StartsWith(useIt.HierarchyId, StringComparison.Ordinal) && l.DestinationItemId == numberFmt.HierarchyId);
        }

        // A LOB storage clause with its partition list, an ADD OVERFLOW and an ALTER VIEW each parse, and
        // the statement after them is analysed.
        [Theory]
        [InlineData("ALTER TABLE orders ADD (doc CLOB) LOB (doc) STORE AS (TABLESPACE users) (PARTITION p1 LOB (doc) STORE AS (TABLESPACE users2));\n")]
        [InlineData("ALTER TABLE orders ADD OVERFLOW TABLESPACE users;\n")]
        [InlineData("ALTER VIEW v_orders COMPILE;\n")]
        public void AnAlterStatementParsesAndTheNextStatementIsKept(string alter)
        {
            // Each ALTER form is followed by a DELETE on the next line.
            List<string> items = Analyse(alter + "DELETE FROM order_tmp;\n", out Provider provider);

            Assert.Empty(provider.Warnings);
            // The DELETE's reference shows that the parse continued past the ALTER.
            Assert.Contains("link PL_TableOrView_Reference DELETE -> ORDER_TMP", items);
        }

        // A managed standby recovery is read as such, not skipped as a general recovery that fails.
        [Fact]
        public void AManagedStandbyRecoveryIsAnalysed()
        {
            TSql.SqlDriverTestSupport support = Resolve("ALTER DATABASE RECOVER MANAGED STANDBY DATABASE CANCEL;\n");

            // The check is only that no "Statement not analysed" message appears in the log.
            Assert.DoesNotContain(support.Log, l => l.Contains("Statement not analysed", StringComparison.Ordinal));
        }
    }
}
