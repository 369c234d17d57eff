/*
 * Runs small SQL Server, Oracle PL/SQL and PowerBuilder sources through the full analysis pipeline
 * with chosen code rules switched on, then checks the code-rule links that the analysis records.
 * Each Analyse helper does the same steps. It creates a fresh AnalysisSupport and builds a minimal
 * item tree with its built-in type catalogs. It then fills an AnalyzeSetup with
 * EnableCodeRulesAnalysis set and a rule root made from the given ids, and hands one source
 * location to ParserManagerV2.Parser.Analyze. The support object comes back holding the recorded
 * items and links, and Findings narrows those links to one rule. Each fact asserts on the count,
 * line, offset or endpoints of those findings, often pairing a source that breaks the rule with
 * one that keeps it.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Common.PowerBuilder;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using Talmerex.VisualExpert.VERuleEngine;
using Xunit;

namespace Talmerex.VisualExpert.CodeRules.Tests
{
    /// <summary>
    /// On a parsed source: with code rules switched on for the analysis, the language's
    /// parser records its rule tree, the language processor runs the selected rules over it after
    /// the links are resolved, and each finding is recorded as a code-rule link from the
    /// enclosing item to the rule's node, at the place in the source that breaks the rule.
    /// </summary>
    public class ParsedSourceRuleTests
    {
        /// <summary>
        /// Gives each analysis its own new folder under the system temp path, named by a GUID in
        /// "N" format (32 hex digits, no dashes), so two analyses do not share common data; the
        /// folder is created here and not removed.
        /// </summary>
        private static string DataDirectory()
        {
            string directory = Path.Combine(Path.GetTempPath(), "coderules-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            return directory;
        }

        /// <summary>
        /// Analyses <paramref name="script"/> as one SQL Server source the way the engine does
        /// (ParserManagerV2.Parser, then CommonParser with SqlServerParserV2), with
        /// <paramref name="ruleIds"/> as the analysis's code rules.
        /// </summary>
        private static AnalysisSupport AnalyseTSql(string script, params string[] ruleIds)
        {
            // One support object per call. It is passed as the last two AnalyzeSetup arguments and
            // returned, so the caller can read the items and links the analysis recorded into it.
            var support = new AnalysisSupport();
            // The id 1 given here is the SourceCodeExtractedId that the LIKE test expects on its
            // finding.
            VESourceCodeParserLocation location = support.AddSource(VELanguage.SqlServer, 1, script);
            VEParserItemBase root = VESqlServerItem.CreateApplicationItem("app");
            // Hierarchy ids are slash-delimited paths. The root is "/", the server node is "/0/"
            // and its virtual items are "/0/0/". The two catalogs take "/1/" and "/2/" and the DLL
            // node takes "/3/", so the top-level slots stay distinct.
            root.HierarchyId = "/";
            var servers = new VESqlServerItem { Name = "SqlServers", ParserId = "SqlServers_1", Type = VEItemType.SqlServerRootNode, HierarchyId = "/0/" };
            var virtualItems = new VESqlServerItem { Name = "Sql Server Virtual Items", ParserId = "SqlServers_1|VirtualItems", Type = VEItemType.None, HierarchyId = "/0/0/" };
            // Children dictionaries are keyed by ParserId, so each child's ParserId must be unique
            // within its parent.
            servers.Children.Add(virtualItems.ParserId, virtualItems);
            root.Children.Add(servers.ParserId, servers);

            // the built-in type catalogs the engine loads (T-SQL 10.0, generic SQL 1.0)
            var manager = new VEParserManagerV2(support);
            var tsqlRoot = new VETSQLSystemType { Type = VEItemType.TS_SQL_SystemObject, Name = "TSQL System Objects", SourceCodeExtractedId = -1, ParserId = "TSQL_BUILTIN_TYPE", HierarchyId = "/1/" };
            // The catalog comes back untyped and is cast to the language's dictionary. A different
            // runtime type throws InvalidCastException, and a missing "tsqlobject" key throws
            // KeyNotFoundException on the next line.
            var tsqlTypes = (Dictionary<string, VETSQLSystemType>)manager.GetRootBuiltInType(VELanguage.SqlServer, new Version(10, 0));
            tsqlRoot.Children.Add(tsqlTypes["tsqlobject"].ParserId, tsqlTypes["tsqlobject"]);
            // The catalog's top object is hung under the T-SQL root and then given hierarchy ids
            // derived from "/1/" at index 0, so its subtree sits beneath that root.
            tsqlTypes["tsqlobject"].GenerateHierarchyId(tsqlRoot.HierarchyId, 0);
            var gsqlRoot = new VEGSQLSystemType { Type = VEItemType.GenericSQLSystemObject, Name = "Generic SQL System Objects", SourceCodeExtractedId = -1, ParserId = "GSQL_BUILTIN_TYPE", HierarchyId = "/2/" };
            var gsqlTypes = (Dictionary<string, VEGSQLSystemType>)manager.GetRootBuiltInType(VELanguage.GenericSQL, new Version(1, 0));
            gsqlRoot.Children.Add(gsqlTypes["GSQLobject"].ParserId, gsqlTypes["GSQLobject"]);
            // Same steps for the generic SQL catalog under "/2/"; it reaches the analysis through
            // CommonInfo rather than the SQL Server setup.
            gsqlTypes["GSQLobject"].GenerateHierarchyId(gsqlRoot.HierarchyId, 0);

            // Binds the server, database and schema names to the node tree and catalog built
            // above, so parsed objects hang under these servers and resolve against these system
            // types.
            var sqlServer = new SqlServerSetup
            {
                Server = "srv",
                Database = "db",
                Scheme = "dbo",
                ServerRootNode = servers,
                VirtualRootNode = virtualItems,
                SystemTypesRootNode = tsqlRoot,
                SystemTypes = tsqlTypes,
            };
            // Only SQL Server is listed as a language. Judging by the typed arguments in the other
            // helpers, the null slots are the C#, PowerBuilder and Oracle setups. Tasks run with
            // TaskManagers.Sequential.
            var setup = new AnalyzeSetup(root, new List<VELanguage> { VELanguage.SqlServer }, TaskManagers.Sequential,
                null, sqlServer, null, null, new CommonSetup { AnalysisCommonDataDirectory = DataDirectory() }, support, support);
            setup.DLLRootNode = new VESqlServerItem { Name = "DLL", ParserId = "DLL", Type = VEItemType.None, HierarchyId = "/3/" };
            setup.CommonInfo.GenericSQLSystemTypesRootNode = gsqlRoot;
            setup.CommonInfo.GenericSQLSystemTypes = gsqlTypes;
            // Both settings must be in place before Analyze. The flag switches rule checking on,
            // and CodeRuleRoot builds the rule nodes from the ids; those nodes are the
            // destinations of the finding links.
            setup.EnableCodeRulesAnalysis = true;
            setup.CodeRuleRootNode = AnalysisSupport.CodeRuleRoot(ruleIds);
            // The tests read support as soon as this call returns, so all items and links must be
            // in it by then.
            new ParserManagerV2.Parser(support).Analyze(new List<VESourceCodeParserLocation> { location }, setup);
            return support;
        }

        /// <summary>
        /// Analyses <paramref name="source"/> as one Oracle source the way the engine does
        /// (ParserManagerV2.Parser, then CommonParser with PlSqlParser and the PL/SQL resolver),
        /// with the server nodes and built-in PL/SQL types the engine sets up and
        /// <paramref name="ruleIds"/> as the analysis's code rules.
        /// </summary>
        private static AnalysisSupport AnalysePlSql(string source, params string[] ruleIds)
        {
            var support = new AnalysisSupport();
            VESourceCodeParserLocation location = support.AddSource(VELanguage.Pl_Sql, 1, source);
            VEParserItemBase root = VESqlServerItem.CreateApplicationItem("app");
            root.HierarchyId = "/";
            // Unlike the T-SQL tree, the server node here has two children: virtual items at
            // "/0/0/" and SQL files at "/0/1/".
            var servers = new VESqlServerItem { Name = "Servers", ParserId = "Servers_1", Type = VEItemType.DatabaseServerRootNode, HierarchyId = "/0/" };
            var virtualItems = new VESqlServerItem { Name = "Server Virtual Items", ParserId = "Servers_1|VirtualItems", Type = VEItemType.None, HierarchyId = "/0/0/" };
            var files = new VESqlServerItem { Name = "Sql Server Files", ParserId = "Servers_1|SQLFiles", Type = VEItemType.None, HierarchyId = "/0/1/" };
            servers.Children.Add(virtualItems.ParserId, virtualItems);
            servers.Children.Add(files.ParserId, files);
            root.Children.Add(servers.ParserId, servers);

            var manager = new VEParserManagerV2(support);
            var plsqlRoot = new VEPLSQLSystemType { Type = VEItemType.PL_SQL_SystemObject, Name = "Oracle System Objects", SourceCodeExtractedId = -1, ParserId = "PLSQL_BUILTIN_TYPE", HierarchyId = "/1/" };
            // The PL/SQL catalog is loaded for version 11.2, and its top object is keyed
            // "oracleobject"; the same cast and key rules as in the T-SQL helper apply.
            var plsqlTypes = (Dictionary<string, VEPLSQLSystemType>)manager.GetRootBuiltInType(VELanguage.Pl_Sql, new Version(11, 2));
            plsqlRoot.Children.Add(plsqlTypes["oracleobject"].ParserId, plsqlTypes["oracleobject"]);
            plsqlTypes["oracleobject"].GenerateHierarchyId(plsqlRoot.HierarchyId, 0);
            var gsqlRoot = new VEGSQLSystemType { Type = VEItemType.GenericSQLSystemObject, Name = "Generic SQL System Objects", SourceCodeExtractedId = -1, ParserId = "GSQL_BUILTIN_TYPE", HierarchyId = "/2/" };
            var gsqlTypes = (Dictionary<string, VEGSQLSystemType>)manager.GetRootBuiltInType(VELanguage.GenericSQL, new Version(1, 0));
            gsqlRoot.Children.Add(gsqlTypes["GSQLobject"].ParserId, gsqlTypes["GSQLobject"]);
            gsqlTypes["GSQLobject"].GenerateHierarchyId(gsqlRoot.HierarchyId, 0);

            // Placeholder server, database and schema names are used because the source is not
            // tied to a live server. FileSqlRoot gives parsed files a node to hang under.
            var oracle = new OracleSetup
            {
                Server = "<No Server>", Database = "<No Database>", Scheme = "<No Schema>",
                ServerRootNode = servers, VirtualRootNode = virtualItems, FileSqlRoot = files,
                SystemTypesRootNode = plsqlRoot, SystemTypes = plsqlTypes,
            };
            // A SqlServerSetup that shares the same server, virtual and file nodes is passed
            // beside the Oracle setup, so both point at one node tree.
            var sqlServer = new SqlServerSetup { ServerRootNode = servers, VirtualRootNode = virtualItems, FileSqlRoot = files };
            // Here every language setup is non-null, although only Pl_Sql is listed as an analysed
            // language.
            var setup = new AnalyzeSetup(root, new List<VELanguage> { VELanguage.Pl_Sql }, TaskManagers.Sequential,
                new CSharpSetup(), sqlServer, new PowerBuilderSetup(), oracle, new CommonSetup { AnalysisCommonDataDirectory = DataDirectory() }, support, support);
            setup.DLLRootNode = new VESqlServerItem { Name = "DLL", ParserId = "DLL", Type = VEItemType.None, HierarchyId = "/3/" };
            setup.CommonInfo.GenericSQLSystemTypesRootNode = gsqlRoot;
            setup.CommonInfo.GenericSQLSystemTypes = gsqlTypes;
            setup.EnableCodeRulesAnalysis = true;
            setup.CodeRuleRootNode = AnalysisSupport.CodeRuleRoot(ruleIds);
            new ParserManagerV2.Parser(support).Analyze(new List<VESourceCodeParserLocation> { location }, setup);
            return support;
        }

        /// <summary>
        /// Analyses one exported PowerBuilder object of a library the way the engine's Step_2 runs
        /// it (ParserManagerV2.Parser, then CommonParser with PowerBuilderParser and the PB
        /// resolver, which runs the rules component by component), with the PB 11.5 catalog and
        /// <paramref name="ruleIds"/> as the analysis's code rules.
        /// </summary>
        private static AnalysisSupport AnalysePowerBuilder(string name, PBTypeReader type, string text, params string[] ruleIds)
        {
            var support = new AnalysisSupport();
            // Two separate trees are built. The first runs root, application, then the virtual
            // items node and library "lib". The second runs servers, then server virtual items and
            // SQL files. The server tree is not added under root; it is reached only through the
            // sql and oracle setups.
            var root = new VEPowerBuilderObjectItem { Name = "Root", ParserId = "ROOT", HierarchyId = "/", Type = VEItemType.RootFile };
            var app = new VEPowerBuilderObjectItem { Name = "app", ParserId = "APP", HierarchyId = "/1/", Type = VEItemType.Application };
            var virtualNode = new VEPowerBuilderObjectItem { Name = "Virtual Items", ParserId = "APP|VirtualItems", HierarchyId = "/1/0/", Type = VEItemType.None };
            var servers = new VESqlServerItem { Name = "Servers", ParserId = "Servers_1", HierarchyId = "/2/", Type = VEItemType.DatabaseServerRootNode };
            var serverVirtual = new VESqlServerItem { Name = "Server Virtual Items", ParserId = "Servers_1|VirtualItems", HierarchyId = "/2/0/", Type = VEItemType.None };
            var sqlFiles = new VESqlServerItem { Name = "Sql Server Files", ParserId = "Servers_1|SQLFiles", HierarchyId = "/2/1/", Type = VEItemType.None };
            var pbl = new VEPowerBuilderObjectItem { Name = "lib", ParserId = "APP|lib", HierarchyId = "/1/1/", Type = VEItemType.PBRootPBL };
            root.Children.Add(app.ParserId, app);
            app.Children.Add(virtualNode.ParserId, virtualNode);
            app.Children.Add(pbl.ParserId, pbl);
            servers.Children.Add(serverVirtual.ParserId, serverVirtual);
            servers.Children.Add(sqlFiles.ParserId, sqlFiles);

            // The PowerBuilder 11.5 catalog is used directly as SystemTypes; the system-types root
            // node below is a fresh empty item at "/3/".
            var systemTypes = (Dictionary<string, VEPowerBuilderSystemType>)new VEParserManagerV2(support).GetRootBuiltInType(VELanguage.PowerBuilder, new Version(11, 5));
            // Applications lists the app's ParserId, "APP", which ties the analysed library to
            // this application.
            var pb = new PowerBuilderSetup
            {
                SystemTypes = systemTypes,
                ApplicationRootBase = app,
                VirtualItemRootNode = virtualNode,
                SystemTypesRootNode = new VEPowerBuilderObjectItem { Name = "PowerBuilder System Objects", ParserId = "PBL_BUILTIN_TYPE", HierarchyId = "/3/", Type = VEItemType.PBSystemType },
                Applications = new List<string> { app.ParserId },
            };
            // The SQL and Oracle setups get empty application lists and placeholder names; they
            // share the server-side nodes.
            var sql = new SqlServerSetup { Server = "<No Server>", Database = "<No Database>", Scheme = "<No Schema>", ServerRootNode = servers, VirtualRootNode = serverVirtual, FileSqlRoot = sqlFiles, Applications = new List<string>() };
            var oracle = new OracleSetup { Server = "<No Server>", Database = "<No Database>", Scheme = "<No Schema>", ServerRootNode = servers, VirtualRootNode = serverVirtual, FileSqlRoot = sqlFiles, Applications = new List<string>() };
            // AppId is 1 here, whereas the SQL helpers leave it unset.
            var common = new CommonSetup { AnalysisCommonDataDirectory = DataDirectory(), AppId = 1 };
            var setup = new AnalyzeSetup(root, new List<VELanguage> { VELanguage.PowerBuilder }, TaskManagers.Sequential,
                new CSharpSetup(), sql, pb, oracle, common, support, support);
            setup.DLLRootNode = new VEPowerBuilderObjectItem { Name = "DLL Items", ParserId = "DLLItems", HierarchyId = "/4/", Type = VEItemType.RootDll };
            // An empty exception list is supplied for ExceptionInfo.
            setup.ExceptionInfo = new ExceptionSetup { Exceptions = new List<VEException>() };
            setup.EnableCodeRulesAnalysis = true;
            setup.CodeRuleRootNode = AnalysisSupport.CodeRuleRoot(ruleIds);

            VESourceCodeParserLocation location = support.AddSource(VELanguage.PowerBuilder, 1, text);
            // The location that is analysed is built by hand for source id 1. It carries the
            // PowerBuilderScript parser type, plus the component name, its PB object type and
            // library "lib" as attributes. Its root file node is the library item, so the object
            // is placed under "/1/1/".
            location = new VESourceCodeParserLocation(VELanguage.PowerBuilder, 1, VEParserType.PowerBuilderScript, new Dictionary<VEAttributeType, object>
            {
                { VEAttributeType.PB_ComponentName, name },
                { VEAttributeType.PB_Type, type },
                { VEAttributeType.PowerBuilderLibraryName, "lib" },
            }) { RootFileNodeBase = pbl };
            new ParserManagerV2.Parser(support).Analyze(new List<VESourceCodeParserLocation> { location }, setup);
            return support;
        }

        /// <summary>
        /// Keeps the CodeRule links whose Name ends, by ordinal comparison, with "-" plus the rule
        /// id; for example, a name ending "-VETSQLRULE32" counts for "VETSQLRULE32". This lets one
        /// analysis with several rules be split per rule, as the IF-statement test does. The result
        /// is a new list in link order.
        /// </summary>
        private static List<VEDBLink> Findings(AnalysisSupport support, string ruleId)
        {
            return support.Links.Where(l => l.TypeOfLink == VELinkType.CodeRule && l.Name.EndsWith("-" + ruleId, StringComparison.Ordinal)).ToList();
        }

        [Fact]
        public void TSqlLikeStartingWithAWildcardIsFoundInTheParsedProcedure()
        {
            // The two sources differ only in where the wildcard sits: a leading "%" breaks the
            // rule, a trailing one keeps it.
            const string bad =
                "CREATE PROCEDURE dbo.p_find AS\n" +
                "BEGIN\n" +
                "  SELECT name FROM dbo.Person WHERE name LIKE '%son'\n" +
                "END\n" +
                "GO\n";
            const string clean =
                "CREATE PROCEDURE dbo.p_find AS\n" +
                "BEGIN\n" +
                "  SELECT name FROM dbo.Person WHERE name LIKE 'son%'\n" +
                "END\n" +
                "GO\n";

            AnalysisSupport support = AnalyseTSql(bad, "VETSQLRULE32");

            VEDBLink finding = Assert.Single(Findings(support, "VETSQLRULE32"));
            // StartIndex is a character offset into the whole script. It points at the quote that
            // opens the literal, not at LIKE or the column.
            Assert.Equal(bad.IndexOf("'%son'", StringComparison.Ordinal), finding.StartIndex);
            // Lines count from 1: CREATE is 1, BEGIN is 2 and the SELECT holding the literal is 3.
            Assert.Equal(3, finding.LineNumber);
            Assert.Equal(1, finding.SourceCodeExtractedId);
            Assert.Equal("/9/0/", finding.DestinationItemId);  // the rule's node
            // from the innermost item enclosing it: the SELECT statement item of p_find
            VEDBItem container = support.Items.Single(i => i.HierarchyId == finding.SourceItemId);
            // The source item's hierarchy id begins with p_find's, so it lies under the procedure.
            // Its name differs, so it is not the procedure itself but an inner item.
            Assert.StartsWith(support.Items.First(i => i.Name == "p_find").HierarchyId, container.HierarchyId, StringComparison.Ordinal);
            Assert.NotEqual("p_find", container.Name);

            Assert.Empty(Findings(AnalyseTSql(clean, "VETSQLRULE32"), "VETSQLRULE32"));
        }
    
        [Fact]
        public void TSqlNamesWithoutTheirKindsPrefixAreFoundInTheParsedScript()
        {
            // Lines run as follows. p_orders is 1–5 and usp_customers is 6–10. The table is 11,
            // idx_person_name is 13, IX_person_id is 15 and IX_person_key is 17; each GO takes a
            // line of its own.
            const string script =
                "CREATE PROCEDURE dbo.p_orders AS\nBEGIN\n  SELECT 1\nEND\nGO\n" +
                "CREATE PROCEDURE dbo.usp_customers AS\nBEGIN\n  SELECT 1\nEND\nGO\n" +
                "CREATE TABLE dbo.Person (id INT NOT NULL, name VARCHAR(50))\nGO\n" +
                "CREATE INDEX idx_person_name ON dbo.Person (name)\nGO\n" +
                "CREATE NONCLUSTERED INDEX IX_person_id ON dbo.Person (id)\nGO\n" +
                "CREATE UNIQUE INDEX IX_person_key ON dbo.Person (id, name)\nGO\n";

            AnalysisSupport support = AnalyseTSql(script, "VETSQLRULE86");

            // the procedure without "usp", the plain index without "IX_" and the unique
            // nonclustered index without "AK_" (the combined kind read from the index attributes)
            List<int> found = Findings(support, "VETSQLRULE86").Select(f => f.LineNumber).OrderBy(l => l).ToList();
            Assert.Equal(new List<int> { 1, 13, 17 }, found);
        }

        [Fact]
        public void PlSqlReturnInAProcedureIsFoundInTheParsedSource()
        {
            const string bad =
                "CREATE OR REPLACE PROCEDURE p_stop(p_id IN NUMBER) IS\n" +
                "BEGIN\n" +
                "  DELETE FROM tmp_emp WHERE empno = p_id;\n" +
                "  RETURN;\n" +
                "END;\n/\n";
            const string clean =
                "CREATE OR REPLACE PROCEDURE p_stop(p_id IN NUMBER) IS\n" +
                "BEGIN\n" +
                "  DELETE FROM tmp_emp WHERE empno = p_id;\n" +
                "END;\n/\n";

            AnalysisSupport support = AnalysePlSql(bad, "VEPLSQLRULE131");

            VEDBLink finding = Assert.Single(Findings(support, "VEPLSQLRULE131"));
            Assert.Equal(bad.IndexOf("RETURN", StringComparison.Ordinal), finding.StartIndex);
            Assert.Equal(4, finding.LineNumber);
            Assert.Equal("/9/0/", finding.DestinationItemId);

            Assert.Empty(Findings(AnalysePlSql(clean, "VEPLSQLRULE131"), "VEPLSQLRULE131"));

            // a RETURN nested in an IF of the body is found as well
            const string nested =
                "CREATE OR REPLACE PROCEDURE p_guard(p_id IN NUMBER) IS\n" +
                "BEGIN\n" +
                "  IF p_id IS NULL THEN\n" +
                "    RETURN;\n" +
                "  END IF;\n" +
                "  DELETE FROM tmp_emp WHERE empno = p_id;\n" +
                "END;\n/\n";
            Assert.Equal(4, Assert.Single(Findings(AnalysePlSql(nested, "VEPLSQLRULE131"), "VEPLSQLRULE131")).LineNumber);
        }
    
        [Fact]
        public void PlSqlNestedLoopIsFoundWhenTheLoopBodyEndsWithALabel()
        {
            // the label closing the outer loop's body has no statement after it
            const string source =
                "CREATE OR REPLACE PROCEDURE p_loops IS\n" +
                "BEGIN\n" +
                "  FOR i IN 1..3 LOOP\n" +
                "    FOR j IN 1..3 LOOP\n" +
                "      NULL;\n" +
                "    END LOOP;\n" +
                "    <<done>>\n" +
                "  END LOOP;\n" +
                "END;\n/\n";

            VEDBLink finding = Assert.Single(Findings(AnalysePlSql(source, "VEPLSQLRULE157"), "VEPLSQLRULE157"));
            Assert.Equal(4, finding.LineNumber);
        }

        [Fact]
        public void PlSqlExistsInASubqueryIsFoundOnlyInTheSubquerysWhereClause()
        {
            const string source =
                "CREATE OR REPLACE PROCEDURE p_count(n OUT NUMBER) IS\n" +
                "BEGIN\n" +
                "  SELECT COUNT(*) INTO n FROM customers c\n" +
                "  WHERE c.id IN (SELECT v.id FROM vendor v\n" +
                "                 WHERE EXISTS (SELECT 1 FROM orders o WHERE o.vid = v.id));\n" +
                "END;\n/\n";

            VEDBLink finding = Assert.Single(Findings(AnalysePlSql(source, "VEPLSQLRULE102"), "VEPLSQLRULE102"));
            Assert.Equal(5, finding.LineNumber);
        }

        [Fact]
        public void PlSqlRuleParametersSetFromProtobufDriveTheCheck()
        {
            // as the engine applies a rule's stored configuration (VEAPIProjectInstance.LoadCodeRulesConfigurations)
            VERule rule = VECodeRulesLoader.Instance.Rules["VEPLSQLRULE119"];
            // The parameters travel as a protobuf-serialised object, as stored configuration does.
            // The next line checks that they come back as a typed VEPLSQLRule119Parameters with
            // the same pattern.
            rule.SetParameters(new VEPLSQLRule119Parameters { RegexPattern = "^t_", IsIgnoreCase = true }.ProtobufSerialize<object>());
            Assert.Equal("^t_", ((VEPLSQLRule119Parameters)rule.Parameters).RegexPattern);
            const string bad = "CREATE OR REPLACE PACKAGE p_types AS\n  TYPE customers IS TABLE OF NUMBER;\nEND p_types;\n/\n";
            const string clean = "CREATE OR REPLACE PACKAGE p_types AS\n  TYPE t_customers IS TABLE OF NUMBER;\nEND p_types;\n/\n";

            VEDBLink finding = Assert.Single(Findings(AnalysePlSql(bad, "VEPLSQLRULE119"), "VEPLSQLRULE119"));
            Assert.Equal(2, finding.LineNumber);
            Assert.Empty(Findings(AnalysePlSql(clean, "VEPLSQLRULE119"), "VEPLSQLRULE119"));
        }

        [Fact]
        public void PlSqlLabelRedefinedInAnInnerBlockIsFoundButNotOnASiblingBlock()
        {
            const string nested =
                "CREATE OR REPLACE PROCEDURE p_lbl IS\n" +
                "BEGIN\n" +
                "  <<blk>>\n" +
                "  BEGIN\n" +
                "    <<blk>>\n" +
                "    BEGIN\n" +
                "      NULL;\n" +
                "    END;\n" +
                "  END;\n" +
                "END;\n/\n";
            const string siblings =
                "CREATE OR REPLACE PROCEDURE p_lbl IS\n" +
                "BEGIN\n" +
                "  <<blk>>\n" +
                "  BEGIN\n" +
                "    NULL;\n" +
                "  END;\n" +
                "  <<blk>>\n" +
                "  BEGIN\n" +
                "    NULL;\n" +
                "  END;\n" +
                "END;\n/\n";

            Assert.Equal(5, Assert.Single(Findings(AnalysePlSql(nested, "VEPLSQLRULE1"), "VEPLSQLRULE1")).LineNumber);
            Assert.Empty(Findings(AnalysePlSql(siblings, "VEPLSQLRULE1"), "VEPLSQLRULE1"));
        }

        private static string UserObject(string body)
        {
            return "$PBExportHeader$n_cst_calc.sru\n" +
                "forward\nglobal type n_cst_calc from nonvisualobject\nend type\nend forward\n\n" +
                "global type n_cst_calc from nonvisualobject\nend type\nglobal n_cst_calc n_cst_calc\n\n" +
                "forward prototypes\npublic function integer of_double (integer ai_value)\nend prototypes\n\n" +
                "public function integer of_double (integer ai_value);" + body + "end function\n";
        }

        [Fact]
        public void PowerBuilderCommentAtTheEndOfACodeLineIsFoundInTheParsedObject()
        {
            // In the bad body the comment follows code on the same line; in the clean one it
            // stands on a line of its own.
            string bad = UserObject("integer li_result\nli_result = ai_value * 2 // doubled\nreturn li_result\n");
            string clean = UserObject("integer li_result\n// doubled\nli_result = ai_value * 2\nreturn li_result\n");

            AnalysisSupport support = AnalysePowerBuilder("n_cst_calc", PBTypeReader.e_PbType_USEROBJECT, bad, "VEPBRULE70");

            // from the comment item the PB lexer records, to the rule's node
            VEDBLink finding = Assert.Single(Findings(support, "VEPBRULE70"));
            int at = bad.IndexOf("// doubled", StringComparison.Ordinal);
            Assert.Equal(at, finding.StartIndex);
            Assert.Equal(bad.Substring(0, at).Count(c => c == '\n') + 1, finding.LineNumber);
            Assert.Equal("/9/0/", finding.DestinationItemId);

            Assert.Empty(Findings(AnalysePowerBuilder("n_cst_calc", PBTypeReader.e_PbType_USEROBJECT, clean, "VEPBRULE70"), "VEPBRULE70"));
        }

        [Fact]
        public void PlSqlContradictoryConditionsAreFoundOnceAndOnlyWhenNoValueFits()
        {
            const string source =
                "CREATE OR REPLACE PROCEDURE p_limits(n OUT NUMBER) IS\n" +
                "BEGIN\n" +
                "  SELECT COUNT(*) INTO n FROM customers WHERE credit_limit = 1800 AND credit_limit = 1100;\n" +
                "  SELECT COUNT(*) INTO n FROM customers WHERE credit_limit < 2000 AND credit_limit = 1100;\n" +
                "  SELECT COUNT(*) INTO n FROM customers WHERE credit_limit > 1000 AND credit_limit > 500;\n" +
                "  SELECT COUNT(*) INTO n FROM customers WHERE region = 'N' AND credit_limit > 0.5 AND credit_limit < 99999.99;\n" +
                "  SELECT COUNT(*) INTO n FROM customers WHERE region = 'N' AND credit_limit > 2000 AND credit_limit < 500;\n" +
                "END;\n/\n";

            // only the first and the last WHERE clauses leave no value, each reported once
            Assert.Equal(new[] { 3, 7 }, Findings(AnalysePlSql(source, "VEPLSQLRULE52"), "VEPLSQLRULE52").Select(f => f.LineNumber));
        }

        [Fact]
        public void PlSqlCursorLoopLeftByExitWhenIsNotALoopOfOneIteration()
        {
            const string source =
                "CREATE OR REPLACE PROCEDURE p_list IS\n" +
                "  CURSOR c_emp IS SELECT id FROM emp;\n" +
                "  v_id NUMBER;\n" +
                "BEGIN\n" +
                "  OPEN c_emp;\n" +
                "  LOOP\n" +
                "    FETCH c_emp INTO v_id;\n" +
                "    EXIT WHEN c_emp%NOTFOUND;\n" +
                "    dbms_output.put_line(v_id);\n" +
                "  END LOOP;\n" +
                "  LOOP\n" +
                "    FETCH c_emp INTO v_id;\n" +
                "    EXIT;\n" +
                "  END LOOP;\n" +
                "  CLOSE c_emp;\n" +
                "END;\n/\n";

            // only the loop left by a bare EXIT runs at most once
            VEDBLink finding = Assert.Single(Findings(AnalysePlSql(source, "VEPLSQLRULE62"), "VEPLSQLRULE62"));
            Assert.Equal(11, finding.LineNumber);
        }

        [Fact]
        public void PlSqlAssignmentReadInANestedBlockIsNotADeadStore()
        {
            const string source =
                "CREATE OR REPLACE PROCEDURE p_total IS\n" +
                "  v_sum NUMBER;\n" +
                "BEGIN\n" +
                "  v_sum := 10;\n" +
                "  BEGIN\n" +
                "    INSERT INTO totals VALUES (v_sum);\n" +
                "  END;\n" +
                "  v_sum := 20;\n" +
                "END;\n/\n";

            // the first value is read in the inner block; only the second is never read
            VEDBLink finding = Assert.Single(Findings(AnalysePlSql(source, "VEPLSQLRULE91"), "VEPLSQLRULE91"));
            Assert.Equal(8, finding.LineNumber);
        }

        [Fact]
        public void PlSqlIfThenExitIsFoundOnlyOnTheLoopItLeaves()
        {
            const string source =
                "CREATE OR REPLACE PROCEDURE p_scan(p IN NUMBER) IS\n" +
                "BEGIN\n" +
                "  FOR i IN 1..3 LOOP\n" +
                "    FOR j IN 1..3 LOOP\n" +
                "      IF j > p THEN\n" +
                "        EXIT;\n" +
                "      END IF;\n" +
                "    END LOOP;\n" +
                "    IF i > p THEN\n" +
                "      FOR k IN 1..3 LOOP\n" +
                "        IF k > p THEN\n" +
                "          EXIT;\n" +
                "        END IF;\n" +
                "      END LOOP;\n" +
                "    END IF;\n" +
                "  END LOOP;\n" +
                "END;\n/\n";

            // the two inner loops, not the outer one, whose IF holds no EXIT of its own
            List<int> found = Findings(AnalysePlSql(source, "VEPLSQLRULE82"), "VEPLSQLRULE82").Select(f => f.LineNumber).OrderBy(l => l).ToList();
            Assert.Equal(new List<int> { 4, 10 }, found);
        }

        [Fact]
        public void TSqlContradictoryWhereConditionsAreFoundByTheirBounds()
        {
            const string script =
                "CREATE PROCEDURE dbo.p_prices AS\n" +
                "BEGIN\n" +
                "  SELECT id FROM dbo.Product WHERE price > 5 AND price < 5\n" +
                "  SELECT id FROM dbo.Product WHERE price >= 1 AND price <= 10 AND qty = 3\n" +
                "  SELECT id FROM dbo.Product WHERE price > 50 AND price = 200\n" +
                "END\n" +
                "GO\n";

            // equal strict bounds leave no value; a range on one column beside a test on another
            // is fine; an equality beside a bound is reported as the rule's own example says
            List<int> found = Findings(AnalyseTSql(script, "VETSQLRULE15"), "VETSQLRULE15").Select(f => f.LineNumber).OrderBy(l => l).ToList();
            Assert.Equal(new List<int> { 3, 5 }, found);
        }

        [Fact]
        public void TSqlIfStatementsSideBySideInABranchAreNeitherOneChainNorNested()
        {
            const string script =
                "CREATE PROCEDURE dbo.p_restock @qty INT AS\n" +
                "BEGIN\n" +
                "  IF @qty > 10\n" +
                "  BEGIN\n" +
                "    IF @qty > 50 PRINT 'large order'\n" +
                "    IF @qty > 50 SET @qty = 50\n" +
                "  END\n" +
                "  ELSE\n" +
                "  BEGIN\n" +
                "    IF @qty > 5 PRINT 'small order'\n" +
                "    IF @qty > 5 SET @qty = 5\n" +
                "  END\n" +
                "  IF @qty > 0\n" +
                "  BEGIN\n" +
                "    IF @qty < 100 PRINT 'in range'\n" +
                "  END\n" +
                "  ELSE IF @qty > 0\n" +
                "    PRINT 'never'\n" +
                "END\n" +
                "GO\n";

            // Three rules run in one analysis; Findings tells their links apart by the rule-id
            // suffix.
            AnalysisSupport support = AnalyseTSql(script, "VETSQLRULE18", "VETSQLRULE43", "VETSQLRULE61");

            // the same condition twice in one IF/ELSE IF chain, not in IF statements of a branch body
            Assert.Equal(new List<int> { 13, 17 }, Findings(support, "VETSQLRULE18").Select(f => f.LineNumber).OrderBy(l => l).ToList());
            // an IF whose body is one inner IF can be merged with it, not one whose body holds more
            Assert.Equal(13, Assert.Single(Findings(support, "VETSQLRULE43")).LineNumber);
            // IF statements side by side are one level deep, not one level each
            Assert.Empty(Findings(support, "VETSQLRULE61"));
        }

        [Fact]
        public void TSqlParenthesesAreRedundantOnlyWhenDoubledAroundTheWholeGroup()
        {
            const string script =
                "CREATE PROCEDURE dbo.p_ratio @a INT, @b INT, @c INT AS\n" +
                "BEGIN\n" +
                "  SELECT ((@a+@b)*@c)/2\n" +
                "  SELECT ((@a + @b))\n" +
                "END\n" +
                "GO\n";

            // the group whose inner sum is multiplied is not a doubled pair
            VEDBLink finding = Assert.Single(Findings(AnalyseTSql(script, "VETSQLRULE41"), "VETSQLRULE41"));
            Assert.Equal(4, finding.LineNumber);
        }

        [Fact]
        public void TSqlEmptyStatementsAreFoundOnTheirLinesWithLineFeedEndings()
        {
            const string script =
                "CREATE PROCEDURE dbo.p_empty AS\n" +
                "BEGIN\n" +
                "  SELECT 1;;\n" +
                "  SELECT 2\n" +
                "  SELECT 3;;;\n" +
                "END\n" +
                "GO\n";

            // two empty statements after SELECT 3, both on its line
            List<int> found = Findings(AnalyseTSql(script, "VETSQLRULE55"), "VETSQLRULE55").Select(f => f.LineNumber).OrderBy(l => l).ToList();
            Assert.Equal(new List<int> { 3, 5, 5 }, found);
        }

        [Fact]
        public void TSqlConditionalIsFoundOnlyWhereAnotherConditionalEndedOnItsLine()
        {
            const string script =
                "CREATE PROCEDURE dbo.p_levels @qty INT AS\n" +
                "BEGIN\n" +
                "  IF @qty > 10 PRINT 'many'\n" +
                "  IF @qty > 50 PRINT 'lots' IF @qty > 90 PRINT 'most'\n" +
                "END\n" +
                "GO\n";

            // a conditional alone on its line is not reported; the second one sharing line 4 is
            VEDBLink finding = Assert.Single(Findings(AnalyseTSql(script, "VETSQLRULE10"), "VETSQLRULE10"));
            Assert.Equal(4, finding.LineNumber);
            Assert.Equal(script.IndexOf("IF @qty > 90", StringComparison.Ordinal), finding.StartIndex);
        }
    }
}
