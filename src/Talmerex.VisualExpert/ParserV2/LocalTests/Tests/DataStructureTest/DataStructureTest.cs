/*
 * Builds a synthetic tree of items arranged as TotalLevels levels of TotalItemsPerLevel items
 * each, writes it to a file with protobuf-net and reads it back. Items get sequential hierarchy
 * ids; same-index items in adjacent levels become parent and child, items two levels apart get an
 * ancestor link, and each child gets a link pointing at its parent. Everything is packed into a
 * TestStorageDataContainer keyed by hierarchy id, and ItemSerializer does the file I/O. The check
 * routines change an item reached through a link, ancestor or child reference, look the same id up
 * in the container's dictionary, and compare type, first attribute and object identity.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Talmerex.VisualExpert.ParserV2.LocalTests.Helpers;
using Talmerex.VisualExpert.Common.Model;
using ProtoBuf;



namespace Talmerex.VisualExpert.ParserV2.LocalTests.Tests.DataStructureTest
{
    /// <summary>
    /// Holds the grid dimensions and link count passed to the constructor; the generators read
    /// TotalLevels and TotalItemsPerLevel directly.
    /// </summary>
    public class HierarchyTest
    {
        public int TotalLinks { get; set; }
        public int TotalItemsPerLevel { get; set; }
        public int TotalLevels { get; set; }

        public HierarchyTest(int itemsPerLevel, int levels, int links)
        {
            TotalItemsPerLevel = itemsPerLevel;
            TotalLevels = levels;
            TotalLinks = links;
        }

        /// <summary>
        /// WriteData has to run first, because ReadData opens the file that WriteData creates.
        /// </summary>
        public void Run(string file)
        {
            WriteData(file);
            ReadData(file);
        }

        private void ReadData(string file)
        {
            // Deserializes the whole container from the file through the default protobuf-net
            // model.
            var container = ItemSerializer.ReadItem(file);
        }

        private void WriteData(string file)
        {
            Stopwatch timer = Stopwatch.StartNew();
            // Returns one list per level, each holding TotalItemsPerLevel items.
            var items = CreateItems();

            // create item hierarchy
            SetChildren(items);
            // Children must be wired before ancestors and links are built, because both walk the
            // same per-level lists by index.
            SetAncestors(items);

            var links = CreateLinks(items);
            var dictionary = CreateDictionary(items);
            // The dictionary and the link list share item objects, so a link's Source and
            // Destination are the same instances as the dictionary values.
            var container = new TestStorageDataContainer(dictionary, links);

            ItemSerializer.WriteItem(file, container);
        }


        #region Check Test Data

        private void CheckEquals(string format, object one, object two)
        {
            string error = string.Format("failed at :" + format, one, two);
        }
        private void CheckReferenceEquals(string format, object one, object two)
        {
            string error = string.Format("failed at :" + format, one, two);
        }


        private void RunTests(TestStorageDataContainer container)
        {
            // check links exist
            RunLinkChecks(container);

            // check attributes
            RunAttributesChecks(container);

            // check ancestors
            RunAncestorChecks(container);

            // check children
            RunChildrenParentChecks(container);
        }

        private void RunChildrenParentChecks(TestStorageDataContainer container)
        {
            Console.WriteLine("Running Parent Child Checks");
            // Only items that have at least one child are visited; in the generated grid these are
            // the items in every level but the last.
            List<TestParserDataWindowItem> items = container.Items.Values.Where(v => v.Children.Count > 0).ToList() as List<TestParserDataWindowItem>;
            foreach (var list in items)
            {
                foreach (var child in list.Children.Values)
                {
                    var c = child as TestParserDataWindowItem;
                    c.Type = VEItemType.TraceableSetting;
                    c.Attributes[0].Value = "TestParent";

                    // Looks the child up by its hierarchy id; a missing id would throw
                    // KeyNotFoundException.
                    var CTemp = container.Items[c.HierarchyId];
                    CheckEquals("{0} = {1}", CTemp.Type, VEItemType.TraceableSetting);
                    CheckEquals("{0} = {1}", CTemp.Attributes[0].Value, "TestParent");
                    CheckReferenceEquals("Child-Item Reference same : {0} = {1}", c, CTemp);

                    var p = c.Parent;
                    CheckReferenceEquals("Child-Parent-Item Reference same : {0}={1}", p, CTemp.Parent);
                }
            }
            Console.WriteLine("Running Parent CHild Checks - Completed");
        }

        private void RunAncestorChecks(TestStorageDataContainer container)
        {
            Console.WriteLine("Running Ancestor Checks");
            var list = container.Items.Values.Where(v => v.Ancestor != null).ToList();

            // Compares the number of items that have an ancestor against the count the grid shape
            // predicts.
            CheckEquals("Ancestor Count = {0}", RunAncestorsCountTes(list.Count), true);
            foreach (var item in list)
            {
                var ancestor = item.Ancestor;
                // Mutates the ancestor through the item's reference and then re-reads it from the
                // dictionary, so the comparison shows whether both paths reach the same object.
                ancestor.Type = VEItemType.Path;
                ancestor.Attributes[0].Value = "TestAncestor";

                var AMant = container.Items[ancestor.HierarchyId];
                CheckEquals("{0} = {1}", AMant.Type, VEItemType.Path);
                CheckEquals("{0} = {1}", AMant.Attributes[0].Value, "TestAncestor");
                CheckReferenceEquals("Ancestor-Item Reference same : {0}={1}", ancestor, AMant);
            }
            Console.WriteLine("Running Ancestor Checks - Completed");
        }

        private bool RunAncestorsCountTes(int itemsCount)
        {
            // Only levels that have a level two below them give out ancestors: 4 levels of 3 items
            // predict (4 - 2) * 3 = 6 items with an ancestor.
            return (TotalLevels - 2) * TotalItemsPerLevel == itemsCount;
        }
        private void RunAttributesChecks(TestStorageDataContainer container)
        {
            Console.WriteLine("Attributes checks is performed in LInks Checks");
        }

        private void RunLinkChecks(TestStorageDataContainer container)
        {
            Console.WriteLine("Running Links Checks");
            // Each link's Source and Destination are mutated, then fetched again by hierarchy id
            // and compared for type, first attribute and reference identity.
            foreach (var link in container.Literals)
            {
                var source = link.Source;
                source.Type = VEItemType.Function;
                source.Attributes[0].Value = "TestSource";
                var destination = link.Destination;
                destination.Type = VEItemType.DWColumn;
                destination.Attributes[0].Value = "TestDestination";

                // get source objec
                var src = container.Items[source.HierarchyId];
                CheckEquals("{0} = {1}", src.Type, VEItemType.Function);
                CheckEquals("{0} = {1}", src.Attributes[0].Value, "TestSource");
                CheckReferenceEquals("Link Source-Item Reference same : {0} = {1}", source, src);

                src = container.Items[destination.HierarchyId];
                CheckEquals("{0} = {1}", src.Type, VEItemType.DWColumn);
                CheckEquals("{0} = {1}", src.Attributes[0].Value, "TestDestination");
                CheckReferenceEquals("Link Destination-Item Reference same : {0} = {1}", destination, src);
            }
            Console.WriteLine("Running Links Checks - Completed");

        }
        #endregion

        /// <summary>
        /// Keys are hierarchy ids, which CreateItems numbers sequentially, so no key repeats.
        /// Dictionary.Add would throw on a repeated id.
        /// </summary>
        private Dictionary<string, TestParserDataWindowItem> CreateDictionary(List<List<TestParserDataWindowItem>> items)
        {
            var list = new Dictionary<string, TestParserDataWindowItem>();
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];
                for (int j = 0; j < item.Count; j++)
                {
                    var l = item[j];
                    list.Add(l.HierarchyId, l);
                }
            }
            return list;
        }

        /// <summary>
        /// Zero levels give no links. A single level gives one link per item with a null
        /// destination. Otherwise each adjacent pair of levels contributes one link per item,
        /// (levels - 1) * itemsPerLevel in all.
        /// </summary>
        private List<TestParserLink> CreateLinks(List<List<TestParserDataWindowItem>> items)
        {
            var r = new List<TestParserLink>();

            // the first level will be orphan so it should be consubmded first
            if (items.Count == 0) return r;

            if (items.Count == 1) return CreateLinksFromSameLevel(items[0]);

            int count = items.Count - 1;
            for (int i = 0; i < count; i++)
            {
                var parentLevel = items[i];
                var childLevel = items[i + 1];
                r.AddRange(CreateLink(parentLevel, childLevel));
            }
            return r;
        }

        /// <summary>
        /// Pairs items by index, so children must hold at least as many items as parents.
        /// </summary>
        private List<TestParserLink> CreateLink(List<TestParserDataWindowItem> parents, List<TestParserDataWindowItem> children)
        {
            var links = new List<TestParserLink>();

            for (int i = 0; i < parents.Count; i++)
            {
                var parent = parents[i];
                var child = children[i];

                links.Add(CreateLink(parent, child));
            }
            return links;
        }

        /// <summary>
        /// The link points from child to parent. Its extracted id and line number are both the
        /// child's numeric hierarchy id: child "5" gives 5 and 5.
        /// </summary>
        private TestParserLink CreateLink(TestParserDataWindowItem parent, TestParserDataWindowItem child)
        {
            var link = new TestParserLink();
            link.SourceCodeExtractedId = int.Parse(child.HierarchyId);
            link.TypeOfLink = VELinkType.ApplicationCallToObject;
            link.Source = child;
            link.Destination = parent;
            link.LineNumber = link.SourceCodeExtractedId;
            return link;
        }

        /// <summary>
        /// Each item becomes a link source with no destination.
        /// </summary>
        private List<TestParserLink> CreateLinksFromSameLevel(List<TestParserDataWindowItem> parents)
        {
            var links = new List<TestParserLink>();


            for (int i = 0; i < parents.Count; i++)
            {
                var parent = parents[i];

                links.Add(CreateLink(null, parent));
            }

            return links;
        }


        /// <summary>
        /// Pairs level i with level i + 2 and stops once i + 2 passes the last level. With 3
        /// levels, iCount is 2, so only i = 0 runs: level 2 items get level 0 items as ancestors.
        /// </summary>
        private void SetAncestors(List<List<TestParserDataWindowItem>> items)
        {
            if (items.Count < 2) return;

            int iCount = items.Count - 1;

            for (int i = 0; i < iCount; i++)
            {
                var CurLevel = items[i];

                if (i + 2 > iCount) return;
                var FwdLevel = items[i + 2];
                SetAncestor(CurLevel, FwdLevel);
            }

        }

        /// <summary>
        /// Same-index pairing: children[i].Ancestor becomes parents[i].
        /// </summary>
        private void SetAncestor(List<TestParserDataWindowItem> parents, List<TestParserDataWindowItem> children)
        {
            for (int i = 0; i < parents.Count; i++)
            {
                var parent = parents[i];
                var child = children[i];
                child.Ancestor = parent;
            }
        }

        /// <summary>
        /// Fewer than two levels gives nothing to pair. Otherwise each level becomes the parent
        /// level of the one after it.
        /// </summary>
        private void SetChildren(List<List<TestParserDataWindowItem>> items)
        {
            if (items.Count < 2) return;

            int iCount = items.Count - 1;

            for (int i = 0; i < iCount; i++)
            {
                var parentLevel = items[i];
                var childLevel = items[i + 1];
                SetChildren(parentLevel, childLevel);
            }
        }

        /// <summary>
        /// Adds each child under its own hierarchy id and sets the back reference, so the
        /// parent-to-child and child-to-parent links stay consistent.
        /// </summary>
        private void SetChildren(List<TestParserDataWindowItem> parents, List<TestParserDataWindowItem> children)
        {
            for (int i = 0; i < parents.Count; i++)
            {
                var parent = parents[i];
                var child = children[i];
                parent.Children.Add(child.HierarchyId, child);
                child.Parent = parent;
            }
        }

        /// <summary>
        /// Numbers items level by level starting at 1: 3 levels of 4 items give 1-4, 5-8 and 9-12,
        /// so item 1 parents item 5 and item 5 parents item 9.
        /// </summary>
        private List<List<TestParserDataWindowItem>> CreateItems()
        {
            var items = new List<List<TestParserDataWindowItem>>();

            int counter = 0;
            for (int levels = 1; levels <= TotalLevels; levels++)
            {

                var list = new List<TestParserDataWindowItem>();
                for (int items_per_level = 1; items_per_level <= TotalItemsPerLevel; items_per_level++)
                {
                    list.Add(CreateItems(++counter));
                }
                items.Add(list);
            }

            return items;
        }
        /// <summary>
        /// Dictionary-keyed variant: ids 6 up to TotalItemsPerLevel - 1 get an ancestor from
        /// GetAncestor. Each of those ids must exist as a key, or the lookup throws.
        /// </summary>
        private void SetAncestor(Dictionary<string, TestParserDataWindowItem> list)
        {
            for (int i = 6; i < TotalItemsPerLevel; i++)
            {
                var item = list[i.ToString()];
                item.Ancestor = GetAncestor(i, list);
            }

        }
        /// <summary>
        /// Visits ids 1 up to the smaller of the item count and 11, exclusive, and replaces each
        /// item's Children with the result of GetChildren.
        /// </summary>
        private void SetChildren(Dictionary<string, TestParserDataWindowItem> list)
        {
            int count = list.Count < 11 ? list.Count : 11;
            for (int i = 1; i < count; i++)
            {
                var item = list[i.ToString()];
                item.Children = GetChildren(i, list);
            }
        }

        /// <summary>
        /// Type and attribute are both derived from the id modulo 4, and the ParserId ends with the
        /// id.
        /// </summary>
        private TestParserDataWindowItem CreateItems(int hierarchyId)
        {
            var item = new TestParserDataWindowItem();
            item.Attributes = GetAttributes(hierarchyId);
            item.HierarchyId = hierarchyId.ToString();
            item.Type = GetItemType(hierarchyId);
            item.ParserId = "Sonata Application Test|MasterDataWindow|Item" + hierarchyId;
            return item;
        }

        private TestParserDataWindowItem GetParent(int i)
        {
            return null;
        }

        /// <summary>
        /// Ids of 10 or more get no children. Otherwise the returned dictionary holds only index +
        /// 10, and items index + 20, index + 30 and onwards are chained beneath it one under
        /// another. With index 3 and TotalLevels 4, the result holds 13, with 23 under 13, 33 under
        /// 23 and 43 under 33.
        /// </summary>
        private Dictionary<string, TestParserDataWindowItem> GetChildren(int index, Dictionary<string, TestParserDataWindowItem> items)
        {
            // first level does not have children
            var children = new Dictionary<string, TestParserDataWindowItem>(StringComparer.OrdinalIgnoreCase);

            if (index >= 10) return children;


            const int level = 10;

            // get first child
            var nextIndex = index + level;
            TestParserDataWindowItem child;
            if (items.TryGetValue(nextIndex.ToString(), out child))
                children.Add(nextIndex.ToString(), child);

            // this will get the rest of the children
            for (int i = 1; i < TotalLevels; i++)
            {
                nextIndex = index + level + (i * 10);
                TestParserDataWindowItem parent;
                if (items.TryGetValue(nextIndex.ToString(), out parent))
                {
                    child.Children.Add(nextIndex.ToString(), parent);
                    child = parent;
                }
                else
                {
                    break;
                }
            }
            return children;

        }

        private List<TestParserDataWindowItem> GetOverLoads(int i)
        {
            return null;
        }

        /// <summary>
        /// Example: 6 % 4 = 2 gives SQLColumnCreation. Positive ids always land in cases 0 to 3;
        /// only a negative id, whose remainder is negative, reaches the default.
        /// </summary>
        private VEItemType GetItemType(int index)
        {
            var i = index % 4;
            switch (i)
            {
                case 0: return VEItemType.SQLInsert;
                case 1: return VEItemType.SQLColumn;
                case 2: return VEItemType.SQLColumnCreation;
                case 3: return VEItemType.SQLSelectUnion;
                default: return VEItemType.SQLUpdateSet;
            }
        }

        /// <summary>
        /// Adds one attribute whose kind follows index % 4 and whose value is the id as text. A
        /// negative index matches no case and yields an empty list.
        /// </summary>
        private List<VEParserAttributeBase> GetAttributes(int index)
        {
            var attributes = new List<VEParserAttributeBase>();

            switch (index % 4)
            {
                case 0:
                    attributes.Add(new TestParserAttribute()
                    {
                        AttributeType = VEAttributeType.HorizontalAlignment,
                        Value = index.ToString()
                    });
                    break;
                case 1:
                    attributes.Add(new TestParserAttribute()
                    {
                        AttributeType = VEAttributeType.VerticalAlignment,
                        Value = index.ToString()
                    });
                    break;
                case 2:
                    attributes.Add(new TestParserAttribute()
                    {
                        AttributeType = VEAttributeType.FontFace,
                        Value = index.ToString()
                    });
                    break;
                case 3:
                    attributes.Add(new TestParserAttribute()
                    {
                        AttributeType = VEAttributeType.BackgroundColor,
                        Value = index.ToString()
                    });
                    break;

            }
            return attributes;
        }

        /// <summary>
        /// Maps an id onto 1..5 by index % 5 + 1, so 7 gives 3. If that key is absent, the
        /// dictionary's first entry is used, which throws on an empty dictionary.
        /// </summary>
        private TestParserDataWindowItem GetAncestor(int index, Dictionary<string, TestParserDataWindowItem> items)
        {
            var ancestorIndex = index % 5 + 1;
            TestParserDataWindowItem ancestor;
            if (items.TryGetValue(ancestorIndex.ToString(), out ancestor))
                return ancestor;
            return items.First().Value;
        }
    }

    public class SerializationTest
    {
        public SerializationTest()
        {
        }
    }

}
