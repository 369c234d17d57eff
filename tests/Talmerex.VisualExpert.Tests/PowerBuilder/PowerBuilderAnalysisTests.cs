/*
 * Runs exported PowerBuilder sources through the full analysis, then checks the items, links,
 * attributes and log lines that were recorded. Analyse builds a small tree of root, application,
 * library and SQL server nodes and fills the setup objects. It registers each source under a
 * numeric id in Sources and passes the resulting locations to Parser.Analyze, with a
 * RecordingProvider that collects the output. Item and LinksFrom look up recorded items by parser
 * id and map link destinations from hierarchy ids back to parser ids, so the facts can compare
 * readable names. The last facts call the storage, column-link, renaming and trimming helpers
 * directly on hand-built items.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.DB;
using Talmerex.VisualExpert.Common.Parser;
using Talmerex.VisualExpert.Common.PowerBuilder;
using Talmerex.VisualExpert.CommonV2.DTO;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using Xunit;

namespace Talmerex.VisualExpert.Tests.PowerBuilder
{
    /// <summary>
    /// Exported PowerBuilder objects analysed the way the engine's Step_2 runs them: Parser.Analyze →
    /// CommonParser → PowerBuilderParser (PBTypesGrammarV3Ext for scripts, DataWindow + DWSQL through
    /// PBDWMainApplication for .srd), then the PowerBuilder resolver records items and links.
    /// </summary>
    public class PowerBuilderAnalysisTests
    {
        /// <summary>
        /// Returns the text registered under a location's extracted id. An id that was never added
        /// throws KeyNotFoundException from the dictionary indexer.
        /// </summary>
        private sealed class Sources : ISourceCodeProvider
        {
            public readonly Dictionary<int, string> Texts = new Dictionary<int, string>();
            public string GetSourceCode(VESourceCodeParserLocation location) { return Texts[location.SourceCodeExtractedId]; }
        }

        /// <summary>
        /// Progress reporter for the analysis: it keeps every info it receives and reports a fixed
        /// project name and analyse mode.
        /// </summary>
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
        /// Built on first use and then shared by every Analyse call, so the system type tree is
        /// loaded only once per test run.
        /// </summary>
        private static readonly Lazy<Dictionary<string, VEPowerBuilderSystemType>> SystemTypes = new(() =>
        {
            using (var manager = new VEParserManagerV2(new NoDatabaseProvider()))
                return (Dictionary<string, VEPowerBuilderSystemType>)manager.GetRootBuiltInType(VELanguage.PowerBuilder, new Version(11, 5));
        });

        /// <summary>Exported objects of one library (name, PB type, source), analysed as one PowerBuilder application.</summary>
        internal static RecordingProvider Analyse(params (string name, PBTypeReader type, string text)[] objects)
        {
            // The analysis records every item, link, attribute and log line into this provider,
            // and it is what the facts inspect.
            var provider = new RecordingProvider();
            var sources = new Sources();
            // Hierarchy ids nest by path. The application at /1/ holds its virtual node at /1/0/
            // and the library at /1/1/, and the server root at /2/ holds its virtual node at /2/0/
            // and its SQL file node at /2/1/.
            var root = new VEPowerBuilderObjectItem { Name = "Root", ParserId = "ROOT", HierarchyId = "/", Type = VEItemType.RootFile };
            var app = new VEPowerBuilderObjectItem { Name = "app", ParserId = "APP", HierarchyId = "/1/", Type = VEItemType.Application };
            var virtualNode = new VEPowerBuilderObjectItem { Name = "Virtual Items", ParserId = "APP|VirtualItems", HierarchyId = "/1/0/", Type = VEItemType.None };
            var servers = new VESqlServerItem { Name = "Servers", ParserId = "Servers_1", HierarchyId = "/2/", Type = VEItemType.DatabaseServerRootNode };
            var serverVirtual = new VESqlServerItem { Name = "Server Virtual Items", ParserId = "Servers_1|VirtualItems", HierarchyId = "/2/0/", Type = VEItemType.None };
            var sqlFiles = new VESqlServerItem { Name = "Sql Server Files", ParserId = "Servers_1|SQLFiles", HierarchyId = "/2/1/", Type = VEItemType.None };
            var pbl = new VEPowerBuilderObjectItem { Name = "lib", ParserId = "APP|lib", HierarchyId = "/1/1/", Type = VEItemType.PBRootPBL };
            // Children are keyed by parser id. These calls link the nodes into one tree under
            // root, so the library node can be reached from the root.
            root.Children.Add(app.ParserId, app);
            app.Children.Add(virtualNode.ParserId, virtualNode);
            app.Children.Add(pbl.ParserId, pbl);
            servers.Children.Add(serverVirtual.ParserId, serverVirtual);
            servers.Children.Add(sqlFiles.ParserId, sqlFiles);

            // Applications lists only APP, the one application all objects are analysed under.
            var pb = new PowerBuilderSetup
            {
                SystemTypes = SystemTypes.Value,
                ApplicationRootBase = app,
                VirtualItemRootNode = virtualNode,
                SystemTypesRootNode = new VEPowerBuilderObjectItem { Name = "PowerBuilder System Objects", ParserId = "PBL_BUILTIN_TYPE", HierarchyId = "/3/", Type = VEItemType.PBSystemType },
                Applications = new List<string> { app.ParserId },
            };
            // The SQL Server and Oracle setups share the same server, virtual and file nodes, so
            // database items found in embedded SQL land under the Servers_1 tree.
            var sql = new SqlServerSetup { Server = "<No Server>", Database = "<No Database>", Scheme = "<No Schema>", ServerRootNode = servers, VirtualRootNode = serverVirtual, FileSqlRoot = sqlFiles, Applications = new List<string>() };
            var oracle = new OracleSetup { Server = "<No Server>", Database = "<No Database>", Scheme = "<No Schema>", ServerRootNode = servers, VirtualRootNode = serverVirtual, FileSqlRoot = sqlFiles, Applications = new List<string>() };
            // A unique folder per call keeps runs apart. The finally block below removes it
            // whether or not the analysis throws.
            string folder = Path.Combine(Path.GetTempPath(), "pb-analysis-" + Guid.NewGuid().ToString("N"));
            // As the engine's Step_1: the PowerBuilder and generic SQL (the database language of the
            // embedded SQL) system types under their root nodes.
            VEPowerBuilderItemExtensions.GenerateSystemTypeHierarchyId(SystemTypes.Value["powerobject"], pb.SystemTypesRootNode.HierarchyId, 0);
            // This root's SourceCodeExtractedId of -1 cannot collide with the object ids, which
            // start at 1.
            var gsqlRoot = new VEGSQLSystemType { Type = VEItemType.GenericSQLSystemObject, Name = "Generic SQL System Objects", SourceCodeExtractedId = -1, ParserId = "GSQL_BUILTIN_TYPE", HierarchyId = "/5/" };
            Dictionary<string, VEGSQLSystemType> gsqlTypes;
            // Unlike the manager that loads the PowerBuilder types, this one is given the
            // recording provider.
            using (var manager = new VEParserManagerV2(provider))
                gsqlTypes = (Dictionary<string, VEGSQLSystemType>)manager.GetRootBuiltInType(VELanguage.GenericSQL, new Version(1, 0));
            // The generic SQL type tree is hung under gsqlRoot before its hierarchy ids are
            // generated from /5/.
            gsqlRoot.Children.Add(gsqlTypes["GSQLobject"].ParserId, gsqlTypes["GSQLobject"]);
            VEPowerBuilderItemExtensions.GenerateHierarchyId(gsqlTypes["GSQLobject"], gsqlRoot.HierarchyId, 0);
            var common = new CommonSetup { AnalysisCommonDataDirectory = folder, AppId = 1, GenericSQLSystemTypes = gsqlTypes, GenericSQLSystemTypesRootNode = gsqlRoot };
            // Only PowerBuilder is listed as a language to analyse, and the sequential task
            // manager is passed.
            var setup = new AnalyzeSetup(root, new List<VELanguage> { VELanguage.PowerBuilder }, TaskManagers.Sequential,
                new CSharpSetup(), sql, pb, oracle, common, sources, new Progress());
            setup.DLLRootNode = new VEPowerBuilderObjectItem { Name = "DLL Items", ParserId = "DLLItems", HierarchyId = "/4/", Type = VEItemType.RootDll };
            setup.ExceptionInfo = new ExceptionSetup { Exceptions = new List<VEException>() };

            var locations = new List<VESourceCodeParserLocation>();
            // Ids start at 1 and increase in argument order, so each object's text and its
            // location share the same key.
            int id = 1;
            foreach (var (name, type, text) in objects)
            {
                sources.Texts[id] = text;
                var metadata = new Dictionary<VEAttributeType, object>
                {
                    { VEAttributeType.PB_ComponentName, name },
                    { VEAttributeType.PB_Type, type },
                    { VEAttributeType.PowerBuilderLibraryName, "lib" },
                };
                // Only the DataWindow type goes to the DataWindow parser. Every other type,
                // including menus, global functions and structures, goes to the script parser.
                var parserType = type == PBTypeReader.e_PbType_DATAWINDOW ? VEParserType.PowerBuilderDataWindow : VEParserType.PowerBuilderScript;
                // Every location hangs under the lib node, which matches the library name in its
                // metadata.
                locations.Add(new VESourceCodeParserLocation(VELanguage.PowerBuilder, id, parserType, metadata) { RootFileNodeBase = pbl });
                id++;
            }
            try
            {
                new ParserManagerV2.Parser(provider).Analyze(locations, setup);
            }
            finally
            {
                // The check is needed because Directory.Delete throws when the folder does not
                // exist.
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
            return provider;
        }

        /// <summary>
        /// A window with one command button. It declares an instance variable of type n_cst_util
        /// and a function whose body has an embedded SELECT. Its open and clicked events call
        /// wf_compute, and open also calls the util object's of_log.
        /// </summary>
        internal const string Window =
            "$PBExportHeader$w_main.srw\n" +
            "forward\nglobal type w_main from window\nend type\ntype cb_ok from commandbutton within w_main\nend type\nend forward\n\n" +
            "global type w_main from window\ninteger width = 1200\nstring title = \"Main\"\ncb_ok cb_ok\nend type\nglobal w_main w_main\n\n" +
            "type variables\nstring is_name\nlong il_count = 0\nn_cst_util inv_util\nend variables\n\n" +
            "forward prototypes\npublic function integer wf_compute (integer ai_value)\nend prototypes\n\n" +
            "public function integer wf_compute (integer ai_value);integer li_result\n" +
            "li_result = ai_value * 2\n" +
            "SELECT count(*) INTO :il_count FROM employee WHERE emp_id = :ai_value;\n" +
            "return li_result\nend function\n\n" +
            "on w_main.create\nthis.cb_ok=create cb_ok\nthis.Control[]={this.cb_ok}\nend on\n\n" +
            "on w_main.destroy\ndestroy(this.cb_ok)\nend on\n\n" +
            "event open;wf_compute(3)\ninv_util.of_log(\"opened\")\nend event\n\n" +
            "type cb_ok from commandbutton within w_main\ninteger x = 10\nstring text = \"OK\"\nend type\n\n" +
            "event clicked;parent.wf_compute(il_count)\nend event\n";

        /// <summary>
        /// The user object whose of_log is called from w_main's open event. Its body is one
        /// embedded INSERT into audit_log.
        /// </summary>
        internal const string Util =
            "$PBExportHeader$n_cst_util.sru\n" +
            "forward\nglobal type n_cst_util from nonvisualobject\nend type\nend forward\n\n" +
            "global type n_cst_util from nonvisualobject\nend type\nglobal n_cst_util n_cst_util\n\n" +
            "forward prototypes\npublic subroutine of_log (string as_msg)\nend prototypes\n\n" +
            "public subroutine of_log (string as_msg);INSERT INTO audit_log (msg) VALUES (:as_msg);\nend subroutine\n";

        /// <summary>
        /// Inside the retrieve string, ~" stands for a double quote within the quoted PBSELECT. The
        /// update attribute names the table the DataWindow writes.
        /// </summary>
        internal const string DataWindow =
            "$PBExportHeader$d_employee.srd\n" +
            "release 12.5;\n" +
            "datawindow(units=0 timer_interval=0 color=1073741824 processing=0 )\n" +
            "header(height=80 color=\"536870912\" )\n" +
            "detail(height=92 color=\"536870912\" )\n" +
            "table(column=(type=long updatewhereclause=yes key=yes name=emp_id dbname=\"employee.emp_id\" )\n" +
            " column=(type=char(40) updatewhereclause=yes name=emp_name dbname=\"employee.emp_name\" )\n" +
            " retrieve=\"PBSELECT( VERSION(400) TABLE(NAME=~\"employee~\" ) COLUMN(NAME=~\"employee.emp_id~\") COLUMN(NAME=~\"employee.emp_name~\")" +
            "WHERE(    EXP1 =~\"employee.dept_id~\"   OP =~\"=~\"    EXP2 =~\":al_dept~\" ) ) ARG(NAME = ~\"al_dept~\" TYPE = number) \" " +
            "update=\"employee\" updatewhere=1 updatekeyinplace=no arguments=((\"al_dept\", number)) )\n" +
            "text(band=header alignment=\"2\" text=\"Emp Id\" border=\"0\" x=\"5\" y=\"4\" height=\"64\" width=\"329\" name=emp_id_t visible=\"1\" )\n" +
            "column(band=detail id=1 alignment=\"1\" tabsequence=32766 border=\"0\" x=\"5\" y=\"4\" height=\"76\" width=\"329\" format=\"[general]\" name=emp_id visible=\"1\" )\n";

        /// <summary>
        /// of_bad has a body that cannot parse. of_good follows it in the same object and is still
        /// expected to yield its DELETE link.
        /// </summary>
        internal const string Broken =
            "$PBExportHeader$n_bad.sru\n" +
            "forward\nglobal type n_bad from nonvisualobject\nend type\nend forward\n\n" +
            "global type n_bad from nonvisualobject\nend type\nglobal n_bad n_bad\n\n" +
            "forward prototypes\npublic subroutine of_bad ()\npublic subroutine of_good ()\nend prototypes\n\n" +
            "public subroutine of_bad ();if then ) = \nend subroutine\n\n" +
            "public subroutine of_good ();DELETE FROM archive WHERE id = 1;\nend subroutine\n";

        /// <summary>
        /// Matches parser ids case-insensitively. First throws when no item has that id, so a bare
        /// call also works as an existence check.
        /// </summary>
        private static VEDBItem Item(RecordingProvider provider, string parserId)
        {
            return provider.Items.First(i => string.Equals(i.ParserId, parserId, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The links recorded from the item <paramref name="sourceParserId"/>, as (link type, destination parser id).</summary>
        private static List<(VELinkType type, string destination)> LinksFrom(RecordingProvider provider, string sourceParserId)
        {
            // Links name both of their ends by hierarchy id, so it is the source item's hierarchy
            // id that must match.
            string source = Item(provider, sourceParserId).HierarchyId;
            // Several items can share a hierarchy id, and the first one recorded gives the name.
            // Items with no hierarchy id are left out.
            var byHierarchy = provider.Items.Where(i => i.HierarchyId != null).GroupBy(i => i.HierarchyId).ToDictionary(g => g.Key, g => g.First().ParserId);
            // A destination with no matching item keeps its raw id. A null destination is looked
            // up under the empty string and otherwise stays null.
            return provider.Links.Where(l => l.SourceItemId == source)
                .Select(l => (l.TypeOfLink, byHierarchy.TryGetValue(l.DestinationItemId ?? "", out string d) ? d : l.DestinationItemId)).ToList();
        }

        [Fact]
        public void WindowAndUserObjectYieldTheirItemsAndLinks()
        {
            // Both objects are analysed in one run so that references between them can resolve.
            RecordingProvider provider = Analyse(("w_main", PBTypeReader.e_PbType_WINDOW, Window), ("n_cst_util", PBTypeReader.e_PbType_USEROBJECT, Util));

            Assert.Equal(VEItemType.PBWindow, Item(provider, "APP|w_main").Type);
            Assert.Equal(VEItemType.PBUserObject, Item(provider, "APP|n_cst_util").Type);
            Assert.Equal(VEItemType.Function, Item(provider, "APP|w_main|wf_compute").Type);
            Assert.Equal(VEItemType.PBParameter, Item(provider, "APP|w_main|wf_compute|ai_value").Type);
            Assert.Equal(VEItemType.PBVariable, Item(provider, "APP|w_main|inv_util").Type);
            Assert.Equal(VEItemType.PBEvent, Item(provider, "APP|w_main|open").Type);
            // Events of a control nest under the control's id with an &type suffix, here
            // cb_ok&type.
            Assert.Equal(VEItemType.PBEvent, Item(provider, "APP|w_main|cb_ok&type|clicked").Type);
            Assert.Equal(VEItemType.Function, Item(provider, "APP|n_cst_util|of_log").Type);

            // the instance variable is of the other object's type; the event uses it and calls that object's function
            Assert.Contains((VELinkType.PBAncestor, "APP|n_cst_util"), LinksFrom(provider, "APP|w_main|inv_util"));
            Assert.Contains((VELinkType.PBReference, "APP|w_main|inv_util"), LinksFrom(provider, "APP|w_main|open"));
            // names used in a function body resolve to its parameter and local variable
            var fromCompute = LinksFrom(provider, "APP|w_main|wf_compute");
            Assert.Contains((VELinkType.PBReference, "APP|w_main|wf_compute|ai_value"), fromCompute);
            Assert.Contains((VELinkType.PBReference, "APP|w_main|wf_compute|li_result"), fromCompute);

            // embedded SQL: the SELECT of wf_compute reads employee, the INSERT of of_log writes audit_log
            Assert.Contains(LinksFrom(provider, "APP|w_main|wf_compute|Select#1"), l => l.destination.EndsWith("|employee|emp_id"));
            Assert.Contains(LinksFrom(provider, "APP|n_cst_util|of_log|Insert#1"), l => l.destination.EndsWith("|audit_log"));
        }

        [Fact]
        public void EventCallsTheFunctionsOfItsOwnAndOfAnotherObject()
        {
            RecordingProvider provider = Analyse(("w_main", PBTypeReader.e_PbType_WINDOW, Window), ("n_cst_util", PBTypeReader.e_PbType_USEROBJECT, Util));

            var fromOpen = LinksFrom(provider, "APP|w_main|open");
            // of_log is reached through the inv_util variable and wf_compute is called directly;
            // both must resolve to the real function items.
            Assert.Contains((VELinkType.PBFunction, "APP|n_cst_util|of_log"), fromOpen);
            Assert.Contains((VELinkType.PBFunction, "APP|w_main|wf_compute"), fromOpen);
        }

        // An argument that is a parameter or a local variable matches the function by its declared type.
        [Fact]
        public void ACallWithVariableArgumentsResolvesToTheObjectsFunction()
        {
            const string text =
                "$PBExportHeader$n_text.sru\n" +
                "forward\nglobal type n_text from nonvisualobject\nend type\nend forward\n\n" +
                "global type n_text from nonvisualobject\nend type\nglobal n_text n_text\n\n" +
                "forward prototypes\npublic function string of_clean (string as_raw)\npublic function string of_label (string as_in)\nend prototypes\n\n" +
                "public function string of_clean (string as_raw);return trim(as_raw)\nend function\n\n" +
                "public function string of_label (string as_in);string ls_tmp\nls_tmp = of_clean(as_in)\nreturn this.of_clean(ls_tmp)\nend function\n";

            // of_label calls of_clean once with its parameter and once through this with its local
            // variable.
            RecordingProvider provider = Analyse(("n_text", PBTypeReader.e_PbType_USEROBJECT, text));

            var fromLabel = LinksFrom(provider, "APP|n_text|of_label");
            Assert.Contains((VELinkType.PBFunction, "APP|n_text|of_clean"), fromLabel);
            // No link may point into a virtual items node: both calls must land on the real
            // function.
            Assert.DoesNotContain(fromLabel, l => l.destination.Contains("VirtualItems"));
        }

        [Fact]
        public void DataWindowYieldsItsColumnsAndTheTablesItReads()
        {
            RecordingProvider provider = Analyse(("d_employee", PBTypeReader.e_PbType_DATAWINDOW, DataWindow));

            Assert.Equal(VEItemType.PBDataWindow, Item(provider, "APP|d_employee").Type);
            // Called only for its check: Item throws when the column item is missing.
            Item(provider, "APP|d_employee|emp_id");
            Item(provider, "APP|d_employee|emp_name");
            Assert.Contains(provider.Items, i => i.Type == VEItemType.TS_Table && i.Name == "employee");

            // the retrieve SELECT (PBSELECT turned into SQL) reads the employee columns, its argument included
            var fromSelect = LinksFrom(provider, "APP|d_employee|Retrieve SQL|Select#1");
            Assert.Contains(fromSelect, l => l.destination.EndsWith("|employee|emp_id"));
            Assert.Contains(fromSelect, l => l.destination.EndsWith("|employee|emp_name"));
            Assert.Contains(fromSelect, l => l.destination.EndsWith("|employee|dept_id"));
            // the table the SELECT reads and the update attribute names is the employee table itself
            VEDBItem employee = provider.Items.Single(i => i.Name == "employee");
            Assert.Equal(VEItemType.TS_Table, employee.Type);
            Assert.Contains(fromSelect, l => l.destination == employee.ParserId);
            // The update attribute of the table section is its own item, table|update.
            Assert.Contains(LinksFrom(provider, "APP|d_employee|table|update"), l => l.destination == employee.ParserId);
        }

        [Fact]
        public void ASyntaxErrorIsReportedAndTheNextObjectStillParses()
        {
            // Broken comes first, so the user object after it shows that the analysis goes on past
            // the error.
            RecordingProvider provider = Analyse(("n_bad", PBTypeReader.e_PbType_USEROBJECT, Broken), ("n_cst_util", PBTypeReader.e_PbType_USEROBJECT, Util));

            // The error is written to the provider's log, starting with Parser Error and naming
            // the failing function.
            Assert.Contains(provider.Log, l => l.StartsWith("Parser Error") && l.Contains("of_bad"));
            // the function after the error, in the same object, and the next object
            Assert.Contains(LinksFrom(provider, "APP|n_bad|of_good|Delete#1"), l => l.destination.EndsWith("|archive"));
            Assert.Contains(LinksFrom(provider, "APP|n_cst_util|of_log|Insert#1"), l => l.destination.EndsWith("|audit_log"));
        }

        // A component inherits from its ancestor: `super` is that ancestor, and an event triggered
        // on `this` is the inherited system function, not a placeholder.
        [Fact]
        public void SuperAndTriggerEventResolveThroughTheAncestor()
        {
            // u_panel's create script triggers constructor on itself. u_panel_ext inherits from
            // u_panel, calls super::create, then triggers resize.
            const string parent =
                "$PBExportHeader$u_panel.sru\n" +
                "forward\nglobal type u_panel from userobject\nend type\nend forward\n\n" +
                "global type u_panel from userobject\ninteger width = 200\nend type\nglobal u_panel u_panel\n\n" +
                "on u_panel.create\nTriggerEvent( this, \"constructor\" )\nend on\n";
            const string child =
                "$PBExportHeader$u_panel_ext.sru\n" +
                "forward\nglobal type u_panel_ext from u_panel\nend type\nend forward\n\n" +
                "global type u_panel_ext from u_panel\nend type\nglobal u_panel_ext u_panel_ext\n\n" +
                "on u_panel_ext.create\ncall super::create\nTriggerEvent( this, \"resize\" )\nend on\n";

            RecordingProvider provider = Analyse(("u_panel", PBTypeReader.e_PbType_USEROBJECT, parent), ("u_panel_ext", PBTypeReader.e_PbType_USEROBJECT, child));

            var fromChild = LinksFrom(provider, "APP|u_panel_ext");
            Assert.Contains((VELinkType.PBAncestor, "APP|u_panel"), fromChild);
            Assert.Contains((VELinkType.PBReference, "APP|u_panel"), fromChild);
            // TriggerEvent resolves to the built-in powerobject function, which has a system type
            // id rather than an application item id.
            Assert.Contains((VELinkType.PBFunction, "PBBuiltInType!powerobject#F_TriggerEvent"), fromChild);
            Assert.DoesNotContain(fromChild, l => l.destination.Contains("VirtualItems"));
        }

        // Menus, global functions and structures of a library are analysed like its windows and
        // user objects: their items, code and embedded SQL are recorded.
        [Fact]
        public void MenusGlobalFunctionsAndStructuresAreAnalysed()
        {
            const string menu =
                "$PBExportHeader$m_main.srm\n" +
                "forward\nglobal type m_main from menu\nend type\ntype m_file from menu within m_main\nend type\nend forward\n\n" +
                "global type m_main from menu\nm_file m_file\nend type\nglobal m_main m_main\n\n" +
                "type m_file from menu within m_main\nend type\n\n" +
                "event clicked;DELETE FROM menu_log WHERE id = 1;\nend event\n";
            // A global function export declares a function_object type with a function of the same
            // name inside it, so its items sit under APP|f_double|f_double.
            const string function =
                "$PBExportHeader$f_double.srf\n" +
                "global type f_double from function_object\nend type\n\n" +
                "forward prototypes\nglobal function integer f_double (integer ai_n)\nend prototypes\n\n" +
                "global function integer f_double (integer ai_n);UPDATE totals SET amount = :ai_n * 2;\nreturn ai_n * 2\nend function\n";
            // Tabs separate each member's type from its name.
            const string structure =
                "$PBExportHeader$s_point.srs\n" +
                "global type s_point from structure\n\tinteger\t\tx\n\tinteger\t\ty\nend type\n";

            RecordingProvider provider = Analyse(("m_main", PBTypeReader.e_PbType_MENU, menu), ("f_double", PBTypeReader.e_PbType_FUNCTION, function),
                ("s_point", PBTypeReader.e_PbType_STRUCTURE, structure));

            Assert.Equal(VEItemType.PBMenu, Item(provider, "APP|m_main").Type);
            // The menu item's clicked event nests under m_file&type, as control events do in
            // windows.
            Assert.Contains(LinksFrom(provider, "APP|m_main|m_file&type|clicked|Delete#1"), l => l.destination.EndsWith("|menu_log"));
            Assert.Equal(VEItemType.PBParameter, Item(provider, "APP|f_double|f_double|ai_n").Type);
            Assert.Contains(LinksFrom(provider, "APP|f_double|f_double|Update#1"), l => l.destination.EndsWith("|totals"));
            Assert.Equal(VEItemType.PBStructure, Item(provider, "APP|s_point").Type);
            Assert.Equal(VEItemType.PBVariable, Item(provider, "APP|s_point|y").Type);
        }

        // The storage form of a component survives a write and a read with its shared items: a child
        // that is also a container and a link destination is read back as that same child, and its
        // parent as the stored component.
        [Fact]
        public void AStoredComponentKeepsItsSharedItemsThroughAWriteAndARead()
        {
            // Built by hand: button is a child of window, clicked is not a child but names button
            // as its container, and the link from clicked to button is stored at both ends.
            var window = new VEStorageItem { Name = "w_main", ParserId = "APP|w_main" };
            var button = new VEStorageItem { Name = "cb_ok&type", ParserId = "APP|w_main|cb_ok&type", Parent = window };
            window.Children.Add(button.ParserId, button);
            var clicked = new VEStorageItem { Name = "clicked", ParserId = "APP|w_main|cb_ok&type|clicked", Container = button };
            var link = new VEStorageLink { Name = "cb_ok", Source = clicked, Destination = button };
            clicked.SourceLinks.Add(link);
            button.Links.Add(link);
            string file = Path.GetTempFileName();
            try
            {
                // Only window and clicked are top-level entries. button reaches the file as
                // window's child, as clicked's container and as a link end, and it must come back
                // as one object.
                Assert.True(VEStorageDataSerializer.WriteItem(file, new VEPowerBuilderStorageContainer(
                    new Dictionary<string, VEStorageItem> { { window.ParserId, window }, { clicked.ParserId, clicked } }, new List<VEStorageLink>())));
                VEPowerBuilderStorageContainer read = VEStorageDataSerializer.ReadItem(file);

                VEStorageItem readWindow = read.Items["APP|w_main"];
                VEStorageItem readButton = readWindow.Children["APP|w_main|cb_ok&type"];
                VEStorageItem readClicked = read.Items["APP|w_main|cb_ok&type|clicked"];
                // Assert.Same checks reference identity, so a separate copy for each place button
                // appears would fail it.
                Assert.Same(readButton, readClicked.Container);
                Assert.Same(readButton, readClicked.SourceLinks[0].Destination);
                Assert.Same(readWindow, readButton.Parent);
            }
            finally
            {
                File.Delete(file);
            }
        }

        // In a local declaration list each name has only its own initial value.
        [Fact]
        public void ANameInADeclarationListDoesNotTakeTheInitialValueOfTheNameBefore()
        {
            // li_a has no initial value, li_b has 5 and li_c has none. li_c comes right after
            // li_b, which is where a wrong carry-over would show.
            const string text =
                "$PBExportHeader$n_vals.sru\n" +
                "forward\nglobal type n_vals from nonvisualobject\nend type\nend forward\n\n" +
                "global type n_vals from nonvisualobject\nend type\nglobal n_vals n_vals\n\n" +
                "forward prototypes\npublic subroutine of_run ()\nend prototypes\n\n" +
                "public subroutine of_run ();integer li_a, li_b = 5, li_c\nli_c = li_a + li_b\nend subroutine\n";

            RecordingProvider provider = Analyse(("n_vals", PBTypeReader.e_PbType_USEROBJECT, text));

            // Returns the value of the first PB_InitialValue attribute recorded for the item's
            // hierarchy id, or null when there is none.
            string InitialValue(string parserId) => provider.Attributes.FirstOrDefault(a => a.HierarchyId == Item(provider, parserId).HierarchyId
                && a.AttributeType == VEAttributeType.PB_InitialValue)?.Value;
            Assert.Equal("5", InitialValue("APP|n_vals|of_run|li_b"));
            Assert.Null(InitialValue("APP|n_vals|of_run|li_c"));
        }

        // A DataWindow column named like its table ("note.note") links the column at the offset
        // of its own part, not at the table's.
        [Fact]
        public void ADataWindowColumnNamedLikeItsTableLinksAtItsOwnOffset()
        {
            // The schema, table and column are registered by parser id in the global data so the
            // manager can find srv|db|dbo|note|note.
            var column = new VESqlServerItem { Name = "note", ParserId = "srv|db|dbo|note|note" };
            var data = new SqlServerParserGlobalData("app", "APP", "srv", "db", "dbo", VELanguage.SqlServer);
            data.InitializeDataStructures();
            data.Schemas["srv|db|dbo"] = new List<VESqlServerItem> { new VESqlServerItem { Name = "dbo", ParserId = "srv|db|dbo" } };
            data.Tables["srv|db|dbo|note"] = new List<VESqlServerItem> { new VESqlServerItem { Name = "note", ParserId = "srv|db|dbo|note" } };
            data.Columns["srv|db|dbo|note|note"] = new List<VESqlServerItem> { column };

            // The link spans 10 to 18, the eight characters of note.note. The column part starts
            // after 'note.', at 10 + 5 = 15.
            new VEDataWindowDBColumnsManager().ProcessLinks(new List<VELink> { new VELink { Name = "note.note", StartIndex = 10, EndIndex = 18, TypeOfLink = VELinkType.PBDWDBColumn } }, data);

            // Assert.Single also checks that exactly one link was added to the column.
            Assert.Equal(15, Assert.Single(column.Links).StartIndex);
        }

        // A stored component id renamed to a shorter name that begins it ("APP|w_main2" to
        // "APP|w_main") is renamed in the ids under it.
        [Fact]
        public void AnIdIsRenamedToANameThatBeginsTheOldOne()
        {
            // The old id APP|w_main2 opens the string and is replaced by its own prefix
            // APP|w_main, while the rest, |of_run, is kept.
            Assert.Equal("APP|w_main|of_run", Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions.PowerBuilderItemExtensions.ReplaceMatchingString("APP|w_main2|of_run", "APP|w_main2", "APP|w_main"));
        }

        // Trimming the global functions keeps going past an overload that is not an object item.
        [Fact]
        public void TrimmingGlobalFunctionsPassesAnOverloadThatIsNotAnObjectItem()
        {
            // The function holds one local variable child and an overload that is a plain item,
            // not an object item.
            var function = new VEPowerBuilderObjectItem { Name = "f_total", ParserId = "APP|f_total" };
            function.Children.Add("APP|f_total|li_sum", new VEPowerBuilderObjectItem { Name = "li_sum", ParserId = "APP|f_total|li_sum", Type = VEItemType.ObjectVariable });
            function.Overloads = new List<VEParserItemBase> { new VEPowerBuilderItem { Name = "f_total", ParserId = "APP|f_total#2" } };

            // TrimGlobalFunctions runs as an extension over the object items keyed by parser id.
            new Dictionary<string, VEPowerBuilderObjectItem> { { function.ParserId, function } }.TrimGlobalFunctions();

            // The variable child must be gone, which shows the trimming went on past the overload.
            Assert.Empty(function.Children);
        }
    }
}
