/*
 * Holds state shared during parsing. Two C# result containers implement IParserData, one with flat
 * reference lists and one with lists of lists. Two process-wide singletons serve generic SQL: a
 * locked running counter and a table of numbering offsets per hierarchy ID, both kept until Reset,
 * Clear or Fill. Two helpers make a duplicate parser ID unique by inserting "#n". A static mapper
 * loads a source-to-target type table from an XML file beside the assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.GenericSQL.Extensions;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserManagerV2 {
    /// <summary>
    /// The constructor fixes Language to CSharp, whatever the other arguments are.
    /// </summary>
    public class CSharpParserGlobalData: IParserData {
        public Dictionary<int, GrammarRuleASTBuilder> RuleASTs { get; set; }

        public VELanguage Language { get; set; }

        public VEParserItemBase Application { get; set; }

        public List<VELink> Literals { get; set; }

        /// <summary>
        /// The unresolved-reference and namespace lists are replaced with empty ones before the
        /// object returns itself, so the lists passed to the constructor are dropped. Items,
        /// Literals and Application are kept.
        /// </summary>
        public IParserData GetParserResultData() {
            UnresolvedReferences = new List<VELink>();
            NameSpaceReferences = new List<string>();
            return this;
        }

        public List<VELink> GetLiterals(string dataDirectory) {
            return null;
        }

        public List<VELink> UnresolvedReferences {
            get;
            set;
        }

        public List<string> NameSpaceReferences {
            get;
            set;
        }

        public Dictionary<string, VEItem> Items {
            get;
            set;
        }

        public CSharpParserGlobalData(VEParserItemBase application, Dictionary<string, VEItem> items, List<VELink> unresolvedReferences, List<string> nameSpaceReferences, List<VELink> literals) {
            Application = application;
            Items = items;
            UnresolvedReferences = unresolvedReferences;
            NameSpaceReferences = nameSpaceReferences;
            Literals = literals;
            Language = VELanguage.CSharp;
        }

    }

    /// <summary>
    /// This has the same layout as CSharpParserGlobalData, except that unresolved references and
    /// namespaces are grouped into inner lists.
    /// </summary>
    public class CSharpParserGlobalDataExtended : IParserData {
        public Dictionary<int, GrammarRuleASTBuilder> RuleASTs { get; set; }

        public VELanguage Language { get; set; }

        public VEParserItemBase Application { get; set; }

        public List<VELink> Literals { get; set; }

        /// <summary>
        /// Like the flat variant, this empties both grouped lists before returning itself.
        /// </summary>
        public IParserData GetParserResultData() {
            UnresolvedReferences = new List<List<VELink>>();
            NameSpaceReferences = new List<List<string>>();
            return this;
        }

        public List<VELink> GetLiterals(string dataDirectory) {
            return null;
        }


        public List<List<VELink>> UnresolvedReferences {
            get;
            set;
        }

        public List<List<string>> NameSpaceReferences {
            get;
            set;
        }

        public Dictionary<string, VEItem> Items {
            get;
            set;
        }

        public CSharpParserGlobalDataExtended(VEParserItemBase application, Dictionary<string, VEItem> items, List<List<VELink>> unresolvedReferences, List<List<string>> nameSpaceReferences, List<VELink> literals) {
            Application = application;
            Items = items;
            UnresolvedReferences = unresolvedReferences;
            NameSpaceReferences = nameSpaceReferences;
            Literals = literals;
            Language = VELanguage.CSharp;
        }
    }

    /// <summary>
    /// A single instance is created eagerly, and its counter lives for the whole process until
    /// Reset is called.
    /// </summary>
    public sealed class GenericSQLItemsManager {
        // Private members
        private static readonly object CounterLocker = new object();

        private static readonly GenericSQLItemsManager instance =
            new GenericSQLItemsManager();

        private GenericSQLItemsManager() {
            Counter = 0;
        }

        public static GenericSQLItemsManager Instance {
            get { return instance; }
        }

        private long Counter {
            get;
            set;
        }

        /// <summary>
        /// The increment and the read share one lock, so concurrent callers each get a distinct
        /// value. The first call after construction or Reset returns 1.
        /// </summary>
        public long NextValue() {
            long result;
            lock (CounterLocker) {
                Counter += 1;
                result = Counter;
            }

            return result;
        }

        public void Reset() {
            lock (CounterLocker) {
                Counter = 0;
            }
        }
    }

    /// <summary>
    /// Hands out consecutive blocks of child numbers for each hierarchy ID, shared by all callers
    /// in the process.
    /// </summary>
    public sealed class GenericSQLSourceHierarchyManager {
        // ---------- Private members ----------
        private static readonly object DictionaryLocker = new object();

        private static readonly GenericSQLSourceHierarchyManager instance =
            new GenericSQLSourceHierarchyManager();

        private GenericSQLSourceHierarchyManager() {
            SourceHierarchyItems = new Dictionary<string, int>();
        }

        public static GenericSQLSourceHierarchyManager Instance {
            get { return instance; }
        }

        public Dictionary<string, int> SourceHierarchyItems { get; set; }

        /// <summary>
        /// Returns the last value for this hierarchyId and updates the childCount.
        /// Thread-safe using the lock above.
        /// </summary>
        public int NextValue(string hierarchyId, int childCount) {
            lock (DictionaryLocker) {
                int value = -1;
                if (SourceHierarchyItems.TryGetValue(hierarchyId, out value)) {
                    // Example: with 3 stored and a childCount of 2, this returns 3 and stores 5.
                    // The caller therefore owns numbers 3 and 4.
                    SourceHierarchyItems[hierarchyId] = value + childCount;
                    return value;
                }
                // first time: start at 0
                SourceHierarchyItems[hierarchyId] = childCount;
                // An ID seen for the first time returns 0 and stores childCount, so the next call
                // with that ID returns childCount.
                return 0;
            }
        }

        /// <summary>
        /// Clears the dictionary. Thread-safe.
        /// </summary>
        public void Clear() {
            lock (DictionaryLocker) {
                // A new dictionary is assigned instead of clearing the old one, so a reference
                // read earlier from SourceHierarchyItems keeps its old entries.
                SourceHierarchyItems = new Dictionary<string, int>();
            }
        }

        // ---------- Bulk-fill helpers ----------

        internal void Fill(List<VESourceCodeParserLocation> sourceCodeFiles) {
        }

        /// <summary>
        /// Seeds the table from links, keyed by the source's HierarchyId. When two links share an
        /// ID, the later one overwrites the earlier.
        /// </summary>
        internal void Fill(List<VELink> list) {
            Clear(); // resets the dictionary inside a lock
            if (list == null || list.Count == 0) return;

            lock (DictionaryLocker) {
                foreach (var link in list) {
                    // store the current child count for each hierarchyId
                    SourceHierarchyItems[link.Source.HierarchyId] = ConvertToInt(link.ReferencingID);
                }
            }
        }

        /// <summary>
        /// A failed parse leaves 0, so a null, empty or non-numeric ReferencingID stores 0.
        /// </summary>
        private int ConvertToInt(string count) {
            int value = 0;
            int.TryParse(count, out value);
            return value;
        }
    }

    /// <summary>
    /// Pairs an item with a duplicate count so that a parser ID can be rewritten into a unique one.
    /// </summary>
    internal class VEParserItemDifferentiater {
        readonly char[] IDSplitter = new char[] { '|' };

        public VEParserItemBase Item { get; set; }

        public int DuplicateItems { get; set; }

        public string FirstPart { get; set; }
        /// <summary>
        /// Example: "A|B|C" with DuplicateItems 2 finds pipes at 1 and 3 and gives "A|B#2|C". With
        /// "A|B" there is no second pipe, so the result is "A|B#2". FirstPart is set only in the
        /// two-pipe case.
        /// </summary>
        public string GetValidParserID() {
            int index = Item.ParserId.IndexOf('|');
            if (index != -1) {
                index = Item.ParserId.IndexOf('|', index + 1); // Skip the first pipe
                if (index != -1) {
                    FirstPart = Item.ParserId.Substring(0, index);
                    string secondPart = Item.ParserId.Substring(index);
                    return $"{FirstPart}#{DuplicateItems}{secondPart}";
                }
            }
            return $"{Item.ParserId}#{DuplicateItems}"; // fallback if not found
        }

        /// <summary>
        /// Splitting drops empty segments, so "A||B|C" gives "A|B#2|C" here but "A|#2|B|C" from
        /// GetValidParserID. A leading pipe is also lost on rejoin.
        /// </summary>
        public string GetValidParserIDLazy() {
            string[] SplitedParserID = Item.ParserId.Split(IDSplitter, StringSplitOptions.RemoveEmptyEntries);
            if (SplitedParserID.Length > 2) {
                SplitedParserID[1] = SplitedParserID[1] + "#" + DuplicateItems;
                return String.Join("|", SplitedParserID);
            } else
                return $"{Item.ParserId}#{DuplicateItems}";
        }


        /// <summary>
        /// Two nulls count as equal. Otherwise the comparison is ordinal string equality.
        /// </summary>
        public bool IsHierarchyIdSame(string id1) {
            string id2 = Item.HierarchyId;

            if (id1 == null) {
                return id2 == null;
            }

            return id1.Equals(id2);
        }

        public bool IsSourceEquals(int id1) {
            int id2 = Item.SourceCodeExtractedId;
            return id1 == id2;
        }


    }

    /// <summary>
    /// Applies the same two rewrites as VEParserItemDifferentiater, but to a bare ID string instead
    /// of an item's ParserId.
    /// </summary>
    internal class VEParserIDDifferentiater {
        readonly char[] IDSplitter = new char[] { '|' };

        public string ParserID { get; set; }

        public int DuplicateItems { get; set; }

        public string GetValidParserID() {
            int index = ParserID.IndexOf('|');
            if (index != -1) {
                index = ParserID.IndexOf('|', index + 1); // Skip the first pipe
                if (index != -1) {
                    string firstPart = ParserID.Substring(0, index);
                    string secondPart = ParserID.Substring(index);
                    return $"{firstPart}#{DuplicateItems}{secondPart}";
                }
            }
            return $"{ParserID}#{DuplicateItems}"; // fallback if not found
        }

        public string GetValidParserIDLazy() {
            string[] SplitedParserID = ParserID.Split(IDSplitter, StringSplitOptions.RemoveEmptyEntries);
            if(SplitedParserID.Length > 2) {
                SplitedParserID[1] = SplitedParserID[1] + "#" + DuplicateItems;
                return String.Join("|", SplitedParserID);
            } else
                return $"{ParserID}#{DuplicateItems}";
        }
    }

    /// <summary>
    /// The static constructor builds RulesDirectory as the assembly folder plus
    /// Data/GSQL/BuiltIn/GSQL_{major}.{minor}. It then loads the conversion table once, on the
    /// first use of the class.
    /// </summary>
    public static class GSQLTypeMapper {
        public const string type_conversion = "type_conversion.xml";
        public const string GSQLObjectName = "object";
        public static string RulesDirectory { get; set; }

        public static Dictionary<string, Dictionary<string, string>> GSQLTypeConversion { get; set; }

        static GSQLTypeMapper() {
            string dllPath = System.Reflection.Assembly.GetAssembly(typeof(VEParserItemBase)).Location;
            string dllDir = System.IO.Path.GetDirectoryName(dllPath);
            string gsqlPath = System.IO.Path.Combine("Data", "GSQL", "BuiltIn");
            string dir = $"GSQL_{Constants.GSQLVersion.Major}.{Constants.GSQLVersion.Minor}";
            RulesDirectory = System.IO.Path.Combine(dllDir, gsqlPath, dir);

            ReadGSQLTypesConversion();
        }

        /// <summary>
        /// A missing file yields an empty table. Keys are matched case-insensitively. Each child of
        /// Types adds its TargetName under its SourceName, with the target stored as both key and
        /// value, and a repeated pair is ignored.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> ReadGSQLTypesConversion() {
            try {
                GSQLTypeConversion = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
                string path = System.IO.Path.GetFullPath(System.IO.Path.Combine(RulesDirectory, type_conversion));
                if (!System.IO.File.Exists(path.StartsWith("file:\\") ? path.Substring("file:\\".Length) : path)) {
                    return GSQLTypeConversion;
                }
                var rulesdoc = System.Xml.Linq.XElement.Load(path);

                var fileTypes = rulesdoc.Element("Types");
                if (fileTypes != null) {
                    foreach (var childnode in fileTypes.Elements()) {
                        var source = childnode.Attribute("SourceName").GetValue();
                        var target = childnode.Attribute("TargetName").GetValue();
                        Dictionary<string, string> typeConversions = null;
                        if (!GSQLTypeConversion.TryGetValue(source, out typeConversions)) {
                            typeConversions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                            GSQLTypeConversion.Add(source, typeConversions);
                        }
                        if (!typeConversions.ContainsKey(target))
                            typeConversions.Add(target, target);

                    }
                }
            } catch (Exception ex) {
                throw ex;
            }
            return GSQLTypeConversion;
        }
        /// <summary>
        /// Returns the first key the inner dictionary enumerates for that source name. It returns
        /// null for a null or empty name or an unknown name.
        /// </summary>
        internal static string FindMappingType(string powerBuilderItemParserID) {
            if (string.IsNullOrEmpty(powerBuilderItemParserID)) return null;
            Dictionary<string, string> typeCollection;
            string mapToType = null;
            if (GSQLTypeConversion.TryGetValue(powerBuilderItemParserID, out typeCollection)) {
                mapToType = typeCollection.Keys.FirstOrDefault();
            }
            return mapToType;
        }
    }
}
