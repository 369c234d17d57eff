/*
 * Rebuilds a rule tree from a header file and the block files it lists, reversing the multi-file
 * writer. The header supplies the root, the tree metadata and the blocks in level order. Each
 * block is loaded into a map of node id to node plus a sorted list of ids for each level. Nodes
 * are then linked level by level from their stored parent and child ids. A block's first level
 * finds its parents in the previous block's map, so blocks must be read in header order.
 */
using Talmerex.VisualExpert.VERuleEngine;
using System.Diagnostics;

using System.Collections.Generic;
using System.Linq;


namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEASTMultifilesReader
    {
        public string HeaderFile { get; set; }

        public VEASTMultifilesReader(string headerFile)
        {
            HeaderFile = headerFile;
        }

        /// <summary>
        /// Copies the header metadata onto a new builder. Storage info is stripped only after
        /// linking, because linking reads the stored ids.
        /// </summary>
        public GrammarRuleASTBuilder Read()
        {
            GrammarRuleASTBuilder result = new GrammarRuleASTBuilder();

            result.Root = ReadInternal(out SerialHeader serialHeader );
            result.SourceCodeExtractedId = serialHeader.SourceCodeExtractedId;
            result.TotalNodes = serialHeader.TotalNodes;
            result.Type = serialHeader.Type;
            Cleanup(result.Root);
            return result; 
        }

        /// <summary>
        /// Recurses through Children, so only nodes linked under the root, and the root itself,
        /// lose their storage info.
        /// </summary>
        private void Cleanup(RuleSet item)
        {
            List<RuleSet> list = new List<RuleSet>();
            if (item == null) return;
            item.StorageInfo = null;
            
            if (item.Children == null) return;

            foreach (RuleSet child in item.Children)
            {
                Cleanup(child);
            }
        }

        private RuleSet ReadInternal(out SerialHeader astHeader)
        {
            astHeader = new SerialHeader();

            Stopwatch sw1 = new Stopwatch();
            Stopwatch sw2 = new Stopwatch();

            SerialHeader header = VEASTSerializationHelper.ProtoDeserialize<SerialHeader>(HeaderFile);
            Dictionary<int, RuleSet> previousJRuleSet = null;

            astHeader.SourceCodeExtractedId = header.SourceCodeExtractedId;
            astHeader.TotalNodes = header.TotalNodes;
            astHeader.Type = header.Type;

            foreach (Block block in header.Blocks)
            {
                SerialInfo serialInfo = GetDetails(block);

                // LevelNodes is a SortedDictionary, so list holds the block's levels in ascending
                // order and i == 0 is the shallowest.
                var list = serialInfo.LevelNodes.Keys.ToList();

                for (int i = 0; i < list.Count; i++)
                {
                    int levelId = list[i];

                    List<int> rulesIds = serialInfo.LevelNodes[levelId];

                    foreach (int ruleId in rulesIds)
                    {
                        RuleSet rule = serialInfo.Nodes[ruleId];

                        // the step set the parent and the children 
                        if (i == 0) // first element in the list
                        {
                            // the parent of all this node is the value of root
                            if (levelId == 1)
                            {
                                // Level 1 nodes belong under the header's root, which was written
                                // without children, so AddChild rebuilds that list.
                                rule.Parent = header.Root;

                                if (rule.Parent != null)
                                    AddChild(rule, rule.Parent);
                            }
                            else
                            {
                                // the parent of the rolset is supposed to be already set.
                                // The parent is searched in the previous dictionary
                                if (previousJRuleSet != null)
                                {
                                    // The previous block ends at the level just above, so its map
                                    // should hold the parent. If the id is absent, Parent ends up
                                    // null and the node stays unattached.
                                    if (previousJRuleSet.TryGetValue(rule.StorageInfo.ParentId, out RuleSet parent))
                                    {
                                        AddChild(rule, parent);                                     
                                    }
                                    rule.Parent = parent;
                                }
                            }

                            // A single-level block has no children of its own; the next block
                            // attaches them through AddChild.
                            if (block.Range.StartLevel == block.Range.EndLevel)
                                continue;

                            SetRelations(rule, serialInfo.Nodes, false, true);

                            continue;
                        }

                        // The last level's children are in the next block, so only the parent is
                        // linked here; the next block's first level links the children from its
                        // side.
                        if (i == list.Count - 1) // last element
                        {
                            SetRelations(rule, serialInfo.Nodes, true, false);
                            continue;
                        }

                        // the median elements
                        SetRelations(rule, serialInfo.Nodes);
                    }
                }

                // use the previous dictionary node only at the level of boundaries in the new dictionry
                previousJRuleSet = new Dictionary<int, RuleSet>();
                serialInfo.LevelNodes = new SortedDictionary<int, List<int>>();

                // Only this block's nodes are kept, for the next block's parent lookup.
                previousJRuleSet = serialInfo.Nodes;
                serialInfo = new SerialInfo();                
            }

            return header.Root;
        }


        /// <summary>
        /// Links a node within one block's map. Parent is set only when ParentId is positive.
        /// Children are appended in ChildrenIds order, and ids missing from the map are skipped.
        /// </summary>
        private void SetRelations(RuleSet rule, Dictionary<int, RuleSet> rules, bool setParent = true, bool setChildren = true)
        {
            //set parent
            if (setParent && rule.StorageInfo.ParentId > 0)
            {
                RuleSet parent = null;
                if (rules.TryGetValue(rule.StorageInfo.ParentId, out parent))
                {
                    rule.Parent = parent;
                }
            }
            if (setChildren && rule.StorageInfo.ChildrenIds != null)
            {
                if (rule.Children == null) rule.Children = new List<RuleSet>();

                foreach (int childId in rule.StorageInfo.ChildrenIds)
                {
                    RuleSet child = null;
                    if (rules.TryGetValue(childId, out child))
                    {
                        rule.Children.Add(child);
                    }
                }
            }
        }

        /// <summary>
        /// A single-level block may span several split files; their id lists are joined in file
        /// order and their maps merged, and Dictionary.Add throws on a repeated id. A multi-level
        /// block is read from its first file only, since the writer stores such a range in one
        /// file.
        /// </summary>
        private SerialInfo GetDetails(Block block)
        {
            SortedDictionary<int, List<int>> sortedDictionnary = new SortedDictionary<int, List<int>>();
            Dictionary<int, RuleSet> dictionnary = new Dictionary<int, RuleSet>();
            List<int> ids = new List<int>();
            if (block.Range.StartLevel == block.Range.EndLevel)
            {
                foreach (string file in block.Files)
                {
                    SerialInfo res = VEASTSerializationHelper.ProtoDeserialize<SerialInfo>(file);
                    ids.AddRange(res.LevelNodes[block.Range.StartLevel]);
                    foreach (var a in res.Nodes)
                    {
                        dictionnary.Add(a.Key, a.Value);
                    }
                }

                sortedDictionnary.Add(block.Range.StartLevel, ids);
            }
            else
            {
                SerialInfo res = VEASTSerializationHelper.ProtoDeserialize<SerialInfo>(block.Files.First());
                foreach (var a in res.LevelNodes)
                {
                    sortedDictionnary.Add(a.Key, a.Value);
                }

                foreach (var a in res.Nodes)
                {
                    dictionnary.Add(a.Key, a.Value);
                }
            }

            return new SerialInfo() { LevelNodes = sortedDictionnary, Nodes = dictionnary };
        }


        /// <summary>
        /// Creates the parent's list on first use; it does not set child.Parent.
        /// </summary>
        public void AddChild(RuleSet child, RuleSet parent)
        {
            if (parent.Children == null) parent.Children = new List<RuleSet>();
            parent.Children.Add(child);
        }
    }
}
