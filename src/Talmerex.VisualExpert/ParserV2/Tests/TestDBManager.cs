/*
 * Implements IVEDBManager over the file system. It gathers source files from disk and turns each
 * one into a parser location whose language and metadata follow the file ending. It also hands
 * back file text by location id and writes parsed item trees as text reports. Setup fills and
 * sorts sourceCodes once at construction. A file's position in that sorted list plus
 * SourceCodeLocationIdOffset is its location id, and GetSourceCode reverses that mapping. There
 * are two report paths. RecordVEItem(item, itemParent) and RecordVEItemAndVELinks write one tree
 * to OutputFile using itemsCounter, itemCounter and linkCounter. RecordData splits user types,
 * system types and a summary into suffixed files inside a freshly stamped folder, using the
 * typeCounter family of fields.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.PowerBuilder;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.LocalTests;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection.Metadata;
using System.Text;

namespace Talmerex.VisualExpert.ParserV2.Tests
{
    public class TestDBManager : IVEDBManager
    {
        /// <summary>
        /// Controls whether WriteLevel's item blocks include the link listing; the RecordData
        /// reports ignore it and always list links.
        /// </summary>
        public bool IncludeLinks;
        /// <summary>
        /// Target of the tree report; when null or empty, RecordVEItemAndVELinks returns 0 and
        /// RecordData writes nothing. SetupOutputDirectory repoints it into a new stamped folder,
        /// and WriteToFile derives every suffixed report name from it.
        /// </summary>
        public string OutputFile;
        /// <summary>
        /// Added to a file's list position to form its location id and subtracted again in
        /// GetSourceCode, so it must hold the same value between building locations and reading
        /// source. Example: offset 100 gives the third sorted file id 102.
        /// </summary>
        public int SourceCodeLocationIdOffset;
        /// <summary>
        /// Files to parse, sorted by full path once Setup ends; list position is the basis of each
        /// location id. ComponentName holds the full file path and FileName the name of the folder
        /// containing it.
        /// </summary>
        public List<SourceCodeFile> sourceCodes = new List<SourceCodeFile>();
        /// <summary>
        /// Per-item-type tallies for the tree report. It stays null until RecordVEItem(item,
        /// itemParent) creates it, and both WriteLevel and the summary loop dereference it, so the
        /// other entry points rely on that call having run first. RecordVEItemAndVELinks never
        /// resets it, so counts accumulate across calls.
        /// </summary>
        private Dictionary<VEItemType, int> itemsCounter = null;
        /// <summary>
        /// Running item number printed by GetItemInfo. RecordVEItemAndVELinks and RecordType reset
        /// it but RecordSystemType does not, so system-type items continue the numbering after the
        /// user types.
        /// </summary>
        private int itemCounter = 0;
        /// <summary>
        /// Running link number, advanced by GetItemInfo only when links are included; reset at the
        /// same points as itemCounter.
        /// </summary>
        private int linkCounter = 0;

        /// <summary>
        /// Reads the InputDirectory application setting and builds the file list from it.
        /// </summary>
        public TestDBManager()
        {
            Setup();
        }

        /// <summary>
        /// Accepts either a folder to scan or a single .exe or .dll path.
        /// </summary>
        public TestDBManager(string inputDirectory)
        {
            Setup(inputDirectory);
        }

        /// <summary>
        /// Scans several folders; the files found get no PBL item.
        /// </summary>
        public TestDBManager(string[] inputDirectory)
        {
            Setup(inputDirectory);
        }

        /// <summary>
        /// Collects files matching the fixed extension list from every existing folder, including
        /// subfolders, and skips folders that do not exist without error. Unlike the single-path
        /// setup, no PBL item is attached and no per-folder grouping is done; files from all
        /// folders are merged into one list and sorted once at the end.
        /// </summary>
        private void Setup(string[] inputDirectory)
        {
            string allFilters = "*.veperf|*.cs|*.sql|*.srd|*.srw|*.sra|*.srf|*.srm|*.srq|*.srs|*.sru|*.srp|*.srj";
            sourceCodes = new List<SourceCodeFile>();
            foreach (string directory in inputDirectory)
            {
                if (!Directory.Exists(directory))
                {
                    continue;
                }
                // Each pattern runs its own recursive scan, so until the sort below the list is
                // grouped by pattern rather than by folder.
                var matchingFiles = allFilters.Split('|')
                                    .SelectMany(filter => Directory.GetFiles(directory, filter, SearchOption.AllDirectories))
                                    .ToList();

                sourceCodes.AddRange(matchingFiles.Select(s =>
                {
                    // GetDirectoryName gives the containing folder, and
                    // GetFileNameWithoutExtension then keeps its last segment minus any extension.
                    // Example: C:\src\app.pbl\w_main.srw gives app.
                    var componentName = Path.GetFileNameWithoutExtension(Path.GetDirectoryName(s));
                    return new SourceCodeFile
                    {
                        FileName = componentName,
                        ComponentName = s,
                    };
                }));
            }
            // Sorting by full path makes list positions, and so location ids, independent of
            // pattern order and of the order the file system returns entries.
            sourceCodes.Sort(CompareSourceCodeFiles);
        }

        /// <summary>
        /// Orders by ComponentName, which holds the full path; string.CompareTo uses the current
        /// culture's comparison rather than an ordinal one.
        /// </summary>
        private int CompareSourceCodeFiles(SourceCodeFile file1, SourceCodeFile file2)
        {
            return file1.ComponentName.CompareTo(file2.ComponentName);
        }


        /// <summary>
        /// Builds the list from one path. A path ending in .exe or .dll becomes a single C# entry
        /// without any check that it exists. Any other path must be an existing folder, or an
        /// ArgumentException is thrown.
        /// </summary>
        private void Setup(string inputDirectory)
        {
            sourceCodes = new List<SourceCodeFile>();

            // The user probably wants to parse a single file
            if (inputDirectory.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)
                || inputDirectory.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
            {
                // The lone binary gets a fixed PBL item named CSharp0 at hierarchy /0/1/.
                var powerBuilderItem = new VEPowerBuilderItem { Name = "CSharp0", HierarchyId = "/0/1/", ParserId = "CSharp0" };
                var componentName = Path.GetFileNameWithoutExtension(Path.GetDirectoryName(inputDirectory));
                var sourceFile = new SourceCodeFile
                {
                    FileName = componentName,
                    ComponentName = inputDirectory,
                    PBLItem = powerBuilderItem,
                };
                sourceCodes.Add(sourceFile);
            }
            else
            {
                if (!Directory.Exists(inputDirectory))
                    throw new ArgumentException("inputDirectory");
                var allFilters = "*.veperf|*.cs|*.sql|*.srd|*.srw|*.sra|*.srf|*.srm|*.srq|*.srs|*.sru|*.srp|*.srj|*.fun|*.sql|*.ot|*.pkb|*.pkg|*.pks|*.pro|*.spb|*.sps|*.tst|*.txt|*.plsql|*.pck|*.prc|*.bdy|*.trg|*.fnc|*.fp|*.fpp|*.sf|*.sp|*.spp|*.ttb|*.vw|*.exe|*.dll";
                // *.sql appears twice in the list above; removing the duplicate keeps .sql files
                // from being scanned and listed twice.
                allFilters = GetUniqueFilters(allFilters);
                // Each immediate subfolder is treated as one PBL; when there are none, the whole
                // tree becomes PBL0.
                string[] pbldirectories = Directory.GetDirectories(inputDirectory);
                if (pbldirectories.Length != 0)
                {
                    // Example: subfolders A and B become PBL1 at /0/1/ and PBL2 at /0/2/; loose
                    // files in the top folder then go to PBL3 at /0/3/.
                    int index = 1;
                    foreach (var directory in pbldirectories)
                    {
                        var name = "PBL" + index.ToString();
                        var powerBuilderItem = new VEPowerBuilderItem { Name = name, HierarchyId = "/0/" + index + "/", ParserId = name };
                        // Files in folders nested below a subfolder are found by the recursive
                        // search and belong to that subfolder's PBL.
                        sourceCodes.AddRange(allFilters.Split('|')
                            .SelectMany(filter => Directory.GetFiles(directory, filter, SearchOption.AllDirectories))
                            .ToList()
                                .Select(s =>
                                {
                                    var componentName = Path.GetFileNameWithoutExtension(Path.GetDirectoryName(s));
                                    return new SourceCodeFile
                                    {
                                        FileName = componentName,
                                        ComponentName = s,
                                        PBLItem = powerBuilderItem
                                    };
                                }));
                        index++;
                    }
                    // index has already moved one past the last subfolder, so the top-level files
                    // get the next number.
                    var lastName = "PBL" + index.ToString();
                    var powerBuilderItem1 = new VEPowerBuilderItem { Name = lastName, HierarchyId = "/0/" + index + "/", ParserId = lastName };
                    // TopDirectoryOnly keeps files already taken by the subfolder scans from being
                    // listed a second time.
                    sourceCodes.AddRange(allFilters.Split('|')
                        .SelectMany(filter => Directory.GetFiles(inputDirectory, filter, SearchOption.TopDirectoryOnly))
                        .ToList()
                                .Select(s =>
                                {
                                    var componentName = Path.GetFileNameWithoutExtension(Path.GetDirectoryName(s));
                                    return new SourceCodeFile
                                    {
                                        FileName = componentName,
                                        ComponentName = s,
                                        PBLItem = powerBuilderItem1
                                    };
                                })
                        );
                }
                else
                {
                    // With no subfolders, every file found recursively shares PBL0 at /0/1/.
                    var powerBuilderItem = new VEPowerBuilderItem { Name = "PBL0", HierarchyId = "/0/1/", ParserId = "PBL0" };
                    sourceCodes.AddRange(allFilters.Split('|')
                        .SelectMany(filter => Directory.GetFiles(inputDirectory, filter, SearchOption.AllDirectories))
                        .ToList()
                                .Select(s =>
                                {
                                    var componentName = Path.GetFileNameWithoutExtension(Path.GetDirectoryName(s));
                                    return new SourceCodeFile
                                    {
                                        FileName = componentName,
                                        ComponentName = s,
                                        PBLItem = powerBuilderItem
                                    };
                                }));
                }
                // Sorting by full path can interleave top-level files with subfolder files, so
                // files sharing a PBL item are not always adjacent. SetSourceCodePBLHierarchyId
                // works on this order.
                sourceCodes.Sort(CompareSourceCodeFiles);
            }
        }

        /// <summary>
        /// Lower-cases the pattern list, drops empty segments and keeps the first occurrence of
        /// each pattern in order. Example: *.sql|*.cs|*.SQL becomes *.sql|*.cs.
        /// </summary>
        private string GetUniqueFilters(string filters)
        {
            var filterList = filters.ToLower().Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var uniqueFilters = filterList.Distinct();
            return string.Join("|", uniqueFilters);
        }


        /// <summary>
        /// The setting must name a folder or a .exe or .dll path, as Setup(string) requires.
        /// </summary>
        private void Setup()
        {
            var inputDirectory = ConfigurationManager.AppSettings["InputDirectory"];
            Setup(inputDirectory);
        }

        /// <summary>
        /// Renumbers each PBL item under the application root. pblIndex starts at Children.Count -
        /// 1 and advances whenever a file's PBL item differs from the previous file's, so each run
        /// of adjacent files sharing an item gets the next index. Example: with 2 root children it
        /// starts at 1, and files in PBL1, PBL1, PBL2 give PBL1 index 2 and PBL2 index 3.
        /// GenerateHierarchyId runs once per file, not once per item. Nothing happens while the
        /// root is null.
        /// </summary>
        public void SetSourceCodePBLHierarchyId(AnalyzeSetup setup)
        {
            if (setup.PowerBuilderInfo.ApplicationRootBase == null)
                return;
            VEParserItemBase previousPbl = null;
            int pblIndex = setup.PowerBuilderInfo.ApplicationRootBase.Children.Count - 1;
            foreach (var file in sourceCodes)
            {
                if (previousPbl != file.PBLItem)
                    pblIndex++;
                previousPbl = file.PBLItem;
                file.PBLItem.GenerateHierarchyId(setup.PowerBuilderInfo.ApplicationRootBase.HierarchyId, pblIndex);
            }
        }

        /// <summary>
        /// The index argument is not used; each id comes from the file's position in sourceCodes.
        /// </summary>
        public List<VESourceCodeParserLocation> GetSourceCodeLocations(int index)
        {

            return sourceCodes
                        .Select((s, i) => GetSourceCodeLocationEntry(s, i))
                        .ToList();
        }

        /// <summary>
        /// Chooses language, parser type and metadata from the file ending. Tests run in order, so
        /// earlier branches win. The order is: plain .sql while IsGenericSQL is off, then the
        /// PL/SQL-style suffixes and .veperf, then remaining .sql, then C# sources and binaries,
        /// then .srd, then the other PowerBuilder exports. Anything else becomes VELanguage.Any.
        /// </summary>
        private VESourceCodeParserLocation GetSourceCodeLocationEntry(SourceCodeFile s, int index)
        {
            var filePath = (string)s.ComponentName;
            var fileName = (string)s.FileName;
            index += SourceCodeLocationIdOffset;
            // Because of this lower-casing, every FILE_PATH and REMOTE_NODE value taken from
            // filePath is lower case, while fileName keeps its case unchanged.
            filePath = filePath.ToLower();

            var isVeperf = filePath.EndsWith("veperf", StringComparison.OrdinalIgnoreCase);
            // With IsGenericSQL off, a .sql file is a stored procedure under VELanguage.Sql. With
            // it on, .sql fails the sql test in the next branch and falls through to GenericSql.
            if (!Program.IsGenericSQL && Path.GetExtension(filePath).Equals(".sql", StringComparison.OrdinalIgnoreCase))
            {
                // This is a SP.
                return new VESourceCodeParserLocation(VELanguage.Sql, index)
                {
                    Metadata = new Dictionary<VEAttributeType, object>
                    {
                        { VEAttributeType.FILE_PATH, Path.GetFileNameWithoutExtension(filePath) }
                    }
                };
            }
            // The suffixes are tested without a leading dot, so a path whose extension merely ends
            // with these letters also matches; for example, a .asp file matches sp.
            if (filePath.EndsWith("fun", StringComparison.OrdinalIgnoreCase)
                || isVeperf
                || (!Program.IsGenericSQL && filePath.EndsWith("sql", StringComparison.OrdinalIgnoreCase))
                || filePath.EndsWith("ot", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("pkb", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("pkg", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("pks", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("pro", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("spb", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("sps", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("tst", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("txt", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("plsql", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("pck", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("prc", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("bdy", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("trg", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("fnc", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("fp", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("fpp", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("sf", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("sp", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("spp", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("ttb", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("vw", StringComparison.OrdinalIgnoreCase))
            {
                // This is a PB extracted SP file, i.e. a file that contains multiple SP.
                var sourceCodeLocation = new VESourceCodeParserLocation(VELanguage.PLSQL, index)
                {
                    Metadata = new Dictionary<VEAttributeType, object>
                    {
                        { VEAttributeType.FILE_PATH, Path.GetFileNameWithoutExtension(filePath) }
                    }
                };
                // A .veperf file is marked remote, with its full lower-cased path as the remote
                // node, on top of the PL/SQL settings.
                if (isVeperf)
                {
                    sourceCodeLocation.Metadata[VEAttributeType.REMOTE] = "1";
                    sourceCodeLocation.Metadata[VEAttributeType.REMOTE_NODE] = filePath;
                }
                return sourceCodeLocation;
            }
            else if (filePath.EndsWith("sql", StringComparison.OrdinalIgnoreCase))
            {
                // This is a resultset SQL file.
                return new VESourceCodeParserLocation(VELanguage.GenericSql, index)
                {
                    Metadata = new Dictionary<VEAttributeType, object>
                    {
                        { VEAttributeType.FILE_PATH, Path.GetFileNameWithoutExtension(filePath) }
                    }
                };
            }

            else if (filePath.EndsWith("cs", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("exe", StringComparison.OrdinalIgnoreCase)
                || filePath.EndsWith("dll", StringComparison.OrdinalIgnoreCase))
            {
                // This is a C# source file, a dll or an exe
                return new VESourceCodeParserLocation(VELanguage.CSharp, index)
                {
                    Metadata = new Dictionary<VEAttributeType, object>
                    {
                        { VEAttributeType.FILE_PATH, filePath }
                    }
                };
            }
            else if (filePath.EndsWith("srd", StringComparison.OrdinalIgnoreCase))
            {
                // DataWindow exports are parsed as PowerBuilder DATAWINDOW. Example:
                // C:\src\app.pbl\d_list.srd gets COMPONENT_NAME d_list and FILE_PATH app, the
                // folder name with its case unchanged.
                var sourceCodeLocation = new VESourceCodeParserLocation(VELanguage.PowerBuilder, index, VEParserType.DATAWINDOW);
                sourceCodeLocation.SetValue(VEAttributeType.COMPONENT_NAME, Path.GetFileNameWithoutExtension(filePath));
                sourceCodeLocation.Metadata[VEAttributeType.FILE_BASE_TYPE] = PBTypeReader.e_PbType_DATAWINDOW;
                sourceCodeLocation.Metadata[VEAttributeType.FILE_PATH] = fileName;
                // Ties the location to the PBL item chosen in Setup; files gathered by the
                // multi-folder setup carry null here.
                sourceCodeLocation.RootFileNodeBase = s.PBLItem;
                return sourceCodeLocation;
            }
            else
            {
                // The switch below compares the dotted extension while the test matches bare
                // suffixes, so a path that passes the test without a matching extension gets no
                // FILE_BASE_TYPE.
                var ext = Path.GetExtension(filePath).ToLower();
                if (filePath.EndsWith("srw", StringComparison.OrdinalIgnoreCase)
                    || filePath.EndsWith("sra", StringComparison.OrdinalIgnoreCase)
                    || filePath.EndsWith("srf", StringComparison.OrdinalIgnoreCase)
                    || filePath.EndsWith("srm", StringComparison.OrdinalIgnoreCase)
                    || filePath.EndsWith("srq", StringComparison.OrdinalIgnoreCase)
                    || filePath.EndsWith("srs", StringComparison.OrdinalIgnoreCase)
                    || filePath.EndsWith("sru", StringComparison.OrdinalIgnoreCase)
                    || filePath.EndsWith("srp", StringComparison.OrdinalIgnoreCase)
                    || filePath.EndsWith("srj", StringComparison.OrdinalIgnoreCase))
                {
                    // ASCII PBL source file: one file => one apptype or one window, one user object (uo, uv ou um) or one function (srf) or one menu (srm) or one query (srq) or one structure (srs) or one user object (sru) or one pipeline (srp) or one project (srj)
                    var sourceCodeLocation = new VESourceCodeParserLocation(VELanguage.PowerBuilder, index, VEParserType.PROJECT | VEParserType.SYSTEM_TYPE);
                    // COMPONENT_NAME is the lower-cased file name without its extension.
                    sourceCodeLocation.SetValue(VEAttributeType.COMPONENT_NAME, Path.GetFileNameWithoutExtension(filePath));
                    sourceCodeLocation.RootFileNodeBase = s.PBLItem;
                    switch (ext)
                    {
                        case ".srw":
                            sourceCodeLocation.Metadata[VEAttributeType.FILE_BASE_TYPE] = PBTypeReader.WINDOW;
                            break;
                        case ".sra":
                            sourceCodeLocation.Metadata[VEAttributeType.FILE_BASE_TYPE] = PBTypeReader.APPLICATIONTYPE;
                            break;
                        case ".srf":
                            sourceCodeLocation.Metadata[VEAttributeType.FILE_BASE_TYPE] = PBTypeReader.e_PbType_FUNCTION;
                            break;
                        case ".srm":
                            sourceCodeLocation.Metadata[VEAttributeType.FILE_BASE_TYPE] = PBTypeReader.e_PbType_MENU;
                            break;
                        case ".srq":
                            sourceCodeLocation.Metadata[VEAttributeType.FILE_BASE_TYPE] = PBTypeReader.QUERY;
                            break;
                        case ".srs":
                            sourceCodeLocation.Metadata[VEAttributeType.FILE_BASE_TYPE] = PBTypeReader.e_PbType_STRUCTURE;
                            break;
                        case ".sru":
                            sourceCodeLocation.Metadata[VEAttributeType.FILE_BASE_TYPE] = PBTypeReader.USEROBJECT;
                            break;
                        case ".srp":
                            sourceCodeLocation.Metadata[VEAttributeType.FILE_BASE_TYPE] = PBTypeReader.PIPELINE;
                            break;
                        case ".srj":
                            sourceCodeLocation.Metadata[VEAttributeType.FILE_BASE_TYPE] = PBTypeReader.PROJECT;
                            break;

                    }

                    // As with .srd, FILE_PATH here is the containing folder's name, not the
                    // file's.
                    sourceCodeLocation.Metadata[VEAttributeType.FILE_PATH] = fileName;

                    return sourceCodeLocation;
                }

            }
            // Unrecognised endings still get a location, under VELanguage.Any with no metadata.
            return new VESourceCodeParserLocation(VELanguage.Any, index);
        }

        /// <summary>
        /// Maps a location back to its file by subtracting the offset and taking the remainder by
        /// the list size, then reads the whole file. Example: offset 100 with 5 files maps id 103
        /// to position 3 and id 105 to position 0. The list must be non-empty and ids at least the
        /// offset. Only PowerBuilder text passes through PowerBuilderFileContentReplacer.
        /// </summary>
        public string GetSourceCode(VESourceCodeParserLocation sourceCodeLocation)
        {
            var sourceCodeFile = sourceCodes[(sourceCodeLocation.SourceCodeExtractedId - SourceCodeLocationIdOffset) % sourceCodes.Count];
            if (sourceCodeLocation.Language == VELanguage.PowerBuilder)
            {
                var fileContent = File.ReadAllText(sourceCodeFile.ComponentName);
                return PowerBuilderFileContentReplacer.Replace(fileContent);
            }
            else
                return File.ReadAllText(sourceCodeFile.ComponentName);
        }

        /// <summary>
        /// Accepts the item without writing anything and reports 1.
        /// </summary>
        public int RecordVEItem(VEParserItemBase item)
        {
            return 1;
        }

        public int RecordVELink(IVELink link)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// When set, RecordVEItemAndVELinks writes one file per child item type instead of the
        /// indented tree, and OutputFile receives only the summary.
        /// </summary>
        public bool PrintItemOrderWise { get; set; }

        /// <summary>
        /// Writes the tree report to OutputFile, replacing any earlier content, and returns 1; it
        /// returns 0 without writing when OutputFile is empty. itemCounter and linkCounter restart
        /// at zero, but itemsCounter must already exist. The summary shows items and links numbered
        /// during this call, the per-type tallies, and time covering both tree and summary writing.
        /// </summary>
        public int RecordVEItemAndVELinks(VEParserItemBase item)
        {
            if (string.IsNullOrEmpty(OutputFile))
                return 0;
            itemCounter = 0;
            linkCounter = 0;
            Stopwatch sw = Stopwatch.StartNew();
            // FileShare.Read lets other readers open the report while it is being written.
            using (StreamWriter writer = new StreamWriter(new FileStream(OutputFile, FileMode.Create, FileAccess.Write, FileShare.Read)))
            {
                if (PrintItemOrderWise)
                    PrintItemsOrderedByItemType(item, OutputFile);
                else
                    PrintItems(item, writer);
                writer.WriteLine();
                writer.WriteLine();
                writer.WriteLine();
                writer.WriteLine("*********************      Summary     ************************");
                writer.WriteLine(string.Format("*********************      Total Items: {0}       **********************", itemCounter));
                writer.WriteLine(string.Format("*********************      Total Links: {0}       **********************", linkCounter));
                writer.WriteLine();
                writer.WriteLine("---------------------------------------------------------------");
                writer.WriteLine();
                // itemsCounter holds every item visited by WriteLevel on either print path,
                // including visits from earlier calls that did not reset it.
                foreach (var typeItem in itemsCounter)
                {
                    writer.WriteLine(string.Format("{0} : {1}", typeItem.Key.ToString(), typeItem.Value));
                }
                sw.Stop();
                writer.WriteLine("Time Taken to Write data to file : " + sw.Elapsed.ToString());
                writer.WriteLine("***************************************************************");
            }
            return 1;
        }

        /// <summary>
        /// Takes the list without writing anything and reports 1.
        /// </summary>
        public int RecordVEItemAndVELinks(List<VEParserItemBase> list)
        {
            return 1;
        }

        /// <summary>
        /// Visits children before their parent. Each visit calls RecordVEItemAndVELinks, which
        /// re-creates OutputFile, so the file left afterwards is the report for the item passed in,
        /// written last. itemsCounter keeps adding up across the visits.
        /// </summary>
        public int RecordVEItemSystem(VEPowerBuilderSystemType item)
        {
            foreach (VEPowerBuilderSystemType child in item.Children.Values)
                RecordVEItemSystem(child);
            var b = (VEParserItemBase)item;
            return RecordVEItemAndVELinks(b);
        }

        /// <summary>
        /// Creates fresh per-type tallies before writing, which makes this the entry point that
        /// prepares itemsCounter for the tree report; itemParent is not used.
        /// </summary>
        public int RecordVEItem(VEParserItemBase item, VEParserItemBase itemParent)
        {
            itemsCounter = new Dictionary<VEItemType, int>();
            return RecordVEItemAndVELinks(item);
        }

        /// <summary>
        /// The indented writer wraps the caller's StreamWriter and is not disposed here; the caller
        /// keeps writing its summary to the same stream afterwards.
        /// </summary>
        private string PrintItems(VEParserItemBase item, StreamWriter baseTextWriter)
        {
            IndentedTextWriter writer = new IndentedTextWriter(baseTextWriter, "    ");
            writer.Indent = 0;
            WriteLevel(writer, item, 0);
            return string.Empty;
        }

        /// <summary>
        /// Groups only the direct children of item by Type and writes each group, with every
        /// child's full subtree, to its own file beside OutputFile. The root item itself is not
        /// written, and descendants land in their top-level ancestor's group file. Example:
        /// C:\out\items.txt and a FUNCTION group give C:\out\items-FUNCTION.txt.
        /// </summary>
        private string PrintItemsOrderedByItemType(VEParserItemBase item, string outputFile)
        {
            var typeGroup = item.Children.Values.ToList().GroupBy(i => i.Type);
            string dir = Path.GetDirectoryName(outputFile);
            string fileName = Path.GetFileNameWithoutExtension(outputFile);

            foreach (var prop in typeGroup)
            {
                string fullPath = Path.Combine(dir, $"{fileName}-{prop.Key}.txt");
                using (StreamWriter writer = new StreamWriter(new FileStream(fullPath, FileMode.Create, FileAccess.Write, FileShare.Read)))
                {
                    IndentedTextWriter itw = new IndentedTextWriter(writer, "    ");
                    itw.Indent = 0;
                    itw.WriteLine("======================================================");
                    itw.Write("Component: ");
                    itw.Write(prop.Key);
                    itw.Write(" Total: ");
                    itw.WriteLine(prop.Count());
                    itw.WriteLine("======================================================");
                    itw.WriteLine();
                    foreach (var child in prop.ToList())
                        WriteLevel(itw, child, 0);
                }
            }
            string s = string.Empty;
            return s;
        }

        /// <summary>
        /// Depth-first and pre-order: each item is tallied under its type and written, followed by
        /// a blank line, then its children are written one level deeper. IndentedTextWriter indents
        /// only the first line of each multi-line block from GetItemInfo.
        /// </summary>
        private void WriteLevel(IndentedTextWriter indentWriter, VEParserItemBase item, int level)
        {
            int counter;
            if (!itemsCounter.TryGetValue(item.Type, out counter))
                itemsCounter[item.Type] = 1;
            else
                itemsCounter[item.Type] = counter + 1;
            // Indent is set from level on every call, so returning from a deep child restores the
            // shallower indent for its next sibling.
            indentWriter.Indent = level;
            indentWriter.WriteLine(GetItemInfo(item, this.IncludeLinks));
            indentWriter.WriteLine();
            // A null Children collection ends the recursion here, as an empty one does in the
            // loop.
            if (item.Children == null)
                return;
            foreach (var child in item.Children)
                WriteLevel(indentWriter, child.Value, level + 1);
        }

        /// <summary>
        /// Builds the text block for one item and advances itemCounter, plus linkCounter once per
        /// link when links are included. Both counters therefore advance only when a block is
        /// built, whichever report builds it.
        /// </summary>
        private string GetItemInfo(VEParserItemBase item, bool includeLinks)
        {
            itemCounter++;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("**************   Item : {0}     ************", itemCounter);
            sb.AppendLine();
            sb.AppendFormat("Source Code Location ID: {0}", item.SourceCodeExtractedId);
            sb.AppendLine();
            sb.AppendFormat("Parser ID: {0}", item.ParserId);
            sb.AppendLine();
            sb.AppendFormat("Name: {0}", item.Name);
            sb.AppendLine();
            sb.AppendFormat("Item Type: {0}", item.Type);
            sb.AppendLine();
            // The placeholders are reordered so LineNumber prints first although it is the third
            // argument.
            sb.AppendFormat("Item Position : LineNumber = {2}, StartIndex = {0}, EndIndex = {1}, CharPosInLine = {3}",
                                item.StartIndex, item.EndIndex, item.LineNumber, item.CharPositionInLine);
            sb.AppendLine();
            sb.AppendLine();

            if (includeLinks)
            {
                // A null Links collection prints as zero links and adds nothing to linkCounter.
                sb.AppendFormat("----Total Links : {0}", item.Links == null ? 0 : item.Links.Count);
                sb.AppendLine();
                if (item.Links != null)
                {
                    foreach (var link in item.Links)
                    {
                        linkCounter++;
                        sb.AppendFormat("**************   Link : {0}     ************", linkCounter);
                        sb.AppendLine();
                        sb.AppendFormat("----Link Text : {0}", link.Name);
                        sb.AppendLine();
                        sb.AppendFormat("----Link Type : {0}", link.TypeOfLink);
                        sb.AppendLine();
                        // Every link needs Source and Destination set, since their ParserId values
                        // are read directly.
                        sb.AppendFormat("----Source ID: {0}", link.Source.ParserId);
                        sb.AppendLine();
                        sb.AppendFormat("----Destination ID: {0}", link.Destination.ParserId);
                        sb.AppendLine();
                        sb.AppendFormat("----Link Location ID: {0}", link.SourceCodeExtractedId);
                        sb.AppendLine();
                        sb.AppendFormat("Link Position : LineNumber = {2}, StartIndex = {0}, EndIndex = {1}, CharPosInLine = {3}",
                                            link.StartIndex, link.EndIndex, link.LineNumber, link.CharPositionInLine);
                        sb.AppendLine();
                        sb.AppendLine();
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes the split reports in a fixed order: user types from the analysis root, then
        /// PowerBuilder system types from powerobject down, then a summary. The summary adds the
        /// totals of both passes, so it must come last. Nothing is written when OutputFile is
        /// empty.
        /// </summary>
        public void RecordData(AnalyzeSetup analyzeSetup)
        {
            if (!SetupOutputDirectory())
                return;
            RecordType(analyzeSetup.AnalyzeRootBase);
            RecordSystemType(analyzeSetup.PowerBuilderInfo);
            WriteSummary();
        }

        /// <summary>
        /// Moves OutputFile into a new folder named after its current folder with a timestamp
        /// appended. Example: C:\out\items.txt becomes items.txt inside a sibling folder named
        /// C:\out followed directly by the timestamp digits. If the folder does not exist,
        /// OutputFile is left as is and true is still returned. A second call stamps the already
        /// stamped name again.
        /// </summary>
        private bool SetupOutputDirectory()
        {
            if (string.IsNullOrEmpty(OutputFile))
                return false;
            var directory = Path.GetDirectoryName(OutputFile);
            if (Directory.Exists(directory))
            {

                // The timestamp is appended with no separator.
                string targetDirectory = directory + DateTime.Now.ToString("yy-MM-dd-HH-mm-ss-ffff");
                if (!Directory.Exists(targetDirectory))
                    Directory.CreateDirectory(targetDirectory);
                OutputFile = Path.Combine(targetDirectory, Path.GetFileName(OutputFile));
            }
            return true;
        }

        /// <summary>
        /// Resets only the system-type totals; item and link numbering continues from the user-type
        /// pass.
        /// </summary>
        private void RecordSystemType(PowerBuilderSetup powerBuilderSetup)
        {
            systemTypeCounter = 0;
            systemTypeLinkCounter = 0;
            RecordSystemTypesAndLinks(powerBuilderSetup);
        }

        /// <summary>
        /// Resets the user-type totals and the item and link numbering used by GetItemInfo before
        /// walking the tree.
        /// </summary>
        private void RecordType(VEParserItemBase iVEItem)
        {
            typeCounter = 0;
            typeLinkCounter = 0;
            linkCounter = 0;
            itemCounter = 0;
            RecordUserTypeAndLinks(iVEItem);
        }

        /// <summary>
        /// Builds combined and per-kind totals from the four counters and appends them to the
        /// -Summary.txt file.
        /// </summary>
        private void WriteSummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("=============================== Analyze Summary ==================================");
            sb.Append("Total Items:");
            sb.AppendLine((typeCounter + systemTypeCounter).ToString());
            sb.Append("Total Links:");
            sb.AppendLine((typeLinkCounter + systemTypeLinkCounter).ToString());
            sb.Append("Total User Type Items:");
            sb.AppendLine(typeCounter.ToString());
            sb.Append("Total User Type Links:");
            sb.AppendLine(typeLinkCounter.ToString());
            sb.Append("Total System Type Items:");
            sb.AppendLine(systemTypeCounter.ToString());
            sb.Append("Total System Type Links:");
            sb.AppendLine(systemTypeLinkCounter.ToString());
            WriteToFile(sb, "-Summary.txt");
        }

        /// <summary>
        /// Starts from the powerobject entry. SystemTypes must be a Dictionary&lt;string,
        /// VEPowerBuilderSystemType&gt; holding that key; otherwise the as-cast yields null or the
        /// key lookup throws.
        /// </summary>
        public void RecordSystemTypesAndLinks(PowerBuilderSetup setup)
        {
            var systemTypes = setup.SystemTypes as Dictionary<string, VEPowerBuilderSystemType>;
            var powerObject = systemTypes["powerobject"];
            RecordSystemTypeAndLinks(powerObject);
        }

        /// <summary>
        /// Pre-order walk: a type's block is appended before the blocks of its child types.
        /// </summary>
        private void RecordSystemTypeAndLinks(VEPowerBuilderSystemType type)
        {
            RecordSystemType(type);
            foreach (VEPowerBuilderSystemType child in type.Children.Values)
                RecordSystemTypeAndLinks(child);
        }

        /// <summary>
        /// Section order fixes the file layout: type header, then attributes, events and functions,
        /// all appended to -SystemTypes.txt.
        /// </summary>
        private void RecordSystemType(VEPowerBuilderSystemType powerObject)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(GetSystemTypeInfo(powerObject));
            sb.AppendLine(GetSystemAttributesInfo(powerObject));
            sb.AppendLine(GetEventsInfo(powerObject));
            sb.AppendLine(GetFunctionsInfo(powerObject));
            WriteToFile(sb, "-SystemTypes.txt");
        }

        /// <summary>
        /// Appends to a file beside OutputFile, named from its base name plus the suffix. Example:
        /// ...\items.txt with -Summary.txt writes ...\items-Summary.txt. Because it appends,
        /// repeated writes into the same folder accumulate rather than replace.
        /// </summary>
        private void WriteToFile(StringBuilder data, string fileSuffix)
        {
            if (String.IsNullOrEmpty(OutputFile))
                return;
            string directory = Path.GetDirectoryName(OutputFile);
            string file = Path.GetFileNameWithoutExtension(OutputFile);
            string newFile = Path.Combine(directory, file + fileSuffix);
            using (StreamWriter sw = new StreamWriter(newFile, true))
            {
                sw.Write(data.ToString());
                sw.Close();
            }
        }

        /// <summary>
        /// Counts and lists each system function, then its children, then any overloads with their
        /// children. The SFO heading is printed once for each function that has overloads. Children
        /// must be non-null for every function and overload.
        /// </summary>
        private string GetFunctionsInfo(VEPowerBuilderSystemType systemType)
        {
            systemTypeCounter += systemType.Functions.Count;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine();
            sb.AppendLine("SF");
            sb.AppendLine();
            foreach (var f in systemType.Functions.Values)
            {
                systemTypeLinkCounter += f.Links == null ? 0 : f.Links.Count;
                sb.AppendLine(GetItemInfo(f, true));
                systemTypeCounter += f.Children.Count;
                foreach (var c in f.Children.Values)
                {
                    systemTypeLinkCounter += c.Links == null ? 0 : c.Links.Count;
                    sb.AppendLine(GetItemInfo(c, true));
                }
                if (f.Overloads != null)
                {
                    sb.AppendLine();
                    sb.AppendLine("SFO");
                    sb.AppendLine();
                    systemTypeCounter += f.Overloads.Count;
                    foreach (var o in f.Overloads)
                    {
                        systemTypeLinkCounter += o.Links == null ? 0 : o.Links.Count;
                        sb.AppendLine(GetItemInfo(o, true));
                        systemTypeCounter += o.Children.Count;
                        foreach (var c in o.Children.Values)
                        {
                            systemTypeLinkCounter += c.Links == null ? 0 : c.Links.Count;
                            sb.AppendLine(GetItemInfo(c, true));
                        }
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same pattern as functions: each event and its direct children are counted and listed,
        /// with no overload handling.
        /// </summary>
        private string GetEventsInfo(VEPowerBuilderSystemType systemType)
        {
            systemTypeCounter += systemType.Events.Count;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine();
            sb.AppendLine("SE");
            sb.AppendLine();
            foreach (var f in systemType.Events.Values)
            {
                systemTypeLinkCounter += f.Links == null ? 0 : f.Links.Count;
                sb.AppendLine(GetItemInfo(f, true));
                systemTypeCounter += f.Children.Count;
                foreach (var c in f.Children.Values)
                {
                    systemTypeLinkCounter += c.Links == null ? 0 : c.Links.Count;
                    sb.AppendLine(GetItemInfo(c, true));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Attributes are listed flat; their children are neither listed nor counted.
        /// </summary>
        private string GetSystemAttributesInfo(VEPowerBuilderSystemType systemType)
        {
            systemTypeCounter += systemType.SystemAttributes.Count;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine();
            sb.AppendLine("SA");
            sb.AppendLine();
            foreach (var f in systemType.SystemAttributes.Values)
            {
                systemTypeLinkCounter += f.Links == null ? 0 : f.Links.Count;
                sb.AppendLine(GetItemInfo(f, true));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Counts the type and its own links before building its header, so the ST value shown
        /// already includes this type.
        /// </summary>
        private string GetSystemTypeInfo(VEPowerBuilderSystemType systemType)
        {
            systemTypeCounter++;
            systemTypeLinkCounter += systemType.Links == null ? 0 : systemType.Links.Count;
            return GetSystemTypeSummary(systemType);
        }

        /// <summary>
        /// ST shows the running systemTypeCounter, which also includes attributes, events,
        /// functions and children counted so far, so it is not a type ordinal. Example: powerobject
        /// shows ST:1. If it then adds 3 attributes, 2 events and 4 functions with no children or
        /// overloads, the next type shows ST:11.
        /// </summary>
        private string GetSystemTypeSummary(VEPowerBuilderSystemType systemType)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSSS");
            sb.Append("ST:");
            sb.AppendLine(systemTypeCounter.ToString());
            sb.AppendLine();
            sb.AppendLine(GetItemInfo(systemType, true));
            sb.AppendLine();
            sb.Append("Attributes :");
            sb.AppendLine(systemType.SystemAttributes.Values.Count.ToString());
            sb.Append("Functions :");
            sb.AppendLine(systemType.Functions.Values.Count.ToString());
            sb.Append("Events :");
            sb.AppendLine(systemType.Events.Values.Count.ToString());
            sb.Append("Types :");
            sb.AppendLine(systemType.Children.Values.Count.ToString());
            sb.AppendLine();
            sb.AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Writes a DataWindow block for this item and for each descendant, pre-order, without
        /// splitting children into attributes, events or functions.
        /// </summary>
        private void RecordDataWindowAndChildren(VEParserItemBase type)
        {
            RecordDataWindowType(type);
            var childrenTypes = type.Children.Values.ToList();
            foreach (var item in childrenTypes)
            {
                RecordDataWindowAndChildren(item);
            }
        }

        /// <summary>
        /// User-type and system-type totals for the split reports' summary; each item and link adds
        /// once per block built.
        /// </summary>
        private int typeCounter = 0;
        private int typeLinkCounter = 0;
        private int systemTypeCounter = 0;
        private int systemTypeLinkCounter = 0;

        /// <summary>
        /// DATA_WINDOW items hand their whole subtree to the DataWindow path. Other items get a
        /// full block and then recurse. For TABLE, SCRIPT_SQL, PROCEDURE and DATAWINDOW only
        /// TYPE_OBJECT children are visited, since their other children already appear in the
        /// parent's sections. For any other kind every child is visited, so a child listed in its
        /// parent's sections also gets its own block and is counted again.
        /// </summary>
        private void RecordUserTypeAndLinks(VEParserItemBase type)
        {
            IEnumerable<VEParserItemBase> childrenTypes = null;
            if (type.Type == VEItemType.DATA_WINDOW)
            {
                RecordDataWindowAndChildren(type);
                return;
            }
            RecordUserType(type);
            if ((type.Type == VEItemType.TABLE || type.Type == VEItemType.SCRIPT_SQL || type.Type == VEItemType.PROCEDURE)
                || type.Type == VEItemType.DATAWINDOW)
            {
                childrenTypes = type.Children.Values.Where(t => t.Type == VEItemType.TYPE_OBJECT).ToList();
            }
            else
            {
                childrenTypes = type.Children.Values.ToList();
            }
            foreach (var item in childrenTypes)
            {
                RecordUserTypeAndLinks(item);
            }
        }

        private void RecordDataWindowType(VEParserItemBase type)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(GetDataWindowInfo(type));
            WriteToFile(sb, "-UserTypes.txt");
        }

        /// <summary>
        /// Writes a type's header, then its Column, EVENT and FUNCTION children, then remaining
        /// children other than TYPE_OBJECT, all to -UserTypes.txt.
        /// </summary>
        private void RecordUserType(VEParserItemBase type)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(GetUserTypeInfo(type));
            sb.AppendLine(GetUserAttributesInfo(type));
            sb.AppendLine(GetUserEventsInfo(type));
            sb.AppendLine(GetUserFunctionsInfo(type));
            sb.AppendLine(GetChildrenInfo(type));
            WriteToFile(sb, "-UserTypes.txt");
        }

        /// <summary>
        /// Lists children not covered by the other sections, each labelled OtherType. The filter
        /// must stay in step with GetTypeCount(item), which prints the same count in the header.
        /// </summary>
        private string GetChildrenInfo(VEParserItemBase type)
        {
            var childrenTypes = type.Children.Values.Where(t => t.Type != VEItemType.TYPE_OBJECT
                                                                                        && t.Type != VEItemType.FUNCTION
                                                                                        && t.Type != VEItemType.EVENT
                                                                                        && t.Type != VEItemType.Column)
                                                                                        .ToList();
            typeCounter += childrenTypes.Count;
            StringBuilder sb = new StringBuilder();
            foreach (var item in childrenTypes)
            {
                typeLinkCounter += item.Links == null ? 0 : item.Links.Count;
                sb.AppendLine("OtherType");
                sb.AppendLine(GetItemInfo(item, true));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same pattern as system functions, without section headings: each function with its
        /// children, then overloads with theirs.
        /// </summary>
        private string GetUserFunctionsInfo(VEParserItemBase type)
        {
            var childrenTypes = type.Children.Values.Where(item => item.Type == VEItemType.FUNCTION).ToList();
            typeCounter += childrenTypes.Count;
            StringBuilder sb = new StringBuilder();
            foreach (var it in childrenTypes)
            {
                typeLinkCounter += it.Links == null ? 0 : it.Links.Count;
                sb.AppendLine(GetItemInfo(it, true));
                typeCounter += it.Children.Count;
                foreach (var item in it.Children.Values)
                {
                    typeLinkCounter += item.Links == null ? 0 : item.Links.Count;
                    sb.AppendLine(GetItemInfo(item, true));
                }
                if (it.Overloads != null)
                {
                    typeCounter += it.Overloads.Count;
                    foreach (var over in it.Overloads)
                    {
                        typeLinkCounter += over.Links == null ? 0 : over.Links.Count;
                        sb.AppendLine(GetItemInfo(over, true));
                        typeCounter += over.Children.Count;
                        foreach (var overchild in over.Children.Values)
                        {
                            typeLinkCounter += overchild.Links == null ? 0 : overchild.Links.Count;
                            sb.AppendLine(GetItemInfo(overchild, true));
                        }
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Counts and lists each event and its direct children.
        /// </summary>
        private string GetUserEventsInfo(VEParserItemBase type)
        {
            var childrenTypes = type.Children.Values.Where(item => item.Type == VEItemType.EVENT).ToList();
            typeCounter += childrenTypes.Count;
            StringBuilder sb = new StringBuilder();
            foreach (var it in childrenTypes)
            {
                typeLinkCounter += it.Links == null ? 0 : it.Links.Count;
                sb.AppendLine(GetItemInfo(it, true));
                typeCounter += it.Children.Count;
                foreach (var item in it.Children.Values)
                {
                    typeLinkCounter += item.Links == null ? 0 : item.Links.Count;
                    sb.AppendLine(GetItemInfo(item, true));
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Column children are the attributes; their own children are not listed.
        /// </summary>
        private string GetUserAttributesInfo(VEParserItemBase type)
        {
            var childrenTypes = type.Children.Values.Where(item => item.Type == VEItemType.Column).ToList();
            typeCounter += childrenTypes.Count;
            StringBuilder sb = new StringBuilder();
            foreach (var item in childrenTypes)
            {
                typeLinkCounter += item.Links == null ? 0 : item.Links.Count;
                sb.AppendLine(GetItemInfo(item, true));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Counts the DataWindow item and its links before building its block, so DataWindowType
        /// shows the running user-type total including this item.
        /// </summary>
        private string GetDataWindowInfo(VEParserItemBase type)
        {
            typeCounter++;
            typeLinkCounter += type.Links == null ? 0 : type.Links.Count;
            return GetDataWindowSummary(type);
        }

        private string GetDataWindowSummary(VEParserItemBase type)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("DataWindowType:");
            sb.AppendLine(typeCounter.ToString());
            sb.AppendLine();
            sb.Append(GetItemInfo(type, true));
            sb.AppendLine();
            sb.AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Counts the type and its links first, so the UT value shown is the running user-type
        /// total including this type.
        /// </summary>
        private string GetUserTypeInfo(VEParserItemBase type)
        {
            typeCounter++;
            typeLinkCounter += type.Links == null ? 0 : type.Links.Count;
            return GetUserTypeSummary(type);
        }

        /// <summary>
        /// The header counts come straight from the direct children via GetTypeCount and do not
        /// depend on the running totals.
        /// </summary>
        private string GetUserTypeSummary(VEParserItemBase type)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU");
            sb.Append("UT:");
            sb.AppendLine(typeCounter.ToString());
            sb.AppendLine();
            sb.AppendLine(GetItemInfo(type, true));
            sb.AppendLine();
            sb.Append("Attributes :");
            sb.AppendLine(GetTypeCount(type, VEItemType.Column));
            sb.Append("Functions :");
            sb.AppendLine(GetTypeCount(type, VEItemType.FUNCTION));
            sb.Append("Events :");
            sb.AppendLine(GetTypeCount(type, VEItemType.EVENT));
            sb.Append("Types :");
            sb.AppendLine(GetTypeCount(type, VEItemType.TYPE_OBJECT));
            sb.Append("Others :");
            sb.AppendLine(GetTypeCount(type));
            sb.AppendLine();
            sb.AppendLine();
            return sb.ToString();
        }

        /// <summary>
        /// Counts direct children outside the four types that have their own sections.
        /// </summary>
        private string GetTypeCount(VEParserItemBase item)
        {
            return item.Children.Values.Count(t => t.Type != VEItemType.TYPE_OBJECT
                                            && t.Type != VEItemType.FUNCTION
                                             && t.Type != VEItemType.EVENT
                                             && t.Type != VEItemType.Column).ToString();
        }

        private string GetTypeCount(VEParserItemBase item, VEItemType type)
        {
            return item.Children.Values.Count(v => v.Type == type).ToString();
        }

        /// <summary>
        /// Not supported; calling it throws NotImplementedException, as do the two IVEItem
        /// overloads below.
        /// </summary>
        public int RecordVEItem(IVEItem item, IVEItem itemParent)
        {
            throw new NotImplementedException();
        }

        public int RecordVEItem(IVEItem item)
        {
            throw new NotImplementedException();
        }

        public int RecordVEItemAndVELinks(IVEItem item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Writes one line per location to Sources.txt in Program.DBItemsDirectory, replacing the
        /// file. The name is the location's Name, or its FILE_PATH metadata when Name is empty.
        /// Example: id 7 with no name and FILE_PATH pkg_util gives Source-7|||Name-pkg_util. It
        /// returns early only when sourceCodes is null. Any exception while writing is caught and
        /// ignored, leaving a partial file or none.
        /// </summary>
        public void RecordAllSourceList(List<VESourceCodeParserLocation> sourceFiles)
        {
            if (sourceCodes == null)
            {
                return;
            }
            try
            {
                string fileName = Path.Combine(Program.DBItemsDirectory, "Sources.txt");
                using StreamWriter outputFile = new StreamWriter(fileName, false);
                foreach (VESourceCodeParserLocation file in sourceFiles)
                {
                    var pblItem = string.IsNullOrEmpty(file.Name) ? file.GetValue<string>(VEAttributeType.FILE_PATH) : file.Name;
                    var s = $"Source-{file.SourceCodeExtractedId}|||Name-{pblItem}";
                    outputFile.WriteLine(s);
                }
                outputFile.Close();
            }
            catch
            { }
        }
    }
}
