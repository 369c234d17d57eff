/*
 * Runs the parser analysis from the command line and also holds a set of test routines that are
 * run by hand. Main counts the arguments. With two to four, TestAllPBProjects first reads the
 * pipe-separated option string into static path and flag fields, then parses one project or every
 * project listed in a file. Each project goes through ParseOneProject, which sends Console output
 * to a timestamped output.txt and runs a PowerBuilder cross-application tester. With any other
 * count, Main runs the cross-application tester interactively and waits for a key. The other
 * routines build an AnalyzeSetup tree, run engine.Parser.Analyse over a test engine's source
 * locations, and sometimes record the results; all of them share the static fields, so options
 * must be read before any project is parsed.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Grammars.Common;
using Talmerex.VisualExpert.ParserV2.Tests;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Parser;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Antlr.Runtime;
using System.Threading;
using System.Diagnostics;
using Talmerex.VisualExpert.ParserV2.LocalTests.Tests;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.LocalTests.Helpers;
using Talmerex.VisualExpert.ParserV2.LocalTests.Tests.DataStructureTest;
using System.Threading.Tasks;
using Talmerex.VisualExpert.ParserV2.LocalTests.Tests.Test_Parser;
using Talmerex.VisualExpert.ParserV2.LocalTests.Tests.SerializationTest;
using Talmerex.VisualExpert.RulesV2;

namespace Talmerex.VisualExpert.ParserV2.LocalTests
{
	/// <summary>
	/// Most state here is static, so a value set by one routine, such as a parsed option or a
	/// re-rooted items folder, stays in effect for every later routine in the same process.
	/// </summary>
	public class Program
	{
        /// <summary>
        /// Process-wide switch, off unless other code sets it; being public static, it can be read
        /// without a Program instance.
        /// </summary>
        public static bool IsApproximateFunctionResolutionsEnabled = false;
            
        public static bool AddDefaultExceptions = false;

        /// <summary>
        /// Set to true only by the exact, case-sensitive "-gsql" option in
        /// ParseDirectoriesFromArgument; nothing in this class sets it back to false.
        /// </summary>
        public static bool IsGenericSQL { get; set; }

        /// <summary>
        /// Process-wide default encoding, UTF-8 unless other code replaces it.
        /// </summary>
        public static Encoding PowerBuilderExportEncoding = Encoding.UTF8;

        /// <summary>
        /// A const, so its text is compiled into any code that reads it rather than looked up at
        /// run time.
        /// </summary>
        public const string DEFAULT_SCHEMA = "<No Schema>";
        public const string AnalysisDirectory = @"E:\Temp\PB-lab\Analysis\";
        /// <summary>
        /// Reused for several different roles: the analyze id given to engines, the
        /// SourceCodeExtractedId of dummy items, source location offsets, the setup batch size and
        /// the default LINESTARTINDEXSLOT. Changing it moves all of these together.
        /// </summary>
        const int BATCH_SIZE = 100;
        /// <summary>
        /// -1 means no limit. Any other value trims every list of source locations to its first
        /// FileCounter entries with Take, and it is also passed to the testers this class
        /// constructs.
        /// </summary>
        static int FileCounter = -1;
        const string DumpDataDirectory = @"E:\Temp\PB-Lab\Tests\DumpData";
        /// <summary>
        /// Root for item output. CommonSetup and ParsePowerBuilderComponents replace it with a
        /// project and timestamp subfolder, so its value depends on which routines have already
        /// run.
        /// </summary>
        public static string ItemsDirectory = @"C:\ProgramData\Talmerex\Sonata\Analysis";
        /// <summary>
        /// Same rules as ItemsDirectory, for the DB item output.
        /// </summary>
        public static string DBItemsDirectory = @"C:\ProgramData\Talmerex\Sonata\Analysis\DB";


        /// <summary>
        /// Changed by "-tempDirectory:". After each project, ParseAllProjects moves this folder's
        /// "DB" subfolder into the result tree.
        /// </summary>
        public static string TempCommonDataStorage = @"C:\Temp\pb-lab\Analysis\CrossAppCommonData";
        /// <summary>
        /// Changed by "-outputDirectory:", or by the "-plsql" fourth argument, which is applied
        /// later and so takes precedence. ParseAllProjects files each project's moved results under
        /// this root.
        /// </summary>
        public static string CommonDataStorage = @"C:\Temp\pb-lab\Analysis\Projects_Output";
        
        /// <summary>
        /// Option prefixes. Each option is matched case-insensitively at the start of the text, and
        /// whatever follows the prefix, trimmed, becomes the value.
        /// </summary>
        private const string OUTPUT_DIRECTORY = "-outputDirectory:";
        private const string TEMP_DIRECTORY = "-tempDirectory:";
        /// <summary>
        /// Changed by "-literalsDirectory:", which also copies the new value into LiteralsFolder so
        /// that WriteLiteralsToFiles writes there.
        /// </summary>
        public static string LiteralsDataStorage = @"C:\Temp\pb-lab\Analysis\Projects_Literals";
        private const string LITERALS_DIRECTORY = "-literalsDirectory:";
        private const string WRITE_LITERALS = "-writeLiterals";
        /// <summary>
        /// Gate for WriteLiteralsToFiles. It is off by default and any option that starts with
        /// "-writeLiterals" turns it on.
        /// </summary>
        public static bool WriteLiterals = false;


        /// <summary>
        /// Root folder for literal dumps. WriteLiteralsToFiles creates its project and timestamp
        /// subfolders below it.
        /// </summary>
        public static string LiteralsFolder = @"F:\All Literals";

        /// <summary>
        /// Name of the last folder in the current project path, set by ParseOneProject. When it is
        /// set, literal dumps are grouped under a subfolder with this name.
        /// </summary>
        public static string CurrentLiteralsFolder;

        /// <summary>
        /// Set to true by the exact, case-sensitive options "-csParseNETGAC" and
        /// "-csResolveNETGAC".
        /// </summary>
        public static bool CS_Parse_NETGAC = false;
        public static bool CS_Resolve_NETGAC = false;
        
        private const string LINESTARTINDEX_SLOT = "-LINESTARTINDEXSLOT:";
        /// <summary>
        /// Starts at BATCH_SIZE (100). "-LINESTARTINDEXSLOT:" with no value resets it to 100; any
        /// other value is parsed as an int.
        /// </summary>
        public static int LINESTARTINDEXSLOT = BATCH_SIZE;

        /// <summary>
        /// 1024 * 1024 bytes.
        /// </summary>
        public const int MEGABYTE = 1048576;

        /// <summary>
        /// Writes the Name text of each literal into its own .sql file. The file name comes from
        /// the last one or two '|' segments of the literal's Source.ParserId plus a running number.
        /// For example, "App|w_main|of_load" as the first literal becomes "w_main.of_load-1.sql",
        /// while a single-segment "App" becomes "App-1.sql". Every literal needs a Source whose
        /// ParserId has at least one non-empty segment, otherwise the segment lookup fails.
        /// </summary>
        internal static void WriteLiteralsToFiles(List<VELink> literals)
        {
            // Returns before any folder is created, so with the default settings nothing touches
            // the disk.
            if (!WriteLiterals) return;

            // The "ffff" part keeps folders made within the same second apart.
            string timeStampString = DateTime.Now.ToString("yyMMdd-HHmmssffff");
            // With a project name the layout is LiteralsFolder\CurrentLiteralsFolder\timestamp;
            // without one, the timestamp folder sits directly under LiteralsFolder.
            string literalsFolder;
            
            if (!string.IsNullOrEmpty(CurrentLiteralsFolder))
                literalsFolder = Path.Combine(LiteralsFolder, CurrentLiteralsFolder, timeStampString);
            else literalsFolder = Path.Combine(LiteralsFolder, timeStampString);
            
            // Directory.CreateDirectory creates every missing parent as well, so the project
            // subfolder does not need its own call.
            CreateDirectoryIfNotExists(literalsFolder);

            // Incremented before use, so the first file gets suffix -1. The counter keeps names
            // unique within one call even when two literals come from the same source.
            int i = 0;
            foreach (var lit in literals)
            {
                i++;
                string fileName = null;
                
                // RemoveEmptyEntries drops blanks, so "A||B" gives two segments and a leading or
                // trailing '|' adds none.
                var splitedId = lit.Source.ParserId.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                // Three or more segments use the last two joined by a dot. One or two segments use
                // only the last, so "App|proc" gives "proc-2.sql" for the second literal.
                if (splitedId.Count > 2)
                    fileName = $"{splitedId[splitedId.Count - 2]}.{splitedId[splitedId.Count - 1]}-{i}.sql";
                else fileName = $"{splitedId[splitedId.Count - 1]}-{i}.sql";

                // Applied to the bare name before combining with the folder, so characters such as
                // '\' or ':' inside an id cannot create subfolders or break the path.
                fileName = ToSafeFileName(fileName);
                fileName = Path.Combine(literalsFolder, fileName);
                // AppendAllText creates the file if needed. Because each call uses a fresh
                // timestamp folder and a running number, it normally starts an empty file.
                File.AppendAllText(fileName, lit.Name);
            }
        }

        /// <summary>
        /// Removes, rather than replaces, each of the nine characters \ / " * : ? &lt; &gt; |, so
        /// "a:b?.sql" becomes "ab.sql". Other characters, including spaces, are kept.
        /// </summary>
        public static string ToSafeFileName(string s)
        {
            return s
                .Replace("\\", "")
                .Replace("/", "")
                .Replace("\"", "")
                .Replace("*", "")
                .Replace(":", "")
                .Replace("?", "")
                .Replace("<", "")
                .Replace(">", "")
                .Replace("|", "");
        }

        /// <summary>
        /// Dispatches on the argument count. Two arguments: args[0] is one project path and args[1]
        /// the option string. Three: args[0] is not read, args[1] is a file listing projects and
        /// args[2] the option string. Four: the same as three, plus args[3], which can switch the
        /// output root.
        /// </summary>
        public static void TestAllPBProjects(string[] args)
        {
            // Main already checks this, but the check keeps direct callers from indexing past the
            // end of args.
            if (!ValidArguments(args))
                return;

            // The three branches test different lengths, so exactly one of them runs.
            if (args.Length == 2)
            {
                var projectName = args[0];
                // The option string is read first because it sets the static folders and flags
                // that the parse then uses.
                var outputDir = ParseDirectoriesFromArgument(args[1]);
                ParseOneProject(projectName, outputDir);
            }

            if (args.Length == 3)
            {
                var projectsFileName = args[1];
                var outputDir = ParseDirectoriesFromArgument(args[2]);
                ParseAllProjects(projectsFileName, outputDir);
            }

            if (args.Length == 4)
            {
                var projectsFileName = args[1];
                var outputDir = ParseDirectoriesFromArgument(args[2]);
                var isSql = args[3];
                // Runs after the option string has been read, so "-plsql" overrides any
                // "-outputDirectory:" given in args[2].
                SetOutputDirectory(isSql);
                ParseAllProjects(projectsFileName, outputDir);
            }
        }

        /// <summary>
        /// Splits on '|'. The first non-empty segment is returned as the output directory, and
        /// every later segment is treated as an option. For example,
        /// "E:\out|-outputDirectory:D:\res|-gsql" returns "E:\out", sets CommonDataStorage to
        /// "D:\res" and sets IsGenericSQL. Options that match nothing are ignored. The argument
        /// must hold at least one non-empty segment, or the final index lookup fails.
        /// </summary>
        private static string ParseDirectoriesFromArgument(string argument)
        {
            var parameters = argument.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            if (parameters.Length > 1)
            {
                for (int i = 1; i < parameters.Length; i++)
                {
                    // Strips double quotes from both ends, so a quoted option such as
                    // "\"-outputDirectory:C:\a b\"" still matches its prefix.
                    var param = parameters[i].Trim('"');
                    // A prefix match, so the value may follow directly after the colon. The
                    // trailing Trim removes spaces left between the colon and the path.
                    if (param.StartsWith(OUTPUT_DIRECTORY, StringComparison.OrdinalIgnoreCase))
                    {
                        CommonDataStorage = param.Substring(OUTPUT_DIRECTORY.Length).Trim();
                    }
                    else if (param.StartsWith(TEMP_DIRECTORY, StringComparison.OrdinalIgnoreCase))
                    {
                        TempCommonDataStorage = param.Substring(TEMP_DIRECTORY.Length).Trim();

                    }
                    else if (param.StartsWith(LITERALS_DIRECTORY, StringComparison.OrdinalIgnoreCase))
                    {
                        LiteralsDataStorage = param.Substring(LITERALS_DIRECTORY.Length).Trim();
                        // Both fields receive the same path. LiteralsFolder is the one
                        // WriteLiteralsToFiles reads.
                        LiteralsFolder = LiteralsDataStorage;
                        
                    }
                    else if (param.StartsWith(WRITE_LITERALS, StringComparison.OrdinalIgnoreCase))
                    {
                        // Being a prefix test, any longer token that starts with "-writeLiterals"
                        // also turns the switch on.
                        WriteLiterals = true;
                    }
                    else if (param == "-gsql") // To identify -gsql option. 
                    {
                        IsGenericSQL = true;
                    }
                    else if (param == "-csParseNETGAC")
                    {
                        CS_Parse_NETGAC = true;
                    }
                    else if (param == "-csResolveNETGAC")
                    {
                        CS_Resolve_NETGAC = true;
                    }
                    else if (param.StartsWith(LINESTARTINDEX_SLOT, StringComparison.OrdinalIgnoreCase))
                    {
                        // "-LINESTARTINDEXSLOT:" gives an empty value and resets to 100, while
                        // "-linestartindexslot: 250" gives 250. A non-numeric value makes
                        // int.Parse throw, which escapes through TestAllPBProjects.
                        var slot = param.Substring(LINESTARTINDEX_SLOT.Length).Trim();
                        if (string.IsNullOrEmpty(slot))
                            LINESTARTINDEXSLOT = Program.BATCH_SIZE;
                        else LINESTARTINDEXSLOT = int.Parse(slot);
                    }
                }
            }

            // Returned after all options are applied, so the caller receives the directory
            // together with the updated static state.
            return parameters[0];

        }

        /// <summary>
        /// Only "-plsql", in any letter case, has an effect: it replaces CommonDataStorage with a
        /// fixed path. Any other fourth argument leaves the output root unchanged.
        /// </summary>
        private static void SetOutputDirectory(string isSql)
        {
            if (isSql.ToLower() == "-plsql")
                CommonDataStorage = @"D:\Temp\PB-lab\Projects_Output\Cross Apps Common Data";
        }

        /// <summary>
        /// Main uses this both to choose batch mode and to reject argument counts that
        /// TestAllPBProjects cannot index.
        /// </summary>
        private static bool ValidArguments(string[] args)
        {
            return args.Length == 2 || args.Length == 3 || args.Length == 4;
        }

        /// <summary>
        /// Parses each listed project in order, then moves the temporary "DB" folder into
        /// CommonDataStorage\projectName\timestamp. An empty or missing projects file gives an
        /// empty list, so nothing runs. A project that fails to parse still reaches the move,
        /// because ParsePBProject catches its own exceptions.
        /// </summary>
        private static void ParseAllProjects(string projectsFileName, string outputDir)
        {
            var projects = ReadProjects(projectsFileName);
            // A const, so the move block runs for every project.
            const bool WriteResultsInSeparateDirectory = true;
            foreach (var project in projects)
            {
                ParseOneProject(project, outputDir);
                if (WriteResultsInSeparateDirectory)
                {
                    var tempDONEDirectory = Path.Combine(TempCommonDataStorage, "DB");
                    var projectResultDirectory = CommonDataStorage;
                    // Takes the last path element and drops anything after its final dot:
                    // "D:\src\ProjA" gives "ProjA" and "D:\src\ProjA.v2" also gives "ProjA".
                    var projectName = Path.GetFileNameWithoutExtension(project);
                    projectResultDirectory = Path.Combine(projectResultDirectory, projectName);
                    // Only the parent is created. Directory.Move needs its destination to be
                    // absent, so the timestamp folder below must be created by the move itself.
                    CreateDirectoryIfNotExists(projectResultDirectory);
                    // The timestamp uses six fractional digits, which keeps repeated runs of one
                    // project in separate folders.
                    projectResultDirectory = Path.Combine(projectResultDirectory, DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-ffffff"));
                    // Directory.Move throws if the source folder is missing, the destination
                    // already exists or the two paths are on different volumes. Once it succeeds,
                    // no "DB" folder remains under TempCommonDataStorage when the next project
                    // starts.
                    Directory.Move(tempDONEDirectory, projectResultDirectory);
                }
            }
        }

        /// <summary>
        /// Reads one project path per line. A missing file and a read error both return an empty
        /// list; a read error also prints a message.
        /// </summary>
        private static List<string> ReadProjects(string projectsFile)
        {
            if (!File.Exists(projectsFile))
                return new List<string>();

            List<string> projectNames = new List<string>();

            try
            {
                var projects = File.ReadAllLines(projectsFile);

                foreach (var project in projects)
                {
                    // Lines that are empty or whitespace-only are skipped. Kept lines are added as
                    // read, so any leading or trailing spaces stay part of the path.
                    if (!string.IsNullOrEmpty(project.Trim()))
                        projectNames.Add(project);
                }
            }
            catch
            {
                Console.WriteLine("Error Reading Projects Files.");
                return new List<string>();
            }

            return projectNames;
        }

        /// <summary>
        /// Builds outputDir\projectName\timestamp, puts output.txt and a Logs folder in it, and
        /// runs the parse while Console output goes to that file. With outputDir "E:\out" and
        /// project "D:\src\ProjA", the output lands in
        /// E:\out\ProjA\&lt;yy-MM-dd-HH-mm-ss-ffffff&gt;\output.txt.
        /// </summary>
        private static void ParseOneProject(string projectName, string outputDir)
        {
            // DirectoryInfo.Name keeps any extension, so "D:\src\ProjA.v2" files its literals
            // under "ProjA.v2" but its output under "ProjA". With a trailing backslash, Name still
            // gives "ProjA", while GetFileNameWithoutExtension gives an empty string.
            CurrentLiteralsFolder = new DirectoryInfo(projectName).Name;
            
            CreateDirectoryIfNotExists(outputDir);
            var timestamp = DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-ffffff");
            var projectOutputDir = Path.GetFileNameWithoutExtension(projectName);
            var projectResultDirectory = Path.Combine(Path.Combine(outputDir, projectOutputDir), timestamp);
            var fileName = Path.Combine(projectResultDirectory, "output.txt");
            var logDirectory = Path.Combine(projectResultDirectory, "Logs");
            // Creating Logs also creates the timestamp folder above it, which must exist before
            // output.txt can be opened.
            CreateDirectoryIfNotExists(logDirectory);
            try
            {
                // Opened in append mode, so a rerun that lands on the same timestamp adds to the
                // file instead of replacing it.
                using (TextWriter tw = new StreamWriter(fileName, true))
                {
                    
                    // Keeps the original writer so that the console can be restored afterwards.
                    var out_tw = Console.Out;
                    // From here on, everything written to Console, including the tester's own
                    // messages and "Error Parsing" reports, goes into output.txt.
                    Console.SetOut(tw);
                    
                    // Set before parsing starts so that parser errors for this project go to its
                    // own Logs folder.
                    ParserErrorLogger.SetLogDirectory(logDirectory);

                    ParsePBProject(projectName);

                    // Restored inside the using block, before the file writer is disposed, so the
                    // completion message below reaches the real console.
                    Console.SetOut(out_tw);
                }
            }
            catch 
            {
                // Reached when, for example, output.txt cannot be opened or the log directory
                // cannot be set.
                Console.WriteLine("Failed to log output to file: " + fileName);
            }

            // Printed whether or not logging succeeded.
            Console.WriteLine("Parsing Completed for :" + fileName);
            
        }

        /// <summary>
        /// Runs one PowerBuilder analysis with the static item folders, file limit and batch size.
        /// Any exception is printed and swallowed, so one bad project does not stop
        /// ParseAllProjects from moving on to the next.
        /// </summary>
        private static void ParsePBProject(string projectName)
        {
            try
            {
                var tester = new Talmerex.VisualExpert.ParserV2.LocalTests.Tests.CrossAppPBTester(ItemsDirectory, DBItemsDirectory, FileCounter, BATCH_SIZE);
                // Parallel processing is fixed here. The instance field processingType does not
                // apply to this path.
                tester.ProcessorType = TaskManagers.Parallel;
                // Writes the processor type at the top of the project's output.txt, because
                // Console is redirected at this point.
                Console.WriteLine(tester.ProcessorType);
                tester.RunSingleAnalyze(projectName, VELanguage.POWERBUILDER);
            }
            catch (Exception e)
            {
                Console.WriteLine("Error Parsing : " + e.ToString());
            }
        }

        /// <summary>
        /// With two to four arguments the run is non-interactive and returns without waiting. Any
        /// other count, including none, starts the interactive cross-application test and waits for
        /// a key before exiting.
        /// </summary>
        public static void Main(string[] args)
        {

            if (ValidArguments(args))
            {
                TestAllPBProjects(args);
            }
            else
            {
                // Uses the static folders as they are, without any per-project re-rooting.
                var tester = new CrossApplicationsTester(ItemsDirectory, DBItemsDirectory, FileCounter, BATCH_SIZE);
                tester.RunSingle();
                
                Console.WriteLine("Press any key to exit");
                Console.ReadKey();
            }
        }

        /// <summary>
        /// Forces a full garbage collection, refreshes the cached process figures, then returns the
        /// working set in whole megabytes. Integer division truncates, so 157,286,400 bytes give
        /// 150. The working set counts all physical memory of the process, not only the managed
        /// heap.
        /// </summary>
        public long GetMemoryCountInMB()
        {
            GC.Collect();
            var proc = Process.GetCurrentProcess();
            // Process caches its figures when first read, so without Refresh the value would not
            // change between calls.
            proc.Refresh();

            const int oneMegaByte = 1048576;
            return proc.WorkingSet64 / oneMegaByte;
        }

        /// <summary>
        /// Sequential by default. Only the instance routine ParsePowerBuilderComponents reads it,
        /// through whichever Program instance runs it.
        /// </summary>
        private TaskManagers processingType = TaskManagers.Sequential;

        /// <summary>
        /// Runs the parameter lexer and parser over one fixed query file and reads the number of
        /// parameters found. Any exception is swallowed, so a failure shows only in a debugger.
        /// </summary>
        private static void TokensTests()
        {
            var locProQuery = @"D:\Temp\Source-Tickets\Source-Code-Tickets\Tokens Test\query1.txt";
            var localhostQuery = @"D:\Temp\Source-Tickets\Source-Code-Tickets\Tokens Test\query2.txt";
            var loclhstQuery = @"D:\Temp\Source-Tickets\Source-Code-Tickets\Tokens Test\query3.txt";
            var loclhstQuery2 = @"D:\Temp\Source-Tickets\Source-Code-Tickets\Tokens Test\query4.txt";
            var directory = @"D:\Temp\Source-Tickets\Source-Code-Tickets\Tokens Test";
            try
            {
                // A stand-alone item that gives the parser a source id (BATCH_SIZE) and a name; no
                // real project item is involved.
                VEPowerBuilderItem dummyItemFor_localhost_exception = new VEPowerBuilderItem()
                {
                    SourceCodeExtractedId = Program.BATCH_SIZE,
                    Name = "DummySourceItem",
                    Type = VEItemType.POWERBUILDER_DATAWINDOW_QUERY
                };

                string query = File.ReadAllText(loclhstQuery);

                // The test engine is rooted at the folder that holds the query files.
                IVEProvider provider = new TestEngine(directory);


                var lexer = new SQLQueryParametersLexer(new ANTLRStringStream(query), provider);
                CommonTokenStream tokenStream = new CommonTokenStream(lexer);
                var parser = new SQLQueryParametersParser(tokenStream, provider,
                    dummyItemFor_localhost_exception.SourceCodeExtractedId, dummyItemFor_localhost_exception);

                var srcInfo = new SourceInfo(dummyItemFor_localhost_exception.SourceCodeExtractedId, string.Empty,
                    dummyItemFor_localhost_exception.ParserId, dummyItemFor_localhost_exception.Name);
                // Lexer and parser receive the same SourceInfo, and both are set before
                // start_rule, which is where parsing begins.
                lexer.SetSourceInfo(srcInfo);
                parser.SetSourceInfo(srcInfo);

                parser.start_rule();


                // Output is read only after start_rule has finished. If Output or its Parameters
                // is null, the resulting exception falls into the empty catch.
                var text = parser.Output;
                var parmaCount = text.Parameters.Count;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Feeds fixed statements to SQLQueryRecognizerTest. For each of select, update, insert and
        /// delete it tries eight forms: plain; after a blank line; after spaces; after a block
        /// comment; in parentheses after '//' and '--' line comments; after nested block comments;
        /// after a comment; and behind five unmatched opening parentheses. A last case uses
        /// execute. Each result overwrites a, so only a debugger sees the values.
        /// </summary>
        private static void SQLQueryRecognizerTests()
        {
            // -1 is also the value SQLQueryRecognizerTest returns when parsing throws.
            var a = -1;
            var query = "select * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "     \r\nselect * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "        select * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "/* this is comments */\r\nselect * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "// this is SL\r\n-- this is another SL\r\n\r\n\r\n(select * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = "/* this is ml\r\n        /* another ml\r\n\r\n*/ inner closed\r\n\r\n*/ outer closed\r\n(select * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = "/* inner select */\r\n(select * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = @"(((((select * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = "update * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "     \r\nupdate * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "        update * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "/* this is comments */\r\nupdate * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "// this is SL\r\n-- this is another SL\r\n\r\n\r\n(update * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = "/* this is ml\r\n        /* another ml\r\n\r\n*/ inner closed\r\n\r\n*/ outer closed\r\n(update * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = "/* inner update */\r\n(update * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = @"(((((update * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = "insert * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "     \r\ninsert * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "        insert * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "/* this is comments */\r\ninsert * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "// this is SL\r\n-- this is another SL\r\n\r\n\r\n(insert * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = "/* this is ml\r\n        /* another ml\r\n\r\n*/ inner closed\r\n\r\n*/ outer closed\r\n(insert * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = "/* inner insert */\r\n(insert * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = @"(((((insert * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = "delete * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "     \r\ndelete * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "        delete * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "/* this is comments */\r\ndelete * from emp;";
            a = SQLQueryRecognizerTest(query);
            query = "// this is SL\r\n-- this is another SL\r\n\r\n\r\n(delete * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = "/* this is ml\r\n        /* another ml\r\n\r\n*/ inner closed\r\n\r\n*/ outer closed\r\n(delete * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = "/* inner delete */\r\n(delete * from emp;)";
            a = SQLQueryRecognizerTest(query);
            query = @"(((((delete * from emp;)";
            a = SQLQueryRecognizerTest(query);
            // The only statement that does not begin with one of the four keywords above.
            query = @"(((((execute * from emp;)";
            a = SQLQueryRecognizerTest(query);
        }

        /// <summary>
        /// Runs the parameter recognizer on every file below the directory, in all subfolders and
        /// with any extension.
        /// </summary>
        private static void SQLQueryParametersRecognizerTests(string directory)
        {
            var files = Directory.GetFiles(directory, "*.*", SearchOption.AllDirectories);

            foreach (var file in files)
            {
                SQLQueryParametersRecognizerTest(file, directory);
            }
        }

        /// <summary>
        /// Same steps as TokensTests, but for a given file, with the engine rooted at the given
        /// folder. Errors are swallowed per file, so one failing file does not stop the directory
        /// loop.
        /// </summary>
        private static void SQLQueryParametersRecognizerTest(string file, string dir)
        {
            try
            {
                VEPowerBuilderItem dummyItemFor_localhost_exception = new VEPowerBuilderItem()
                {
                    SourceCodeExtractedId = Program.BATCH_SIZE,
                    Name = "DummySourceItem",
                    Type = VEItemType.POWERBUILDER_DATAWINDOW_QUERY
                };

                string query = File.ReadAllText(file);

                IVEProvider provider = new TestEngine(dir);


                var lexer = new SQLQueryParametersLexer(new ANTLRStringStream(query), provider);
                CommonTokenStream tokenStream = new CommonTokenStream(lexer);
                var parser = new SQLQueryParametersParser(tokenStream, provider,
                    dummyItemFor_localhost_exception.SourceCodeExtractedId, dummyItemFor_localhost_exception);

                var srcInfo = new SourceInfo(dummyItemFor_localhost_exception.SourceCodeExtractedId, string.Empty,
                    dummyItemFor_localhost_exception.ParserId, dummyItemFor_localhost_exception.Name);
                lexer.SetSourceInfo(srcInfo);
                parser.SetSourceInfo(srcInfo);

                parser.start_rule();


                var text = parser.Output;
                var parmaCount = text.Parameters.Count;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Parses the query with the query grammar and returns the parser's QueryType. Any
        /// exception from lexing or parsing returns -1.
        /// </summary>
        private static int SQLQueryRecognizerTest(string query)
        {
            try
            {
                var lexer = new SQLQueryGrammarLexer(new ANTLRStringStream(query));
                CommonTokenStream tokenStream = new CommonTokenStream(lexer);
                var parser = new SQLQueryGrammarParser(tokenStream);
                parser.start_rule();
                return parser.QueryType;
            }
            catch (Exception)
            {
            }

            return -1;
        }

        /// <summary>
        /// Writes the full path of every file under the input folder, one per line, replacing any
        /// existing output file.
        /// </summary>
        private static void WriteFiles()
        {
            var input = @"D:\Temp\LocalTest\PB11.50_1";
            var output = @"D:\Temp\LocalTest\PB11.50_1-All.txt";

            var allfiles = Directory.GetFiles(input, "*.*", SearchOption.AllDirectories).ToList();
            using (var fs = new StreamWriter(output))
            {
                allfiles.ForEach(f => fs.WriteLine(f));
                fs.Flush();
            }
        }

        /// <summary>
        /// Writes the full path of each immediate subfolder, one per line. This is the same
        /// one-path-per-line format that ReadProjects reads back.
        /// </summary>
        private static void GenerateProjectsList(string directory, string projectsFile)
        {
            var projects = Directory.GetDirectories(directory, "*.*", SearchOption.TopDirectoryOnly);
            File.WriteAllLines(projectsFile, projects);
        }

        /// <summary>
        /// Analyses three applications in turn under one shared root item, so each becomes the next
        /// child with its own hierarchy index. App1 and App2 run as cross-app analyses. App3 then
        /// receives their PowerBuilder results, their non-null SQL Server results and an ordered
        /// application list. The PowerBuilder system types are read once and shared by all three.
        /// </summary>
        private static void RunCrossAppPBTest()
        {
            string rootdir = @"D:\Temp\PB-lab\Cross App Analysis\PB-CrossReference-PB-And-Sql";
            string dir1 = System.IO.Path.Combine(rootdir, "Project1");
            string dir2 = System.IO.Path.Combine(rootdir, "Project2");
            string dir3 = System.IO.Path.Combine(rootdir, "Project3");

            string directory = @"E:\Temp\PB-Lab\Tests\PBTest\Source\Output";

            #region App1

            object pbSystemTypes;
            bool isPbSystemTypesRecorded = false;
            // The analyze id: 100 for App1, 101 for App2, 102 for App3.
            int offset = BATCH_SIZE;
            // The source location offset. It starts at 100 and grows by each app's file count, so
            // with 40 files in App1 and 60 in App2, App2 starts at 140 and App3 at 200.
            int batchSize = BATCH_SIZE;
            int totalSourceCount;
            string commonDataDirectory = null;

            var appResultLookupDict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // Shared parent. Each PowerBuilderAnalyze call adds its app as a new child through
            // CreateAnalyzeSetup.
            var mainParent = new VEPowerBuilderItem { Name = "All Analyze Root", HierarchyId = "/" };

            string inputDirectory = dir1;

            TestEngine engine = SetupEngine(inputDirectory, directory, offset, batchSize);

            // Version 11.5 system types, read once. The same object goes to all three apps.
            pbSystemTypes = engine.Parser.GetRootBuiltInType(VELanguage.POWERBUILDER, new Version(11, 5));
            // False for App1, so CreateAnalyzeSetup assigns hierarchy ids to the system-type tree
            // on the first run only.
            isPbSystemTypesRecorded = false;
            // Stays null for App1 and App2; only App3 receives previous results.
            AnalysisData analysisData = null;
            
            AnalyzeSetup setup = PowerBuilderAnalyze(mainParent, engine, inputDirectory, directory, "App1",
                pbSystemTypes, TaskManagers.Sequential, true, isPbSystemTypesRecorded, analysisData, commonDataDirectory, null, null, out totalSourceCount);

            // Keys ignore case, and Add throws if an app name is repeated.
            appResultLookupDict.Add("App1", setup.CommonInfo.CrossAppAnalysisData.PowerBuilderAnalysisResult);

            #endregion

            #region App2
            
            // From App2 on, the system types count as recorded, so their hierarchy ids are not
            // generated again.
            isPbSystemTypesRecorded = true;
            offset = BATCH_SIZE + 1;

            // totalSourceCount holds the file count of the app just analysed, as returned through
            // the out parameter.
            batchSize += totalSourceCount;

            inputDirectory = dir2;

            TestEngine engine2 = SetupEngine(inputDirectory, directory, offset, batchSize);

            // App2 uses App1's analysis data directory as its common data directory.
            commonDataDirectory = setup.CommonInfo.AnalysisDataDirectory;

            var setup2 = PowerBuilderAnalyze(mainParent, engine2, inputDirectory, directory, "App2", 
                pbSystemTypes, TaskManagers.Sequential, true, isPbSystemTypesRecorded, analysisData, commonDataDirectory, null, null, out totalSourceCount);

            appResultLookupDict.Add("App2", setup2.CommonInfo.CrossAppAnalysisData.PowerBuilderAnalysisResult);

            #endregion

            #region App3

            offset = BATCH_SIZE + 2;

            batchSize += totalSourceCount;

            inputDirectory = dir3;

            TestEngine engine3 = SetupEngine(inputDirectory, directory, offset, batchSize);

            // App3 uses App2's analysis data directory in turn.
            commonDataDirectory = setup2.CommonInfo.AnalysisDataDirectory;

            #region Handle SQL Server Analysis Data
            // Becomes PowerBuilderInfo.Applications for App3, listing App3 first and then the two
            // earlier apps.
            List<string> orderedAppNames = new List<string>();
            orderedAppNames.Add("App3");
            orderedAppNames.Add("App1");
            orderedAppNames.Add("App2");

            // Built fresh for App3 and filled only with the two PowerBuilder results recorded
            // above.
            analysisData = new AnalysisData();

            analysisData.PowerBuilderPreviousAnalysisResults.Add("App1", appResultLookupDict["App1"]);
            analysisData.PowerBuilderPreviousAnalysisResults.Add("App2", appResultLookupDict["App2"]);
            #endregion
            
            #region Handle Sql Server Previous Results
            List<object> previousSQLResults = new List<object>();

            // A run that produced no SQL Server result adds nothing, so the list may hold zero,
            // one or two entries.
            if (((BaseSetup)setup.SqlServerInfo).AnalyzeResult != null)
                previousSQLResults.Add(((BaseSetup)setup.SqlServerInfo).AnalyzeResult);

            if (((BaseSetup)setup2.SqlServerInfo).AnalyzeResult != null)
                previousSQLResults.Add(((BaseSetup)setup2.SqlServerInfo).AnalyzeResult);

            #endregion


            // False here, so unlike the first two apps, App3 is not run as a cross-app analysis.
            var setup3 = PowerBuilderAnalyze(mainParent, engine3, inputDirectory, directory, "App3", 
                pbSystemTypes, TaskManagers.Sequential, false, isPbSystemTypesRecorded, analysisData, commonDataDirectory, orderedAppNames, previousSQLResults, out totalSourceCount);
            #endregion
        }

        /// <summary>
        /// Creates outputDir\projectName, then moves both item folders to a project and
        /// millisecond-timestamp subfolder. The new path is built on the current values, so
        /// successive calls nest: after Project1 and Project2 the path reads
        /// Analysis\Project1\ts1\Project2\ts2.
        /// </summary>
        private static void CommonSetup(string inputDirectory, string outputDir, out string projectName)
        {
            projectName = Path.GetFileNameWithoutExtension(inputDirectory);
            var projectResultDirectory = Path.Combine(outputDir, projectName);
            if (!Directory.Exists(projectResultDirectory))
                Directory.CreateDirectory(projectResultDirectory);

            // projectName and the timestamp are joined with a backslash into one argument, which
            // adds two folder levels.
            ItemsDirectory = Path.Combine(ItemsDirectory, projectName + @"\" + DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-fff"));
            DBItemsDirectory = Path.Combine(DBItemsDirectory, projectName + @"\" + DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-fff"));

            CreateDirectoryIfNotExists(ItemsDirectory);
            CreateDirectoryIfNotExists(DBItemsDirectory);
        }

        /// <summary>
        /// Creates an engine for the input folder and gives it the analyze id. If the engine's DB
        /// is a TestDBManager, it also sets the output file, enables links, sets the location
        /// offset and turns on ordered printing; otherwise those settings are skipped.
        /// </summary>
        private static TestEngine SetupEngine(string inputDirectory, string outputDir, int analyzeId, int sourceCodeOffset)
        {
            var engine = new TestEngine(inputDirectory);
            engine.CurrentAnalyzeId = analyzeId;

            var db = engine.DB as TestDBManager;
            if (db != null)
            {
                // Output.txt sits directly in outputDir, so engines given the same outputDir write
                // to the same file path.
                var fileName = Path.Combine(outputDir, "Output.txt");
                db.OutputFile = fileName;
                db.IncludeLinks = true;
                db.SourceCodeLocationIdOffset = sourceCodeOffset;
                db.PrintItemOrderWise = true;
            }

            return engine;
        }

        /// <summary>
        /// Runs one PowerBuilder analysis end to end: it re-roots the item folders, builds the
        /// setup tree, adds the cross-app data, fetches and optionally trims the source locations,
        /// times engine.Parser.Analyse and records the results. sourceCodeCount returns the number
        /// of locations actually analysed, after any FileCounter limit. The engine's DB must be a
        /// TestDBManager and its DB2 a TestDBManagerV2, because both are used without a null check.
        /// </summary>
        private static AnalyzeSetup PowerBuilderAnalyze(VEParserItemBase parentNode, TestEngine engine, string inputDirectory, string outputDir,
            string appName, object pbSystemTypes, TaskManagers processingType, bool isCrossAppAnalysis, bool isPbSystemTypesRecorded,
            AnalysisData analysisData, string analysisCommonDataDirectory, List<string> applications, List<object> SqlPreviousAnalyzeResults,
            out int sourceCodeCount)
        {
            string projectName;
            CommonSetup(inputDirectory, outputDir, out projectName);

            var db = engine.DB as TestDBManager;

            // Passed on as languagesPriority, so this order is the priority order for the
            // analysis.
            var languages = new List<VELanguage> { VELanguage.POWERBUILDER, VELanguage.SQL, VELanguage.GENERIC_SQL, VELanguage.ESQL };
            var csharpInfo = new CSharpSetup { Namespace = "SonataPBTestNamespace" };
            var sqlserverInfo = new SqlServerSetup { Server = "SonataPBTestServer", Database = "SonataPBTestDatabase", Scheme = "dbo" };
            var powerBuilderInfo = new PowerBuilderSetup();
            powerBuilderInfo.SystemTypes = pbSystemTypes;
            powerBuilderInfo.IsSystemTypesRecorded = isPbSystemTypesRecorded;
            powerBuilderInfo.Applications = applications;
            OracleSetup oracleInfo = null;

            // Common settings keyed by the project name derived in CommonSetup.
            var commonInfo = ParserAnalyzeTester.GetCommonInfo(projectName);
            // Zero only for the constructor call. CreateAnalyzeSetup then sets setup.BatchSize to
            // BATCH_SIZE, so the effective size is 100.
            var batchSize = 0;
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
            var progressReporter = new TestProgressReporter();
            var taskmanagerType = processingType;

            AnalyzeSetup setup = CreateAnalyzeSetup(parentNode, appName, languages, taskmanagerType, csharpInfo, sqlserverInfo,
                powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize, isPbSystemTypesRecorded);

            // These cross-app values are not constructor parameters, so they are set on the
            // finished setup before analysis begins.
            setup.CommonInfo.IsCrossAppAnalysis = isCrossAppAnalysis;
            setup.CommonInfo.CrossAppAnalysisData = analysisData;
            setup.CommonInfo.AnalysisCommonDataDirectory = analysisCommonDataDirectory;
            ((BaseSetup)setup.SqlServerInfo).PreviousAnalyzeResults = SqlPreviousAnalyzeResults;

            // Called with the complete setup, after CreateAnalyzeSetup has built the root nodes.
            db.SetSourceCodePBLHierarchyId(setup);

            List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1)
                sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();

            (engine.DB2 as TestDBManagerV2).SourceCodeCounter = sourceCodeLocations.Count;
            // Reported after the FileCounter trim, so callers that add it to an offset count only
            // the files actually analysed.
            sourceCodeCount = sourceCodeLocations.Count;

            var watcher = Stopwatch.StartNew();
            // Read right after starting, so the "started at" log shows an elapsed time near zero,
            // not a clock time.
            var time = watcher.Elapsed;
            engine.WriteLog(string.Format("Analyze for {0} files", sourceCodeLocations.Count), "Analyze Type", TraceLevel.Info);
            engine.WriteLog("Analyze Started", "New Analyze started at " + time.ToString(), TraceLevel.Info);

            // Blocks until the analysis ends. The timing below covers only this call.
            engine.Parser.Analyse(sourceCodeLocations, setup);

            watcher.Stop();
            // Stops the reporter's own timer, separate from the local Stopwatch.
            progressReporter.StopWatcher();

            var time2 = watcher.Elapsed;
            engine.WriteLog("Analyze Finished", "New Analyze Finished at " + time2.ToString(), TraceLevel.Info);
            engine.WriteLog(string.Format("Analyze for {0} files completed", sourceCodeLocations.Count), "Analyze Type", TraceLevel.Info);

            watcher = Stopwatch.StartNew();
            time = watcher.Elapsed;

            // Writes out what DB2 collected during the analysis.
            RecordingDataToFileSystem(engine.DB2);

            Console.WriteLine("Completed Successfully...Press Enter to exit");
            return setup;
        }

        /// <summary>
        /// Builds the item tree for one app. Below the app node, which has type SOLUTION, it adds
        /// in order: the DLL root (index 0), the PowerBuilder application root (1) and the SQL
        /// Server root (2). The application root gets system objects (0) and virtual items (1); the
        /// SQL Server root gets virtual items (0) and files (1). Each child's hierarchy id comes
        /// from its parent's id and the parent's child count at that moment, so every id must be
        /// generated just before its Add.
        /// </summary>
        private static AnalyzeSetup CreateAnalyzeSetup(VEParserItemBase parentNode, string appName,
            List<VELanguage> languagesPriority, TaskManagers taskmanagerType, CSharpSetup csharpInfo, SqlServerSetup sqlserverInfo,
            PowerBuilderSetup powerBuilderInfo, OracleSetup oracleInfo, CommonSetup commonInfo, ISourceCodeProvider sourceCodeProvider,
            TestProgressReporter progressReporter, int batchSize, bool isPbSystemTypesRecorded)
        {
            VEParserItemBase parentItem;
            // With no parent, the app node is itself the root "/". Otherwise it takes the next
            // index under the parent and is added to the parent's children.
            if (parentNode == null)
            {
                parentItem = new VEPowerBuilderItem() { Name = appName, ParserId = appName };
                parentItem.HierarchyId = "/";
            }
            else
            {
                parentItem = new VEPowerBuilderItem() { Name = appName, ParserId = appName };
                // Generated before Add, so Children.Count is still the index the new child will
                // occupy.
                parentItem.GenerateHierarchyId(parentNode.HierarchyId, parentNode.Children.Count);
                parentNode.Children.Add(parentItem.ParserId, parentItem);
            }
            parentItem.Type = VEItemType.SOLUTION;

            var setup = new AnalyzeSetup(parentItem, languagesPriority, taskmanagerType, csharpInfo, sqlserverInfo,
                powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);
            // Overrides the batchSize passed to the constructor.
            setup.BatchSize = BATCH_SIZE;
            setup.AnalyzeRootBase = parentItem;

            VEPowerBuilderItem dllRootNode = new VEPowerBuilderItem() { Name = "DLL Items", ParserId = appName + "|DLLItems" };
            dllRootNode.Type = VEItemType.POWERBUILDER_DLLS;
            // AnalyzeRootBase has no children yet, so the DLL root gets index 0.
            dllRootNode.GenerateHierarchyId(setup.AnalyzeRootBase.HierarchyId, setup.AnalyzeRootBase.Children.Count);
            setup.AnalyzeRootBase.Children.Add(dllRootNode.ParserId, dllRootNode);

            setup.DLLRootNode = dllRootNode;

            VEPowerBuilderItem powerBuilderRootNode = new VEPowerBuilderItem() { Name = "SonataPBAppRoot", ParserId = appName + "|SonataPBAppRoot" };
            powerBuilderRootNode.Type = VEItemType.POWERBUILDER_APPLICATION;
            setup.PowerBuilderInfo.ApplicationRootBase = powerBuilderRootNode;
            // This runs after the DLL root was added, so the count is 1. The application root's id
            // must exist before its own children are numbered below.
            powerBuilderRootNode.GenerateHierarchyId(setup.AnalyzeRootBase.HierarchyId, setup.AnalyzeRootBase.Children.Count);
            setup.AnalyzeRootBase.Children.Add(powerBuilderRootNode.ParserId, powerBuilderRootNode);

            VEPowerBuilderItem pbRootNode = new VEPowerBuilderItem() { Name = "PowerBuilder System Objects", ParserId = powerBuilderRootNode.ParserId + "|PBL_BUILTIN_TYPE" };
            pbRootNode.Type = VEItemType.POWERBUILDER_BUILTIN_OBJECT;
            // Derived from the application root's id, which is why that id is generated first.
            pbRootNode.GenerateHierarchyId(setup.PowerBuilderInfo.ApplicationRootBase.HierarchyId, setup.PowerBuilderInfo.ApplicationRootBase.Children.Count);
            setup.PowerBuilderInfo.ApplicationRootBase.Children.Add(pbRootNode.ParserId, pbRootNode);

            setup.PowerBuilderInfo.SystemTypesRootNode = pbRootNode;

            VEPowerBuilderItem pbVirtualNode = new VEPowerBuilderItem() { Name = "Power Builder Virtual Items", ParserId = powerBuilderRootNode.ParserId + "|VirtualItems" };
            pbVirtualNode.Type = VEItemType.VIRTUAL;
            pbVirtualNode.GenerateHierarchyId(setup.PowerBuilderInfo.ApplicationRootBase.HierarchyId, setup.PowerBuilderInfo.ApplicationRootBase.Children.Count);
            setup.PowerBuilderInfo.ApplicationRootBase.Children.Add(pbVirtualNode.ParserId, pbVirtualNode);

            setup.PowerBuilderInfo.VirtualItemRootNode = pbVirtualNode;

            // On the first run, the system-type tree is numbered from its "powerobject" entry,
            // with index 0 under the system objects node. SystemTypes must then be a
            // Dictionary<string, VEPowerBuilderSystemType> containing "powerobject"; otherwise the
            // cast gives null or the lookup throws.
            if (!isPbSystemTypesRecorded)
            {
                VEPowerBuilderItemExtensions.GenerateSystemTypeHierarchyId(
                    (powerBuilderInfo.SystemTypes as Dictionary<string, VEPowerBuilderSystemType>)["powerobject"],
                    powerBuilderInfo.SystemTypesRootNode.HierarchyId, 0);
            }

            // The ParserId is built from the app node's ParserId, which here equals appName.
            VESqlServerItem sqlServerRootNode = new VESqlServerItem() { Name = "Sql Server Root", ParserId = setup.AnalyzeRootBase.ParserId + "|Sql Server Root" };
            sqlServerRootNode.Type = VEItemType.SQLSERVER_SERVER;
            sqlServerRootNode.GenerateHierarchyId(setup.AnalyzeRootBase.HierarchyId, setup.AnalyzeRootBase.Children.Count);
            setup.AnalyzeRootBase.Children.Add(sqlServerRootNode.ParserId, sqlServerRootNode);

            // The next lines read this node back through setup.SqlServerInfo, so they rely on the
            // setup holding this same sqlserverInfo instance.
            sqlserverInfo.ServerRootNode = sqlServerRootNode;

            VESqlServerItem sqlVirtualNode = new VESqlServerItem() { Name = "Sql Server Virtual Items", ParserId = sqlServerRootNode.ParserId + "|VirtualItems" };
            sqlVirtualNode.Type = VEItemType.VIRTUAL;
            // The SQL Server root has no children yet, so the virtual node gets index 0 and the
            // files node below gets 1.
            sqlVirtualNode.GenerateHierarchyId(setup.SqlServerInfo.ServerRootNode.HierarchyId, setup.SqlServerInfo.ServerRootNode.Children.Count);
            setup.SqlServerInfo.ServerRootNode.Children.Add(sqlVirtualNode.ParserId, sqlVirtualNode);

            setup.SqlServerInfo.VirtualRootNode = sqlVirtualNode;

            VESqlServerItem sqlFilesNode = new VESqlServerItem() { Name = "Sql Server Files", ParserId = sqlServerRootNode.ParserId + "|SQLFiles" };
            sqlFilesNode.Type = VEItemType.VIRTUAL;
            sqlFilesNode.GenerateHierarchyId(setup.SqlServerInfo.ServerRootNode.HierarchyId, setup.SqlServerInfo.ServerRootNode.Children.Count);
            setup.SqlServerInfo.ServerRootNode.Children.Add(sqlFilesNode.ParserId, sqlFilesNode);

            setup.SqlServerInfo.FileSqlRoot = sqlFilesNode;

            return setup;
        }

        /// <summary>
        /// Forces a full collection of all generations.
        /// </summary>
        public static void ClearMemory()
        {
            GC.Collect();
        }

        /// <summary>
        /// Directory.CreateDirectory also creates any missing parent folders.
        /// </summary>
        internal static void CreateDirectoryIfNotExists(string directory)
        {
            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);
        }

        /// <summary>
        /// Runs the serialization tester, then blocks until Enter is pressed.
        /// </summary>
        private static void RunSerializationOptimizationTest(string input, string output)
        {
            var test = new SerializationTester(input, output);
            test.Run();
            Console.WriteLine("Serialization Test Completed. Press {Enter} to exit.");
            Console.ReadLine();
        }

        /// <summary>
        /// Times 1000 calls of the hierarchy test. The file names share a time-of-day stem with a
        /// run index: "C:\t\ser" at 14:05:09.123 gives "C:\t\ser14-05-09-123-0" through "...-999".
        /// </summary>
        private static void RunSerializationTest(string file, int itemsPerLevel, int levels, int links)
        {
            var test = new HierarchyTest(itemsPerLevel, levels, links);
            file = file + DateTime.Now.ToString("HH-mm-ss-fff");
            // Called before the Stopwatch starts, so setup cost is not in the reported time.
            ItemSerializer.Setup();
            Stopwatch watcher = Stopwatch.StartNew();
            for (int i = 0; i < 1000; i++)
            {
                test.Run(file + '-' + i.ToString());
            }
            watcher.Stop();
            Console.WriteLine("Time take to write 1000 files: {0}", watcher.Elapsed);
            Console.WriteLine("Press Enter to exit...");
            Console.ReadLine();
        }

        /// <summary>
        /// Polled by the loop in ShowMemoryManager. Setting it to false ends that loop at its next
        /// check, within about 500 ms.
        /// </summary>
        public bool isRunning = false;

        /// <summary>
        /// Returns the instance so that the caller can later set isRunning to false and stop the
        /// memory printout.
        /// </summary>
        private static Program RunMemoryManager()
        {
            var program = new Program();
            program.isRunning = true;
            program.ShowMemoryManager();
            return program;
        }

        /// <summary>
        /// Starts a background task that prints process memory every 500 ms while isRunning is
        /// true. Each print forces a garbage collection through GetMemoryCountInMB, which also
        /// affects the timing of any code running at the same moment.
        /// </summary>
        public void ShowMemoryManager()
        {
            Task.Factory.StartNew(() =>
                {
                    while (isRunning)
                    {
                        Console.WriteLine("Process Memory: {0}", GetMemoryCountInMB());
                        Thread.Sleep(500);
                    }
                });
        }

        /// <summary>
        /// Passes one fixed data file to testParserTester.Run.
        /// </summary>
        private static void RunTestParser()
        {
            string file = @"E:\Temp\PBTypesGrammar - 20Mar2013\data.txt";
            testParserTester.Run(file);
        }


        /// <summary>
        /// Treats each immediate subfolder as one project and hands the list, with fixed root,
        /// namespace and SQL Server names, to CrossReferenceParserAnalyzerTester.
        /// </summary>
        private static void RunPBCrossReferencedAnalysis(string directory)
        {
            var projects = Directory.GetDirectories(directory).ToList();

            var info = new AnalyzeInfo()
            {
                RootItemName = "CROSSREFANALYSIS",
                CSharpNameSpace = "SONATANS",
                SqlServerName = "STAGING",
                SqlServerDatabaseName = "TEST",
                SqlServerSchemaName = "dbo"
            };

            new CrossReferenceParserAnalyzerTester().RunPBCrossReferencedAnalysis(projects, info);
        }

        /// <summary>
        /// Same setup for a fixed folder. It calls the tester's method, not the overload of the
        /// same name below.
        /// </summary>
        private static void RunCrossReferencedServerAnalysis()
        {
            string directory = @"E:\Temp\PB-Lab\Tests\TestSQLSource\MultiParse";

            var projects = Directory.GetDirectories(directory).ToList();

            var info = new AnalyzeInfo()
            {
                RootItemName = "CROSSREFANALYSIS",
                CSharpNameSpace = "SONATANS",
                SqlServerName = "STAGING",
                SqlServerDatabaseName = "TEST",
                SqlServerSchemaName = "dbo"
            };

           new CrossReferenceParserAnalyzerTester().RunCrossReferencedServerAnalysis(projects, info);
        }

        /// <summary>
        /// Analyses every project except the last on its own, using location offset i + 1. It then
        /// analyses the last project with the non-null SQL Server results of the others as previous
        /// results and offset projects.Count, and returns that final setup. With three projects the
        /// offsets are 1, 2 and 3. The list must hold at least one project.
        /// </summary>
        private static AnalyzeSetup RunCrossReferencedServerAnalysis(List<string> projects, AnalyzeInfo info)
        {
            string directory = @"E:\Temp\PB-Lab\Tests\PBTest\Source\Output";

            var sqlServerAnalysisList = new List<AnalyzeSetup>();

            var rootItemName = info.RootItemName;
            var cSharpNameSpace = info.CSharpNameSpace;
            var sqlServerName = info.SqlServerName;
            var sqlServerDatabaseName = info.SqlServerDatabaseName;
            var sqlServerSchemaName = info.SqlServerSchemaName;
            // Declared outside the loop so that, once the loop ends, i indexes the last project.
            int i;
            for (i = 0; i < projects.Count - 1; i++)
            {
                var project = projects[i];

                var rootItem = VEItem.CreateApplicationItem(rootItemName);
                var csharpInfo = new CSharpSetup { Namespace = cSharpNameSpace };
                var sqlserverInfo = new SqlServerSetup { Server = sqlServerName, Database = sqlServerDatabaseName, Scheme = sqlServerSchemaName };
                OracleSetup oracleInfo = null;
                var commonInfo = ParserAnalyzeTester.GetCommonInfo();
                var locationIdOffset = 0;

                PowerBuilderSetup powerBuilderSetup = new PowerBuilderSetup();

                // i + 1 fills RunSqlServerAnalyze's locationIdOffset parameter, and the local
                // named locationIdOffset (0) fills its batchSize parameter.
                var setup = RunSqlServerAnalyze(project, directory, rootItem, csharpInfo, sqlserverInfo, powerBuilderSetup, oracleInfo, commonInfo, i + 1, locationIdOffset);
                sqlServerAnalysisList.Add(setup);
            }

            {
                // Here i equals projects.Count - 1, so this is the last project, even when the
                // loop ran zero times.
                var project = projects[i];

                var rootItem = VEItem.CreateApplicationItem(rootItemName);
                var csharpInfo = new CSharpSetup { Namespace = cSharpNameSpace };
                var sqlserverInfo = new SqlServerSetup { Server = sqlServerName, Database = sqlServerDatabaseName, Scheme = sqlServerSchemaName };
                OracleSetup oracleInfo = null;
                PowerBuilderSetup powerBuilderSetup = new PowerBuilderSetup();
                var commonInfo = ParserAnalyzeTester.GetCommonInfo();
                var locationIdOffset = 0;

                var otherResults = GetSqlServerResultsList(sqlServerAnalysisList);
                // Only a non-empty list is assigned; otherwise PreviousAnalyzeResults keeps
                // whatever the new SqlServerSetup holds by default.
                if (otherResults.Count > 0)
                    ((BaseSetup)sqlserverInfo).PreviousAnalyzeResults = otherResults;

                AnalyzeSetup analyzeSetup = RunSqlServerAnalyze(project, directory, rootItem, csharpInfo, sqlserverInfo, powerBuilderSetup, oracleInfo, commonInfo, projects.Count, locationIdOffset);
                return analyzeSetup;
            }
        }

        /// <summary>
        /// Collects each setup's SQL Server AnalyzeResult in list order and skips nulls, so the
        /// result can be shorter than the input.
        /// </summary>
        private static List<Object> GetSqlServerResultsList(List<AnalyzeSetup> setups)
        {
            var otherResults = new List<Object>();
            foreach (var sqlServerInformationSetup in setups)
            {
                if (((BaseSetup)sqlServerInformationSetup.SqlServerInfo).AnalyzeResult != null)
                    otherResults.Add(((BaseSetup)sqlServerInformationSetup.SqlServerInfo).AnalyzeResult);
            }
            return otherResults;
        }

        /// <summary>
        /// Analyses three fixed folders, S1, S2 and S3, with location offsets 101, 201 and 301. All
        /// three share the same root name, namespace and server settings. S3 is analysed last and
        /// receives the earlier two runs' SQL Server results and PowerBuilder results as previous
        /// results.
        /// </summary>
        private static void RunMultiParseSqlServerTest()
        {
            string directory = @"E:\Temp\PB-Lab\Tests\PBTest\Source\Output";

            var projects = new List<string>
                {
                    @"E:\Temp\PB-Lab\Tests\TestSQLSource\MultiParse\S1",
                    @"E:\Temp\PB-Lab\Tests\TestSQLSource\MultiParse\S2",
                    @"E:\Temp\PB-Lab\Tests\TestSQLSource\MultiParse\S3"
                };

            string rootItemName = "ST-S1";
            string cSharpNameSpace = "ST-S1-Namespace";
            string sqlServerName = "ST-S1-Server";
            string sqlServerDatabaseName = "ST-S1-Database";
            string sqlServerSchemaName = "dbo";
            var project1 = projects[0];

            var rootItem1 = VEItem.CreateApplicationItem(rootItemName);
            var csharpInfo1 = new CSharpSetup { Namespace = cSharpNameSpace };
            var sqlserverInfo1 = new SqlServerSetup { Server = sqlServerName, Database = sqlServerDatabaseName, Scheme = sqlServerSchemaName };
            OracleSetup oracleInfo1 = null;
            var commonInfo1 = ParserAnalyzeTester.GetCommonInfo();
            var locationIdOffset1 = 0;

            PowerBuilderSetup powerBuilderSetup1 = new PowerBuilderSetup();

            var setup11 = RunSqlServerAnalyze(project1, directory, rootItem1, csharpInfo1, sqlserverInfo1, powerBuilderSetup1, oracleInfo1, commonInfo1, 101, locationIdOffset1);

            var project2 = projects[1];

            var rootItem22 = VEItem.CreateApplicationItem(rootItemName);
            var csharpInfo22 = new CSharpSetup { Namespace = cSharpNameSpace };
            var sqlserverInfo22 = new SqlServerSetup { Server = sqlServerName, Database = sqlServerDatabaseName, Scheme = sqlServerSchemaName };
            OracleSetup oracleInfo22 = null;
            var commonInfo22 = ParserAnalyzeTester.GetCommonInfo();
            var locationIdOffset22 = 0;
            PowerBuilderSetup powerBuilderSetup22 = new PowerBuilderSetup();

            var setup22 = RunSqlServerAnalyze(project2, directory, rootItem22, csharpInfo22, sqlserverInfo22, powerBuilderSetup22, oracleInfo22, commonInfo22, 201, locationIdOffset22);

            var rootItem32 = VEItem.CreateApplicationItem(rootItemName);
            var csharpInfo32 = new CSharpSetup { Namespace = cSharpNameSpace };
            var sqlserverInfo32 = new SqlServerSetup { Server = sqlServerName, Database = sqlServerDatabaseName, Scheme = sqlServerSchemaName };
            OracleSetup oracleInfo32 = null;
            PowerBuilderSetup powerBuilderSetup32 = new PowerBuilderSetup();
            var commonInfo32 = ParserAnalyzeTester.GetCommonInfo();
            var locationIdOffset32 = 0;

            // GetResultsList drops nulls, so the assignment below happens only if at least one
            // earlier run produced a SQL Server result.
            List<object> results = GetResultsList(((BaseSetup)setup11.SqlServerInfo).AnalyzeResult, ((BaseSetup)setup22.SqlServerInfo).AnalyzeResult);
            if (results.Count > 0)
                ((BaseSetup)sqlserverInfo32).PreviousAnalyzeResults = results;

            // The same is done for the PowerBuilder results, which go to S3's PowerBuilder setup.
            List<object> powerBuilderResults = GetResultsList(((BaseSetup)setup11.PowerBuilderInfo).AnalyzeResult, ((BaseSetup)setup22.PowerBuilderInfo).AnalyzeResult);
            if (powerBuilderResults.Count > 0)
                ((BaseSetup)powerBuilderSetup32).PreviousAnalyzeResults = powerBuilderResults;

            var setup32 = RunSqlServerAnalyze(projects[0 + 2], directory, rootItem32, csharpInfo32, sqlserverInfo32, powerBuilderSetup32, oracleInfo32, commonInfo32, 301, locationIdOffset32);
        }

        /// <summary>
        /// Returns the non-null arguments in order: result1 and then result2. If both are null the
        /// list is empty.
        /// </summary>
        private static List<Object> GetResultsList(Object result1, Object result2)
        {
            var otherResults = new List<Object>();
            if (result1 != null)
                otherResults.Add(result1);
            if (result2 != null)
                otherResults.Add(result2);
            return otherResults;
        }

        /// <summary>
        /// Runs one analysis over a folder and returns its setup, so that callers can read
        /// AnalyzeResult afterwards. It creates outputDir\projectName, gives the engine analyze id
        /// BATCH_SIZE (100), and, when the DB is a TestDBManager, sets the output file and the
        /// given location offset. Processing is parallel. Unlike PowerBuilderAnalyze, it builds no
        /// item tree and records nothing to the file system.
        /// </summary>
        private static AnalyzeSetup RunSqlServerAnalyze(string inputDirectory, string outputDir, VEParserItemBase rootItem,
             CSharpSetup csharpInfo, SqlServerSetup sqlserverInfo, PowerBuilderSetup powerBuilderInfo, OracleSetup oracleInfo, CommonSetup commonInfo,
            int locationIdOffset, int batchSize)
        {
            var projectName = Path.GetFileNameWithoutExtension(inputDirectory);
            var projectResultDirectory = Path.Combine(outputDir, projectName);
            var fileName = Path.Combine(projectResultDirectory, "Output.txt");
            if (!Directory.Exists(projectResultDirectory))
                Directory.CreateDirectory(projectResultDirectory);

            var engine = new TestEngine(inputDirectory);
            engine.CurrentAnalyzeId = BATCH_SIZE;

            var db = engine.DB as TestDBManager;
            if (db != null)
            {
                db.OutputFile = fileName;
                db.IncludeLinks = true;
                db.SourceCodeLocationIdOffset = locationIdOffset;
                db.PrintItemOrderWise = true;
            }

            // Fetched before the setup is built and trimmed to FileCounter when that is not -1.
            List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1)
                sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();

            // This list has CSHARP in second place, where the PowerBuilder routines use SQL.
            var languages = new List<VELanguage> { VELanguage.POWERBUILDER, VELanguage.CSHARP, VELanguage.GENERIC_SQL, VELanguage.ESQL };
            // Writes into the caller's PowerBuilderSetup object, replacing any SystemTypes it
            // held, with version 11.5 types read on each call.
            powerBuilderInfo.SystemTypes = engine.Parser.GetRootBuiltInType(VELanguage.POWERBUILDER, new Version(11, 5));
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
            var progressReporter = new TestProgressReporter();
            var taskmanagerType = TaskManagers.Parallel;

            AnalyzeSetup setup = new AnalyzeSetup(rootItem, languages, taskmanagerType, csharpInfo, sqlserverInfo,
                    powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);

            var watcher = Stopwatch.StartNew();
            var time = watcher.Elapsed;
            engine.WriteLog(string.Format("Analyze for {0} files", sourceCodeLocations.Count), "Analyze Type", TraceLevel.Info);
            engine.WriteLog("Analyze Started", "New Analyze started at " + time.ToString(), TraceLevel.Info);

            engine.Parser.Analyse(sourceCodeLocations, setup);

            watcher.Stop();
            progressReporter.StopWatcher();

            var time2 = watcher.Elapsed;
            engine.WriteLog("Analyze Finished", "New Analyze Finished at " + time2.ToString(), TraceLevel.Info);
            engine.WriteLog(string.Format("Analyze for {0} files completed", sourceCodeLocations.Count), "Analyze Type", TraceLevel.Info);
            return setup;
        }

        /// <summary>
        /// Runs ParsePowerBuilderComponents on a new Program, so processingType is the default
        /// Sequential regardless of this instance's value, and prints the total elapsed time.
        /// </summary>
        private void PowerBuilderComponentsAll(string[] input, string output)
        {
            var watcher = Stopwatch.StartNew();
            var program = new Program();
            program.ParsePowerBuilderComponents(input, output);
            watcher.Stop();

            Console.WriteLine("Total Time Taken : {0}", watcher.Elapsed);
        }

        /// <summary>
        /// For each input folder, runs a full analysis. It re-roots the item folders, builds the
        /// same node tree as CreateAnalyzeSetup under a fixed root id, always numbers the system
        /// types, analyses, and records to the file system. After the loop, the static item folders
        /// still point at the last project's subfolders.
        /// </summary>
        private void ParsePowerBuilderComponents(string[] directories, string outputDir)
        {
            string itemsBaseDirectory = ItemsDirectory;
            string dbItemsBaseDirectory = DBItemsDirectory;
            foreach (var directory in directories)
            {
                var projectName = Path.GetFileNameWithoutExtension(directory);
                var projectResultDirectory = Path.Combine(outputDir, projectName);
                var fileName = Path.Combine(projectResultDirectory, "Output.txt");
                if (!Directory.Exists(projectResultDirectory))
                    Directory.CreateDirectory(projectResultDirectory);

                // These paths are built on the values held when the loop started, so each project
                // gets its own folder under them.
                ItemsDirectory = Path.Combine(itemsBaseDirectory, projectName + @"\" + DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-fff"));
                DBItemsDirectory = Path.Combine(dbItemsBaseDirectory, projectName + @"\" + DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-fff"));
                
                CreateDirectoryIfNotExists(ItemsDirectory);
                CreateDirectoryIfNotExists(DBItemsDirectory);

                var engine = new TestEngine(directory);
                // Every project gets analyze id 100 and, below, location offset 100; nothing here
                // carries offsets over from one project to the next.
                engine.CurrentAnalyzeId = BATCH_SIZE;

                var db = engine.DB as TestDBManager;
                if (db != null)
                {
                    db.OutputFile = fileName;
                    db.IncludeLinks = true;
                    db.SourceCodeLocationIdOffset = BATCH_SIZE;
                    db.PrintItemOrderWise = true;
                }

                var languages = new List<VELanguage> { VELanguage.POWERBUILDER, VELanguage.SQL, VELanguage.GENERIC_SQL, VELanguage.ESQL };
                var csharpInfo = new CSharpSetup { Namespace = "SonataPBTestNamespace" } ;
                var sqlserverInfo = new SqlServerSetup { Server = "SonataPBTestServer", Database = "SonataPBTestDatabase", Scheme = "dbo" };
                var powerBuilderInfo = new PowerBuilderSetup();
                // Read fresh for every project, version 11.5.
                powerBuilderInfo.SystemTypes = engine.Parser.GetRootBuiltInType(VELanguage.POWERBUILDER, new Version(11, 5));

                OracleSetup oracleInfo = null;
                
                var commonInfo = ParserAnalyzeTester.GetCommonInfo(projectName);
                var batchSize = 0;
                ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
                var progressReporter = new TestProgressReporter();
                // Comes from this instance's field, Sequential unless it was changed on this
                // instance.
                var taskmanagerType = processingType;

                var parentItem = new VEPowerBuilderItem() { Name = "SonataApp", HierarchyId = "/", ParserId = "SonataApp" };
                parentItem.Type = VEItemType.SOLUTION;
                parentItem.HierarchyId = "/";

                AnalyzeSetup setup = new AnalyzeSetup((VEParserItemBase)parentItem, languages, taskmanagerType, csharpInfo, sqlserverInfo,
                    powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);

                setup.BatchSize = BATCH_SIZE;
                // The same root object that was passed to the constructor.
                setup.AnalyzeRootBase = (VEParserItemBase)parentItem;

                VEPowerBuilderItem dllRootNode = new VEPowerBuilderItem() { Name = "DLL Items", ParserId = "SonataApp|DLLItems" };

                dllRootNode.Type = VEItemType.POWERBUILDER_DLLS;
                // Numbered in the same order as in CreateAnalyzeSetup: DLL root at 0, application
                // root at 1, SQL Server root at 2.
                dllRootNode.GenerateHierarchyId(setup.AnalyzeRootBase.HierarchyId, setup.AnalyzeRootBase.Children.Count);
                setup.AnalyzeRootBase.Children.Add(dllRootNode.ParserId, dllRootNode);

                setup.DLLRootNode = dllRootNode;

                VEPowerBuilderItem powerBuilderRootNode = new VEPowerBuilderItem() { Name = "SonataPBAppRoot", ParserId = "SonataApp|SonataPBAppRoot" };
                powerBuilderRootNode.Type = VEItemType.POWERBUILDER_APPLICATION;

                setup.PowerBuilderInfo.ApplicationRootBase = powerBuilderRootNode;
                powerBuilderRootNode.GenerateHierarchyId(setup.AnalyzeRootBase.HierarchyId, setup.AnalyzeRootBase.Children.Count);
                setup.AnalyzeRootBase.Children.Add(powerBuilderRootNode.ParserId, powerBuilderRootNode);

                VEPowerBuilderItem pbRootNode = new VEPowerBuilderItem() { Name = "PowerBuilder System Objects", ParserId = powerBuilderRootNode.ParserId + "|PBL_BUILTIN_TYPE" };
                pbRootNode.Type = VEItemType.POWERBUILDER_BUILTIN_OBJECT;
                pbRootNode.GenerateHierarchyId(setup.PowerBuilderInfo.ApplicationRootBase.HierarchyId, setup.PowerBuilderInfo.ApplicationRootBase.Children.Count);
                setup.PowerBuilderInfo.ApplicationRootBase.Children.Add(pbRootNode.ParserId, pbRootNode);

                setup.PowerBuilderInfo.SystemTypesRootNode = pbRootNode;

                VEPowerBuilderItem pbVirtualNode = new VEPowerBuilderItem() { Name = "Power Builder Virtual Items", ParserId = powerBuilderRootNode.ParserId + "|VirtualItems" };
                pbVirtualNode.Type = VEItemType.VIRTUAL;
                pbVirtualNode.GenerateHierarchyId(setup.PowerBuilderInfo.ApplicationRootBase.HierarchyId, setup.PowerBuilderInfo.ApplicationRootBase.Children.Count);
                setup.PowerBuilderInfo.ApplicationRootBase.Children.Add(pbVirtualNode.ParserId, pbVirtualNode);

                setup.PowerBuilderInfo.VirtualItemRootNode = pbVirtualNode;

                // Runs for every project, with no recorded-types check; the same dictionary and
                // "powerobject" rules apply as in CreateAnalyzeSetup.
                VEPowerBuilderItemExtensions.GenerateSystemTypeHierarchyId(
                    (powerBuilderInfo.SystemTypes as Dictionary<string, VEPowerBuilderSystemType>)["powerobject"],
                    powerBuilderInfo.SystemTypesRootNode.HierarchyId, 0);

                VESqlServerItem sqlServerRootNode = new VESqlServerItem() { Name = "Sql Server Root", ParserId = setup.AnalyzeRootBase.ParserId + "|Sql Server Root" };
                sqlServerRootNode.Type = VEItemType.SQLSERVER_SERVER;
                sqlServerRootNode.GenerateHierarchyId(setup.AnalyzeRootBase.HierarchyId, setup.AnalyzeRootBase.Children.Count);
                setup.AnalyzeRootBase.Children.Add(sqlServerRootNode.ParserId, sqlServerRootNode);

                sqlserverInfo.ServerRootNode = sqlServerRootNode;

                VESqlServerItem sqlVirtualNode = new VESqlServerItem() { Name = "Sql Server Virtual Items", ParserId = sqlServerRootNode.ParserId + "|VirtualItems" };
                sqlVirtualNode.Type = VEItemType.VIRTUAL;
                sqlVirtualNode.GenerateHierarchyId(setup.SqlServerInfo.ServerRootNode.HierarchyId, setup.SqlServerInfo.ServerRootNode.Children.Count);
                setup.SqlServerInfo.ServerRootNode.Children.Add(sqlVirtualNode.ParserId, sqlVirtualNode);

                setup.SqlServerInfo.VirtualRootNode = sqlVirtualNode;

                VESqlServerItem sqlFilesNode = new VESqlServerItem() { Name = "Sql Server Files", ParserId = sqlServerRootNode.ParserId + "|SQLFiles" };
                sqlFilesNode.Type = VEItemType.VIRTUAL;
                sqlFilesNode.GenerateHierarchyId(setup.SqlServerInfo.ServerRootNode.HierarchyId, setup.SqlServerInfo.ServerRootNode.Children.Count);
                setup.SqlServerInfo.ServerRootNode.Children.Add(sqlFilesNode.ParserId, sqlFilesNode);

                setup.SqlServerInfo.FileSqlRoot = sqlFilesNode;

                // db comes from an 'as' cast, so a non-TestDBManager engine would throw here.
                db.SetSourceCodePBLHierarchyId(setup);

                List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
                if (FileCounter != -1)
                    sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();
                
                (engine.DB2 as TestDBManagerV2).SourceCodeCounter = sourceCodeLocations.Count;

                var watcher = Stopwatch.StartNew();
                var time = watcher.Elapsed;
                engine.WriteLog(string.Format("Analyze for {0} files", sourceCodeLocations.Count), "Analyze Type", TraceLevel.Info);
                engine.WriteLog("Analyze Started", "New Analyze started at " + time.ToString(), TraceLevel.Info);

                engine.Parser.Analyse(sourceCodeLocations, setup);

                watcher.Stop();
                progressReporter.StopWatcher();

                var time2 = watcher.Elapsed;
                engine.WriteLog("Analyze Finished", "New Analyze Finished at " + time2.ToString(), TraceLevel.Info);
                engine.WriteLog(string.Format("Analyze for {0} files completed", sourceCodeLocations.Count), "Analyze Type", TraceLevel.Info);

                watcher = Stopwatch.StartNew();
                time = watcher.Elapsed;

                RecordingDataToFileSystem(engine.DB2);

                Console.WriteLine("Completed Successfully...Press Enter to exit");
            }
        }

        public static void RunPowerBuilderGrammarTest(string project)
        {
        }

        /// <summary>
        /// Runs RunPBProject on every file under a fixed folder whose name ends in srw, sra, srd,
        /// srf, srm, srs or sru. EndsWith is case-sensitive and checks no dot, so upper-case
        /// extensions are skipped and any name that merely ends with those letters is included.
        /// </summary>
        public static void RunPowerBuilderGrammarTest()
        {
            var allfiles =
                Directory.GetFiles(@"E:\Temp\PB-Lab\ProjectsWithSourceCode\Dallatec", "*.*", SearchOption.AllDirectories)
                                    .Where(fileName => fileName.EndsWith("srw") || fileName.EndsWith("sra") || fileName.EndsWith("srd") || fileName.EndsWith("srf") || fileName.EndsWith("srm") || fileName.EndsWith("srs") ||fileName.EndsWith("sru")).ToList();


            // Each file is parsed on its own, with no state carried over except the cached
            // SystemTypes.
            foreach (var project in allfiles)
            {
                RunPBProject(project);
            }

            Console.WriteLine("Completed Successfully");
            Console.ReadKey();
        }

        /// <summary>
        /// Loaded once by RunPBProject on its first call and reused for every later file.
        /// </summary>
        public static Dictionary<string, VEPowerBuilderSystemType> SystemTypes { get; set; }


        /// <summary>
        /// Parses one file with PBParserRunner, using analyze id 11, a null link and a source item
        /// placed under a freshly created application item. It prints the path and the returned
        /// result.
        /// </summary>
        public static void RunPBProject(string project)
        {
            var projectFileName = project;

            var contents = new FileReader().ReadAll(projectFileName);
            var directoryName = "SonataPowerBuilderTest";
            var powerBuilderParser = new PBParserRunner(directoryName);
            var analyzeId = 11;

            // Reading the system types is deferred to the first call and cached. Setting
            // SystemTypes to null forces a reload.
            if (SystemTypes == null)
                SystemTypes = PBParserRunner.ReadSystemTypes();

            powerBuilderParser.PBSystemTypes = SystemTypes;
            VELink link = null;

            var sqODParserDirectoryName = "SonataGenericSqlGrammarTest";
            var rootSqODItem = (VEItem)VEItem.CreateApplicationItem(sqODParserDirectoryName);

            // The ParserId is the root's ParserId followed by "|ComponentSource".
            VEParserItemBase sourceCodeItem = new VEItem() { SourceCodeExtractedId = analyzeId, Name = "ComponentSource", 
                ParserId = rootSqODItem.ParserId + "|" + "ComponentSource" };

            PowerBuilderParserGlobalData result = powerBuilderParser.Run(contents, analyzeId, link, 
                sourceCodeItem, projectFileName, rootSqODItem);

            Console.WriteLine("{0}-{1}", project, result);
        }

        /// <summary>
        /// Runs RunProject on every .txt file below a fixed folder, then waits for Enter.
        /// </summary>
        public static void RunGenericGrammarTest()
        {
            var directory = @"E:\Temp\PB-Lab\Tests\ASE SQL\ESQL";
            var projects = Directory.GetFiles(directory, "*.txt", SearchOption.AllDirectories).ToList();
            
            foreach (var project in projects)
            {
                RunProject(project);
            }
            Console.ReadLine();
        }


        /// <summary>
        /// Parses one file with GenericSQLParserRunner, using analyze id 11 and a null link, and
        /// prints the path with the true or false result.
        /// </summary>
        public static void RunProject(string project)
        {
            var projectFileName = project;

            var contents = new FileReader().ReadAll(projectFileName);
           

            var generic = new GenericSQLParserRunner();
            var analyzeId = 11;

            VELink link = null;

            var sqODParserDirectoryName = "SonataGenericSqlGrammarTest";
            var rootSqODItem = GenericSQLParserRunner.GetTestDataInstance(sqODParserDirectoryName);

            bool result = generic.Run(contents, analyzeId, link, rootSqODItem, projectFileName);

            Console.WriteLine("{0}-{1}", project, result);
        }


        /// <summary>
        /// Runs SqlGrammarTest on a new instance, then waits for Enter.
        /// </summary>
        public static void RunSqlGrammarTest()
        {
            var program = new Program();
            program.SqlGrammarTest();
            Console.ReadLine();
        }

        /// <summary>
        /// Parses one fixed file with the SqlParserRunner held in powerBuilderParser, using fixed
        /// test server, database and schema names. The result is kept only in a local variable.
        /// </summary>
        void SqlGrammarTest()
        {
            string file = @"E:\Temp\PB-Lab\Bugs\Sql Grammar\PB_Grammar_Issues_1.txt";
            var contents = new FileReader().ReadAll(file);

            var powerBuilderParser = new SqlParserRunner();
            var analyzeId = 11;
            VEParserItemBase link = null;
            VELink link2 = null;
            var directoryName = "SonataSqlGrammarTest";
            var serverName = "TestServer";
            var databaseName = "TestDB";
            var schemaName = "dbo";
            SqlServerParserGlobalData data = SqlParserRunner.GetTestDataInstance(directoryName, serverName, databaseName, schemaName);
            // Arguments follow the Run signature: the VELink link2 comes before the
            // VEParserItemBase link, and both are null.
            SqlServerParserGlobalData result = powerBuilderParser.Run(contents, data, analyzeId, link2, link, file);
        }

        /// <summary>
        /// Same steps as SqlGrammarTest, but for the given file.
        /// </summary>
        public static void RunSqlProject(string fileName)
        {
            var content = new FileReader().ReadAll(fileName);


            var powerBuilderParser = new SqlParserRunner();
            var analyzeId = 11;
            VEParserItemBase link = null;
            VELink link2 = null;
            var directoryName = "SonataSqlGrammarTest";
            var serverName = "TestServer";
            var databaseName = "TestDB";
            var schemaName = "dbo";
            SqlServerParserGlobalData data = SqlParserRunner.GetTestDataInstance(directoryName, serverName, databaseName, schemaName);
            SqlServerParserGlobalData result = powerBuilderParser.Run(content, data, analyzeId, link2, link, fileName);
        }

        /// <summary>
        /// Runs the array overload of ParseMultipleFilesV2 on a new Program.
        /// </summary>
        void PowerBuilderDWAndWindows(string[] input, string output)
        {
            var program = new Program();
            program.ParseMultipleFilesV2(input, output);
        }

        /// <summary>
        /// Analyses every location the engine finds across the given folders, sequentially, with
        /// analyze id 100, location offset 100 and version 12.0 system types. No item tree is built
        /// and nothing is recorded; results go only to the TestDBManager output file.
        /// </summary>
        void ParseMultipleFilesV2(string[] inputDirectory, string outputFile)
        {

            var engine = new TestEngine(inputDirectory);
            engine.CurrentAnalyzeId = BATCH_SIZE;

            var db = engine.DB as TestDBManager;
            if (db != null)
            {
                db.OutputFile = outputFile;
                db.IncludeLinks = true;
                db.SourceCodeLocationIdOffset = BATCH_SIZE;
            }

            List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1)
                sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();

            VEParserItemBase rootItem = VEItem.CreateApplicationItem("Sonata Parallel Test");
            var languages = new List<VELanguage> { VELanguage.GENERIC_SQL, VELanguage.POWERBUILDER, VELanguage.CSHARP, VELanguage.ESQL };
            var csharpInfo = new CSharpSetup { Namespace = "SonataParallelTestNamespace" };
            var sqlserverInfo = new SqlServerSetup
                                    {
                                        Server = "SonataParallelTestServer",
                                        Database = "SonataParallelTestDatabase",
                                        Scheme = "dbo"
                                    };
            var powerBuilderInfo = new PowerBuilderSetup();
            // Version 12.0, where the other routines read 11.5.
            powerBuilderInfo.SystemTypes = engine.Parser.GetRootBuiltInType(VELanguage.POWERBUILDER, new Version(12, 0));
            OracleSetup oracleInfo = null;
            var commonInfo = ParserAnalyzeTester.GetCommonInfo();
            var batchSize = 0;
            var taskmanagerType = TaskManagers.Sequential;

            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
            TestProgressReporter progressReporter = new TestProgressReporter();
            AnalyzeSetup setup = new AnalyzeSetup(rootItem, languages, taskmanagerType, csharpInfo, sqlserverInfo,
                    powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);

            var watcher = Stopwatch.StartNew();
            var time = watcher.Elapsed;
            // The log text is fixed; it does not report sourceCodeLocations.Count.
            engine.WriteLog("Parallel Analyze for Forward References for 2250 files", "Analyze Type", TraceLevel.Info);
            engine.WriteLog("Analyze Started", "New Analyze started at " + time.ToString(), TraceLevel.Info);

            engine.Parser.Analyse(sourceCodeLocations, setup);

            watcher.Stop();
            progressReporter.StopWatcher();

            var time2 = watcher.Elapsed;
            engine.WriteLog("Analyze Finished", "New Analyze Finished at " + time2.ToString(), TraceLevel.Info);
            engine.WriteLog("Parallel Analyze for Forward References for 2250 files Completed", "Analyze Type", TraceLevel.Info);
        }

        /// <summary>
        /// The single-folder overload. It sets no analyze id or location offset, passes a null
        /// PowerBuilder setup and runs in parallel. Overload choice follows the argument type: a
        /// string picks this one, a string[] the one above.
        /// </summary>
        void ParseMultipleFilesV2(string inputDirectory, string outputFile)
        {

            var engine = new TestEngine(inputDirectory);
            var db = engine.DB as TestDBManager;
            if (db != null)
            {
                db.OutputFile = outputFile;
                db.IncludeLinks = true;
            }

            List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1)
                sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();
            
            VEParserItemBase rootItem = VEItem.CreateApplicationItem("Sonata Parallel Test");
            var languages = new List<VELanguage> { VELanguage.GENERIC_SQL, VELanguage.POWERBUILDER, VELanguage.CSHARP, VELanguage.ESQL };
            var csharpInfo = new CSharpSetup { Namespace = "SonataParallelTestNamespace" };
            var sqlserverInfo = new SqlServerSetup
            {
                Server = "SonataParallelTestServer",
                Database = "SonataParallelTestDatabase",
                Scheme = "dbo"
            };

            PowerBuilderSetup powerBuilderInfo = null;
            OracleSetup oracleInfo = null;
            var commonInfo = ParserAnalyzeTester.GetCommonInfo();
            var batchSize = 0;
            var taskmanagerType = TaskManagers.Parallel;

            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
            TestProgressReporter progressReporter = new TestProgressReporter();

            AnalyzeSetup setup = new AnalyzeSetup(rootItem, languages, taskmanagerType, csharpInfo, sqlserverInfo,
                    powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);

            var watcher = Stopwatch.StartNew();
            var time = watcher.Elapsed;
            engine.WriteLog("Parallel Analyze for Forward References for 2250 files", "Analyze Type", TraceLevel.Info);
            engine.WriteLog("Analyze Started", "New Analyze started at " + time.ToString(), TraceLevel.Info);

            engine.Parser.Analyse(sourceCodeLocations, setup);

            watcher.Stop();
            progressReporter.StopWatcher();

            var time2 = watcher.Elapsed;
            engine.WriteLog("Analyze Finished", "New Analyze Finished at " + time2.ToString(), TraceLevel.Info);
            engine.WriteLog("Parallel Analyze for Forward References for 2250 files Completed", "Analyze Type", TraceLevel.Info);
        }

        /// <summary>
        /// Parses each source location on its own with the C# lexer and parser, resolves
        /// references, and prints every literal found with its source id. Location i gets file
        /// "File{i}" and component "Component{i}", starting at 1. SourceCodeId is 1 for every file
        /// and each file gets its own application item.
        /// </summary>
        private void ParseSingleFile()
        {
            string inputDirectory = @"C:\Sonata tests\Inputs\V2\SequentialFiles";

            IVEProvider engine = new TestEngine(inputDirectory);


            List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1)
                sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();


            int i = 0;
            foreach (var item in sourceCodeLocations)
            {
                i++;
                var code = engine.DB.GetSourceCode(item);
                var file = "File" + i.ToString();
                var component = "Component" + i.ToString();
                // Unlike the SQL tests, this SourceInfo carries the source code itself as its last
                // argument.
                var info = new SourceInfo(i, file, component, code);
                CSharpParserV2Lexer lexer = new CSharpParserV2Lexer(new ANTLRStringStream(code), engine);
                lexer.SetSourceInfo(info);
                CommonTokenStream tokenStream = new CommonTokenStream(lexer);
                CSharpParserV2Parser parser = new CSharpParserV2Parser(tokenStream, engine);
                parser.SetSourceInfo(info);

                parser.SourceCodeId = 1;
                parser.Application = VEItem.CreateApplicationItem("TestC#App");
                parser.ApplicationName = "TestC#App";

                // References are resolved only after startParsing, because MyApplication is filled
                // during the parse.
                parser.startParsing();

                parser.MyApplication.ResolveReferences();

                int i1 = 0;
                StringBuilder builder = new StringBuilder();
                // Prints a header such as "Total Literals : 2", then for each literal its number,
                // text and source ParserId.
                builder.AppendLine("Total Literals : " + parser.Literals.Count.ToString());
                builder.AppendLine("Literals found within the file");
                foreach (var literal in parser.Literals)
                {
                    i1++;
                    builder.AppendLine("Literal : " + i1.ToString());
                    builder.AppendLine(literal.Name);
                    builder.AppendLine("Source : " + literal.Source.ParserId);
                    // Append('-', 20) followed by AppendLine gives a separator line of 20 dashes.
                    builder.Append('-', 20);
                    builder.AppendLine();
                }

                Console.Out.WriteLine(builder.ToString());
            }
        }

        /// <summary>
        /// Returns -1 (no limit) when there are no arguments or the first one is not a number.
        /// TryParse sets 0 on failure, so -1 is put back in that case.
        /// </summary>
        private static int GetNoOfFilesToProcess(string[] args)
        {
            int no = -1;
            if (args != null && args.Length != 0)
            {
                // Any text int.TryParse accepts is kept, including negatives: "25" gives 25 and
                // "-5" gives -5, while "abc" gives -1.
                if (!int.TryParse(args[0], out no))
                    no = -1;
            }

            return no;
        }

        /// <summary>
        /// Appends data to directory\fileName, creating the folder first if needed, so repeated
        /// calls add to the same file.
        /// </summary>
        private static void CopyConsoleOutputToFile(string directory, string fileName, string data)
        {
            if (!Directory.Exists(directory))
                Directory.CreateDirectory(directory);

            File.AppendAllText(Path.Combine(directory, fileName), data);
        }

        /// <summary>
        /// Sequential analysis of a fixed folder with both the SQL Server and PowerBuilder setups
        /// null, so only the C# namespace and common settings are supplied. Results go to whatever
        /// the engine's DB writes.
        /// </summary>
        public void SequentialAnalyzeForwardReferences()
        {
            string inputDirectory = @"C:\Sonata tests\Inputs\SequentialForwardReferences";

            IVEProvider engine = new TestEngine(inputDirectory);


            List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1)
                sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();




            VEParserItemBase rootItem = VEItem.CreateApplicationItem("Sonata Sequential Test");
            var languages = new List<VELanguage> { VELanguage.GENERIC_SQL, VELanguage.POWERBUILDER, VELanguage.CSHARP, VELanguage.ESQL };
            var csharpInfo = new CSharpSetup { Namespace = "SonataSequentialTestNamespace" };
            PowerBuilderSetup powerBuilderInfo = null;

            SqlServerSetup sqlserverInfo = null;

            OracleSetup oracleInfo = null;
            var commonInfo = ParserAnalyzeTester.GetCommonInfo();
            var batchSize = 0;
            var taskmanagerType = TaskManagers.Sequential;

            // If the DB is not a TestDBManager, the 'as' cast gives null and that null goes to the
            // source code provider.
            var db = engine.DB as TestDBManager;
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
            TestProgressReporter progressReporter = new TestProgressReporter();
            AnalyzeSetup setup = new AnalyzeSetup(rootItem, languages, taskmanagerType, csharpInfo, sqlserverInfo,
                    powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);

            var watcher = Stopwatch.StartNew();
            var time = watcher.Elapsed;
            ((IVEProvider)engine).WriteLog("Sequential Analyze for Forward References for 2250 files", "Analyze Type", TraceLevel.Info);
            ((IVEProvider)engine).WriteLog("Analyze Started", "New Analyze started at " + time.ToString(), TraceLevel.Info);

            ((TestEngine)engine).Parser.Analyse(sourceCodeLocations, setup);

            watcher.Stop();
            progressReporter.StopWatcher();

            var time2 = watcher.Elapsed;
            ((IVEProvider)engine).WriteLog("Analyze Finished", "New Analyze Finished at " + time2.ToString(), TraceLevel.Info);
            ((IVEProvider)engine).WriteLog("Sequential Analyze for Forward References for 2250 files Completed", "Analyze Type", TraceLevel.Info);
        }

        /// <summary>
        /// Same as the forward-reference run, for the backward-reference folder. Here the setup is
        /// built before the locations are fetched, which does not change what is analysed.
        /// </summary>
        public void SequentialAnalyzeBackwardReferences()
        {
            string inputDirectory = @"C:\Sonata tests\Inputs\SequentialBackwardReferences";

            IVEProvider engine = new TestEngine(inputDirectory);

            VEParserItemBase rootItem = VEItem.CreateApplicationItem("Sonata Sequential Test");
            var languages = new List<VELanguage> { VELanguage.GENERIC_SQL, VELanguage.POWERBUILDER, VELanguage.CSHARP, VELanguage.ESQL };
            var csharpInfo = new CSharpSetup { Namespace = "SonataSequentialTestNamespace" };
            SqlServerSetup sqlserverInfo = null;

            PowerBuilderSetup powerBuilderInfo = null;
            OracleSetup oracleInfo = null;
            var commonInfo = ParserAnalyzeTester.GetCommonInfo();
            var batchSize = 0;
            var taskmanagerType = TaskManagers.Sequential;

            var db = engine.DB as TestDBManager;
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
            TestProgressReporter progressReporter = new TestProgressReporter();
            AnalyzeSetup setup = new AnalyzeSetup(rootItem, languages, taskmanagerType, csharpInfo, sqlserverInfo,
                    powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);

            List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1)
                sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();
           
            var watcher = Stopwatch.StartNew();
            var time = watcher.Elapsed;
            ((IVEProvider)engine).WriteLog("Sequential Analyze for Backward References for 2250 files", "Analyze Type", TraceLevel.Info);
            ((IVEProvider)engine).WriteLog("Analyze Started", "New Analyze started at " + time.ToString(), TraceLevel.Info);

            ((TestEngine)engine).Parser.Analyse(sourceCodeLocations, setup);

            watcher.Stop();
            progressReporter.StopWatcher();

            var time2 = watcher.Elapsed;
            ((IVEProvider)engine).WriteLog("Analyze Finished", "New Analyze Finished at " + time2.ToString(), TraceLevel.Info);
            ((IVEProvider)engine).WriteLog("Sequential Analyze for Backward References for 2250 files Completed", "Analyze Type", TraceLevel.Info);
        }

        /// <summary>
        /// Same sequential steps, for the folder of randomly ordered references.
        /// </summary>
        public void SequentialAnalyzeRandom()
        {
            string inputDirectory = @"C:\Sonata tests\Inputs\Random";

            IVEProvider engine = new TestEngine(inputDirectory);

            VEParserItemBase rootItem = VEItem.CreateApplicationItem("Sonata Sequential Test");
            var languages = new List<VELanguage> { VELanguage.GENERIC_SQL, VELanguage.POWERBUILDER, VELanguage.CSHARP, VELanguage.ESQL };
            var csharpInfo = new CSharpSetup { Namespace = "SonataSequentialTestNamespace" };

            SqlServerSetup sqlserverInfo = null;
            PowerBuilderSetup powerBuilderInfo = null;

            OracleSetup oracleInfo = null;
            var commonInfo = ParserAnalyzeTester.GetCommonInfo();
            var batchSize = 0;
            var taskmanagerType = TaskManagers.Sequential;

            var db = engine.DB as TestDBManager;
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
            TestProgressReporter progressReporter = new TestProgressReporter();
            AnalyzeSetup setup = new AnalyzeSetup(rootItem, languages, taskmanagerType, csharpInfo, sqlserverInfo,
                    powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);

            List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1)
                sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();

            var watcher = Stopwatch.StartNew();
            var time = watcher.Elapsed;
            ((IVEProvider)engine).WriteLog("Sequential Analyze for Random References for 2250 files", "Analyze Type", TraceLevel.Info);
            ((IVEProvider)engine).WriteLog("Analyze Started", "New Analyze started at " + time.ToString(), TraceLevel.Info);

            ((TestEngine)engine).Parser.Analyse(sourceCodeLocations, setup);

            watcher.Stop();
            progressReporter.StopWatcher();

            var time2 = watcher.Elapsed;
            ((IVEProvider)engine).WriteLog("Analyze Finished", "New Analyze Finished at " + time2.ToString(), TraceLevel.Info);
            ((IVEProvider)engine).WriteLog("Sequential Analyze for Random References for 2250 files Completed", "Analyze Type", TraceLevel.Info);
        }

        /// <summary>
        /// Parallel counterpart of SequentialAnalyzeForwardReferences, over the same input folder.
        /// </summary>
        public void ParallelAnalyzeForwardReferences()
        {
            string inputDirectory = @"C:\Sonata tests\Inputs\SequentialForwardReferences";

            IVEProvider engine = new TestEngine(inputDirectory);

            List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1)
                sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();
            
            VEParserItemBase rootItem = VEItem.CreateApplicationItem("Sonata Parallel Test");
            var languages = new List<VELanguage> { VELanguage.GENERIC_SQL, VELanguage.POWERBUILDER, VELanguage.CSHARP, VELanguage.ESQL };
            var csharpInfo = new CSharpSetup { Namespace = "SonataParallelTestNamespace" };

            SqlServerSetup sqlserverInfo = null;
            PowerBuilderSetup powerBuilderInfo = null;

            OracleSetup oracleInfo = null;
            var commonInfo = ParserAnalyzeTester.GetCommonInfo();
            var batchSize = 0;
            var taskmanagerType = TaskManagers.Parallel;

            var db = engine.DB as TestDBManager;
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
            TestProgressReporter progressReporter = new TestProgressReporter();
            AnalyzeSetup setup = new AnalyzeSetup(rootItem, languages, taskmanagerType, csharpInfo, sqlserverInfo,
                    powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);

            var watcher = Stopwatch.StartNew();
            var time = watcher.Elapsed;
            ((IVEProvider)engine).WriteLog("Parallel Analyze for Forward References for 2250 files", "Analyze Type", TraceLevel.Info);
            ((IVEProvider)engine).WriteLog("Analyze Started", "New Analyze started at " + time.ToString(), TraceLevel.Info);

            ((TestEngine)engine).Parser.Analyse(sourceCodeLocations, setup);

            watcher.Stop();
            progressReporter.StopWatcher();

            var time2 = watcher.Elapsed;
            ((IVEProvider)engine).WriteLog("Analyze Finished", "New Analyze Finished at " + time2.ToString(), TraceLevel.Info);
            ((IVEProvider)engine).WriteLog("Parallel Analyze for Forward References for 2250 files Completed", "Analyze Type", TraceLevel.Info);
        }

        /// <summary>
        /// Parallel counterpart of the backward-reference run, over the same folder.
        /// </summary>
        public void ParallelAnalyzeBackwardReferences()
        {
            string inputDirectory = @"C:\Sonata tests\Inputs\SequentialBackwardReferences";

            IVEProvider engine = new TestEngine(inputDirectory);

            VEParserItemBase rootItem = VEItem.CreateApplicationItem("Sonata Parallel Test");
            var languages = new List<VELanguage> { VELanguage.GENERIC_SQL, VELanguage.POWERBUILDER, VELanguage.CSHARP, VELanguage.ESQL };
            var csharpInfo = new CSharpSetup { Namespace = "SonataParallelTestNamespace" };
            SqlServerSetup sqlserverInfo = null;
            PowerBuilderSetup powerBuilderInfo = null;


            OracleSetup oracleInfo = null;
            var commonInfo = ParserAnalyzeTester.GetCommonInfo();
            var batchSize = 0;
            var taskmanagerType = TaskManagers.Parallel;

            var db = engine.DB as TestDBManager;
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
            TestProgressReporter progressReporter = new TestProgressReporter();
            AnalyzeSetup setup = new AnalyzeSetup(rootItem, languages, taskmanagerType, csharpInfo, sqlserverInfo,
                    powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);

            List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1)
                sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();
            
            var watcher = Stopwatch.StartNew();
            var time = watcher.Elapsed;
            ((IVEProvider)engine).WriteLog("Parallel Analyze for Backward References for 2250 files", "Analyze Type", TraceLevel.Info);
            ((IVEProvider)engine).WriteLog("Analyze Started", "New Analyze started at " + time.ToString(), TraceLevel.Info);

            ((TestEngine)engine).Parser.Analyse(sourceCodeLocations, setup);

            watcher.Stop();
        
            progressReporter.StopWatcher();

            var time2 = watcher.Elapsed;
            ((IVEProvider)engine).WriteLog("Analyze Finished", "New Analyze Finished at " + time2.ToString(), TraceLevel.Info);
            ((IVEProvider)engine).WriteLog("Parallel Analyze for Backward References for 2250 files Completed", "Analyze Type", TraceLevel.Info);
        }

        /// <summary>
        /// Parallel counterpart of the random-reference run.
        /// </summary>
        public void ParallelAnalyzeRandom()
        {
            string inputDirectory = @"C:\Sonata tests\Inputs\Random";

            IVEProvider engine = new TestEngine(inputDirectory);

            VEParserItemBase rootItem = VEItem.CreateApplicationItem("Sonata Parallel Test");
            var languages = new List<VELanguage> { VELanguage.GENERIC_SQL, VELanguage.POWERBUILDER, VELanguage.CSHARP, VELanguage.ESQL };
            var csharpInfo = new CSharpSetup { Namespace = "SonataParallelTestNamespace" };
            SqlServerSetup sqlserverInfo = null;
            PowerBuilderSetup powerBuilderInfo = null;

            OracleSetup oracleInfo = null;
            var commonInfo = ParserAnalyzeTester.GetCommonInfo();
            var batchSize = 0;

            var db = engine.DB as TestDBManager;
            ISourceCodeProvider sourceCodeProvider = new TestSourceCodeProvider(db);
            TestProgressReporter progressReporter = new TestProgressReporter();
            TaskManagers taskmanagerType = TaskManagers.Parallel;
            AnalyzeSetup setup = new AnalyzeSetup(rootItem, languages, taskmanagerType, csharpInfo, sqlserverInfo,
                    powerBuilderInfo, oracleInfo, commonInfo, sourceCodeProvider, progressReporter, batchSize);

            List<VESourceCodeParserLocation> sourceCodeLocations = engine.DB.GetSourceCodeLocations(-1);
            if (FileCounter != -1)
                sourceCodeLocations = sourceCodeLocations.Take(FileCounter).ToList();

            var watcher = Stopwatch.StartNew();
            var time = watcher.Elapsed;
            ((IVEProvider)engine).WriteLog("Parallel Analyze for Random References for 2250 files", "Analyze Type", TraceLevel.Info);
            ((IVEProvider)engine).WriteLog("Analyze Started", "New Analyze started at " + time.ToString(), TraceLevel.Info);

            ((TestEngine)engine).Parser.Analyse(sourceCodeLocations, setup);

            watcher.Stop();
            progressReporter.StopWatcher();

            var time2 = watcher.Elapsed;
            ((IVEProvider)engine).WriteLog("Analyze Finished", "New Analyze Finished at " + time2.ToString(), TraceLevel.Info);
            ((IVEProvider)engine).WriteLog("Parallel Analyze for Random References for 2250 files Completed", "Analyze Type", TraceLevel.Info);
        }


        internal static void SetNullSourceRandomly(List<VELink> literals)
        {
        }

        /// <summary>
        /// Prints a start message, records DB2's data and prints a completion message. dbManager2
        /// must be a TestDBManagerV2, because the cast result is used without a null check.
        /// </summary>
        internal static void RecordingDataToFileSystem(IVEDBManagerV2 dbManager2)
        {
            Console.WriteLine("Recording Started");
            (dbManager2 as TestDBManagerV2).Record();
            Console.WriteLine("Recording Completed");
        }

        /// <summary>
        /// Writes the name of each direct child of root whose Type has numeric value 0 to a fresh
        /// items file, and appends that child's links to a links file. The items file is
        /// overwritten on every call, but the links file only grows across calls.
        /// </summary>
        private void WriteVirtualItemDetails(VEParserItemBase root)
        {
            var itemOuputDirectory = @"D:\VirtualItemDetails\ParserV2\Items";
            var fileName = Path.Combine(itemOuputDirectory, "VirtualItemDetails.txt");

            var linksOutputDirectory = @"D:\VirtualItemDetails\ParserV2\Links";
            var linkstFile = Path.Combine(linksOutputDirectory, "VirtualItemLinksDetails.txt");


            if (!Directory.Exists(itemOuputDirectory))
                Directory.CreateDirectory(itemOuputDirectory);

            if (!Directory.Exists(linksOutputDirectory))
                Directory.CreateDirectory(linksOutputDirectory);


            using (var itemWriter = new StreamWriter(fileName, false))
            {
                foreach (var item in root.Children.Values)
                {
                    if (item.Type != 0)
                        continue;

                    itemWriter.WriteLine("Item Name : {0}", item.Name);


                    // Reopened in append mode for each matching item, so the links of all items
                    // follow one another in a single file.
                    using (var linkWriter = new StreamWriter(linkstFile, true))
                    {
                        foreach (var link in item.Links)
                        {
                            linkWriter.WriteLine("Link :: Dest[{0}] - Source[{1}] - [Line({2}) - CharPos({3})]",
                                link.Destination.ParserId, link.Source.ParserId, link.LineNumber, link.CharPositionInLine);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends a line for every item in the tree below root, root included, whose HierarchyId
        /// is null or empty.
        /// </summary>
        public void WriteHierarchyIdCheckDetails(VEParserItemBase root)
        {
            var outputDirectory = @"D:\HierarchyIdDetails";
            var fileName = Path.Combine(outputDirectory, "HierarchyIdDetails.txt");

            if (!Directory.Exists(outputDirectory))
                Directory.CreateDirectory(outputDirectory);

            AppendHierarchyIdDetailsInFile(fileName, root);
        }

        /// <summary>
        /// Recurses depth-first over the children. Children are visited even when their parent has
        /// an id, so a missing id deep in the tree is still reported. Each hit is appended, so
        /// repeated calls add duplicate lines.
        /// </summary>
        public void AppendHierarchyIdDetailsInFile(string path, VEParserItemBase item)
        {
            if (string.IsNullOrEmpty(item.HierarchyId))
            {
                string data = string.Format("ItemType: {0}              ItemName: {1}\r\n", item.Type.ToString(), item.Name);
                File.AppendAllText(path, data);
            }

            foreach (var child in item.Children.Values)
            {
                this.AppendHierarchyIdDetailsInFile(path, child);
            }
        }

        /// <summary>
        /// Reads the system types for the given version through PowerBuilderRulesReader and returns
        /// them keyed by name.
        /// </summary>
        private Dictionary<string, VEPowerBuilderSystemType> ReadPowerBuilderSystemTypes(Version version)
        {

            PowerBuilderRulesReader reader = new PowerBuilderRulesReader(version);
            Dictionary<string, VEPowerBuilderSystemType> systemObjects = reader.ReadAllSystemTypes();
            return systemObjects;
        }

        /// <summary>
        /// Copies each .cs and .sql file at the top level of the input folder noOfCopies times,
        /// inserting the copy index before the extension. For example, "Order.cs" with 3 copies
        /// gives Order0.cs, Order1.cs and Order2.cs. FileMode.Create overwrites existing copies. A
        /// missing input folder throws ArgumentException.
        /// </summary>
        void CreateFileSet(string input, string output, int noOfCopies)
        {
            if (!Directory.Exists(input))
                throw new ArgumentException("inputDirectory");

            string filter = "*.cs|*.sql";

            // The two patterns are run as separate searches and the results joined; subfolders are
            // not searched.
            var sourceFiles = filter.Split('|').SelectMany(nFilter => Directory.GetFiles(input, nFilter, SearchOption.TopDirectoryOnly)).ToList();

            if (!Directory.Exists(output))
                Directory.CreateDirectory(output);

            foreach (var sourceFile in sourceFiles)
            {
                var content = File.ReadAllText(sourceFile);
                var name = Path.GetFileNameWithoutExtension(sourceFile);
                var ext = Path.GetExtension(sourceFile);

                for (int i = 0; i < noOfCopies; i++)
                {
                    var filename = Path.Combine(output, name + i + ext);
                    using (
                        var fs = new StreamWriter(new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.Read))
                        )
                    {
                        fs.Write(content);
                    }

                }
            }
        }

        /// <summary>
        /// Runs the folder-array overload of ParseMultipleFilesV2 on a new Program.
        /// </summary>
        void RunTestCases(string[] input, string output)
        {
            var program = new Program();
            program.ParseMultipleFilesV2(input, output);
        }


        /// <summary>
        /// The optional copies go into a sibling folder named input + "_Test", 10,000 per file. The
        /// parse then runs over input itself and writes output.txt inside it.
        /// </summary>
        void RunTestCases(string input, bool createTestFiles)
        {
            var program = new Program();

            if (createTestFiles)
                program.CreateFileSet(input, input + "_Test", 10000);

            program.ParseMultipleFilesV2(input, Path.Combine(input, "output.txt"));
        }

        /// <summary>
        /// Runs the single-folder overload on one fixed input, with its output file inside that
        /// folder.
        /// </summary>
        void RunTestCasesV3()
        {
            var program = new Program();
            program.ParseMultipleFilesV2(@"C:\Sonata tests\Inputs\V3", @"C:\Sonata tests\Inputs\V3\output.txt");
        }

        /// <summary>
        /// Parses seven fixed folders in turn, each on a new Program and each with output.txt
        /// inside its own folder.
        /// </summary>
        void RunTestCases()
        {
            var program = new Program();
            program.ParseMultipleFilesV2(@"C:\Sonata tests\Inputs\V2\1", @"C:\Sonata tests\Inputs\V2\1\output.txt");

            var program1 = new Program();
            program1.ParseMultipleFilesV2(@"C:\Sonata tests\Inputs\V2\2", @"C:\Sonata tests\Inputs\V2\2\output.txt");

            var program2 = new Program();
            program2.ParseMultipleFilesV2(@"C:\Sonata tests\Inputs\V2\3", @"C:\Sonata tests\Inputs\V2\3\output.txt");

            var program3 = new Program();
            program3.ParseMultipleFilesV2(@"C:\Sonata tests\Inputs\V2\4", @"C:\Sonata tests\Inputs\V2\4\output.txt");

            var program4 = new Program();
            program4.ParseMultipleFilesV2(@"C:\Sonata tests\Inputs\V2\5", @"C:\Sonata tests\Inputs\V2\5\output.txt");

            var program5 = new Program();
            program5.ParseMultipleFilesV2(@"C:\Sonata tests\Inputs\V2\6", @"C:\Sonata tests\Inputs\V2\6\output.txt");

            var program6 = new Program();
            program6.ParseMultipleFilesV2(@"C:\Sonata tests\Inputs\V2\7", @"C:\Sonata tests\Inputs\V2\7\output.txt");
        }

        /// <summary>
        /// Parses three fixed folders in turn, writing test1.txt to test3.txt in their shared
        /// parent folder.
        /// </summary>
        void RunTest()
        {
            var program = new Program();
            program.ParseMultipleFilesV2(@"C:\Sonata tests\Inputs\V2\SequentialFiles", @"C:\Sonata tests\Inputs\V2\test1.txt");

            var program1 = new Program();
            program1.ParseMultipleFilesV2(@"C:\Sonata tests\Inputs\V2\SequentialFiles1", @"C:\Sonata tests\Inputs\V2\test2.txt");

            var program2 = new Program();
            program2.ParseMultipleFilesV2(@"C:\Sonata tests\Inputs\V2\SequentialFiles2", @"C:\Sonata tests\Inputs\V2\test3.txt");
        }
    }
}
