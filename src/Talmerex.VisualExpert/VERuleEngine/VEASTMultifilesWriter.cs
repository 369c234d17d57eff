/*
 * Writes a prepared rule tree as a header file plus block files, each block covering consecutive
 * tree levels. Write groups levels into ranges by comparing a running node count with the per-file
 * limit. It serializes each range, then writes a header with the root and the block list. It
 * relies on NodesByLevel and AllNodes being filled and node links cleared beforehand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEASTMultifilesWriter
    {
        public VEASTStorageMultifileInfo StorageMultifileInfo { get; set; }

        public VEASTMultifilesWriter(VEASTStorageMultifileInfo storageMultifileInfo)
        {
            StorageMultifileInfo = storageMultifileInfo;
        }

        public void Write(RuleSet root)
        {
            if (!Directory.Exists(StorageMultifileInfo.BlockFilesDirectory))
                Directory.CreateDirectory(StorageMultifileInfo.BlockFilesDirectory);

            int counter = 0;
            List<string> temp = new List<string>();
            List<LevelRange> levelRanges = new List<LevelRange>();
            // Keys are tree levels; total, their count, serves below as the deepest level.
            List<int> nodes = StorageMultifileInfo.NodesByLevel.Keys.ToList();
            var total = nodes.Count;

            LevelRange l = new LevelRange() { StartLevel = 1 };

            // Example with limit 8 and levels 1 to 5 holding 3, 4, 10, 2 and 2 nodes. At level 3
            // counter reaches 17, so [1-2] closes, [3-3] is added and a range opens at 4. At level
            // 5, [4-4] is added and is later widened to [4-5].
            for (int i = 0; i < nodes.Count; i++)
            {
                int nodeId = nodes[i];
                counter += StorageMultifileInfo.NodesByLevel[nodeId].Count;

                // The overflowing level always gets a range of its own, and counting restarts
                // after it.
                if (counter > StorageMultifileInfo.MaximumAllowedNodesPerFlie)
                {
                    counter = 0;
                    if (i > 0)
                    {
                        // If the range began above this level, it closes on the level above.
                        // Otherwise this level is its start, and the open range itself becomes the
                        // single-level range.
                        l.EndLevel = nodeId > l.StartLevel ? nodeId - 1 : nodeId;
                        levelRanges.Add(l);
                        if (nodeId == l.EndLevel)
                        { l = new LevelRange() { StartLevel = nodeId + 1 }; continue; }
                    }


                    levelRanges.Add(new LevelRange() { StartLevel = nodeId, EndLevel = nodeId });

                    // On the deepest level the else branch leaves a range with EndLevel set, so
                    // the check below skips it.
                    if (nodeId + 1 <= total)
                        l = new LevelRange() { StartLevel = nodeId + 1 };
                    else
                        l = new LevelRange() { StartLevel = nodeId, EndLevel = nodeId };


                }
                // On the last level an open range is closed at its start only; the step after the
                // loop widens it.
                if (i == total-1 && l.EndLevel == 0 && l.StartLevel <= total)
                {
                    l.EndLevel = l.StartLevel;
                    levelRanges.Add(l);
                }
                
            }

            LevelRange lastLevelRange = levelRanges.LastOrDefault();
            if (lastLevelRange != null)
            {
                // Covers levels left after the last closed range, as [4-4] becomes [4-5] above.
                if (lastLevelRange.EndLevel < total)
                    lastLevelRange.EndLevel = total;
            }
            List<Block> blocks = new List<Block>();

            for (int i = 0; i < levelRanges.Count; i++)
            {
                LevelRange levelRange = levelRanges[i];
                blocks.Add(new Block() { Range = levelRange, Files = Serialize(levelRange) });
            }

            // The header holds the root without children; the reader re-attaches level 1 nodes to
            // it.
            root.Children = null;
            VEASTSerializationHelper.ProtoSerialize<SerialHeader>(new SerialHeader() {
                Root = root, Blocks = blocks, SourceCodeExtractedId = StorageMultifileInfo.SourceCodeExtractedId, Type = StorageMultifileInfo.Type,
                TotalNodes = StorageMultifileInfo.TotalTreeNodes },
                StorageMultifileInfo.MainHeaderFile);         
            
        }

        /// <summary>
        /// Only a single-level range above the limit is split; a multi-level range goes to one file
        /// whatever its size.
        /// </summary>
        private List<string> Serialize(LevelRange range)
        {
            if (range.StartLevel == range.EndLevel && StorageMultifileInfo.NodesByLevel[range.StartLevel].Count > StorageMultifileInfo.MaximumAllowedNodesPerFlie)
                return SerializeSplit(range);
            return new List<string> { SerializeWithoutSplit(range) };
        }

        /// <summary>
        /// Writes chunks of exactly the limit, named level-chunk, plus a smaller final chunk. With
        /// 10 nodes at level 3 and limit 8, it writes 3-1 with 8 nodes and 3-2 with 2. Resetting
        /// count to 0 before the increment at the loop's end restarts each chunk at 1.
        /// </summary>
        private List<string> SerializeSplit(LevelRange range)
        {
            Dictionary<int, RuleSet> dictionnary = new Dictionary<int, RuleSet>();
            List<int> items = StorageMultifileInfo.NodesByLevel[range.StartLevel];
            List<int> ids = new List<int>();
            int count = 1;
            int fileId = 1;

            List<string> res = new List<string>();

            for (int i = 0; i < items.Count; i++)
            {
                int nodeId = items[i];
                dictionnary.Add(nodeId, StorageMultifileInfo.AllNodes[nodeId]);

                ids.Add(nodeId);

                if (count == StorageMultifileInfo.MaximumAllowedNodesPerFlie)
                {
                    count = 0;
                    String blockFilePath = Path.Combine(StorageMultifileInfo.BlockFilesDirectory, range.StartLevel + "-" + fileId);
                    VEASTSerializationHelper.ProtoSerialize<SerialInfo>(new SerialInfo()
                    {
                        LevelNodes = new SortedDictionary<int, List<int>> { { range.StartLevel, ids } },
                        Nodes = dictionnary
                    },
                                 blockFilePath);
                    res.Add(blockFilePath);
                    dictionnary = new Dictionary<int, RuleSet>();
                    ids = new List<int>();
                    fileId++;
                }

                if (i == items.Count - 1)
                {
                    if (dictionnary.Count > 0)
                    {
                        String blockFilePath = Path.Combine(StorageMultifileInfo.BlockFilesDirectory, range.StartLevel + "-" + fileId);
                        VEASTSerializationHelper.ProtoSerialize<SerialInfo>(new SerialInfo()
                        {
                            LevelNodes = new SortedDictionary<int, List<int>> { { range.StartLevel, ids } },
                            Nodes = dictionnary
                        },
                                  blockFilePath);
                        res.Add(blockFilePath);
                    }
                }

                count++;
            }

            return res;
        }

        /// <summary>
        /// Stores every level of the range with its id list and nodes in one file named start-end.
        /// </summary>
        private string SerializeWithoutSplit(LevelRange range)
        {
            SortedDictionary<int, List<int>> lvlRange = new SortedDictionary<int, List<int>>();
            Dictionary<int, RuleSet> dictionnary = new Dictionary<int, RuleSet>();

            for (int i = range.StartLevel; i <= range.EndLevel; i++)
            {
                List<int> items = StorageMultifileInfo.NodesByLevel[i];

                foreach (int node in items)
                {
                    dictionnary.Add(node, StorageMultifileInfo.AllNodes[node]);
                }

                lvlRange.Add(i, items);
            }

            String dir = Path.Combine(StorageMultifileInfo.BlockFilesDirectory, range.StartLevel + "-" + range.EndLevel);
            VEASTSerializationHelper.ProtoSerialize<SerialInfo>(new SerialInfo() { LevelNodes = lvlRange, Nodes = dictionnary }, dir);
            return dir;

        }
    }
}
