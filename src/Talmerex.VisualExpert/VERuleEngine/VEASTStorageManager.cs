/*
 * Saves a rule tree to multiple files and loads it back. Saving runs Prepare then Write. Prepare
 * numbers every node, records it by level and in AllNodes, then clears Parent and Children so each
 * node is stored alone, leaving the in-memory tree unlinked. Loading passes the file path to the
 * reader. Both paths log any exception and return false or null.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEASTStorageManager
    {
        public const string StorageMultifileSuffix = "-m";

        public GrammarRuleASTBuilder AST { get; set; }

        public string File { get; set; }

        public int UniqueRuleSetId { get; set; }

        public VEASTStorageMultifileInfo StorageMultifileInfo { get; set; }

        public VEASTStorageManager(string file)
        {
            File = file;
        }

        public VEASTStorageManager(GrammarRuleASTBuilder ast, string directory)
        {
            AST = ast;
            UniqueRuleSetId = 0;
            StorageMultifileInfo = new VEASTStorageMultifileInfo(directory, ast, VECodeRulesRecorder.TotalNodesPerFileLimit);
        }

        public bool WriteToMultipleFiles()
        {
            try
            {
                Prepare();
                Write();
                return true;
            }
            catch (Exception ex)
            {
                Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(new Exception("VEASTStorageManager.WriteToMultipleFiles()", ex));
            }
            return false;
        }

        public GrammarRuleASTBuilder ReadFromMultipleFiles()
        {
            try
            {
                return new VEASTMultifilesReader(File).Read();
            }
            catch (Exception ex)
            {
                Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(new Exception("VEASTStorageManager.ReadFromMultipleFiles()", ex));
            }
            return null;
        }

        /// <summary>
        /// The root needs its storage info before its children read it through Parent. Links are
        /// cleared only after ids are taken from them.
        /// </summary>
        private void Prepare()
        {
            SetStorageInfoForRootRuleSet(AST.Root);
            SetStorageInfoAll(AST.Root);
            DecoupleReferences(AST.Root);
        }

        private void Write()
        {
            new VEASTMultifilesWriter(StorageMultifileInfo).Write(AST.Root);
        }

        /// <summary>
        /// All children are numbered before any grandchild. With root 1 and children A and B, they
        /// get 2 and 3, then A's children get 4 and 5. Children must be non-null on every node,
        /// leaves included.
        /// </summary>
        private void SetStorageInfoAll(RuleSet parent)
        {
            var ids = new List<int>();

            foreach (var rule in parent.Children)
            {
                SetStorageInfoForRuleSet(rule);
                ids.Add(rule.StorageInfo.Id);
            }

            if (parent.Children.Count > 0)
            {
                List<int> nodes;
                if (!StorageMultifileInfo.NodesByLevel.TryGetValue(parent.StorageInfo.Level + 1, out nodes))
                {
                    nodes = new List<int>();
                    StorageMultifileInfo.NodesByLevel.Add(parent.StorageInfo.Level + 1, nodes);
                }

                nodes.AddRange(ids);
            }

            foreach (var rule in parent.Children)
            {
                SetStorageInfoAll(rule);
            }
        }

        /// <summary>
        /// Level and ParentId come from the parent's info. Appending to the parent's ChildrenIds
        /// keeps that list in Children order.
        /// </summary>
        private void SetStorageInfoForRuleSet(RuleSet rule)
        {
            UniqueRuleSetId++;
            VERuleSetStorageMultifileInfo ast = new VERuleSetStorageMultifileInfo();
            var sti = rule.Parent.StorageInfo;

            ast.Id = UniqueRuleSetId;
            ast.Level = sti.Level + 1;
            ast.ParentId = sti.Id;
            ast.ChildrenIds = new List<int>();

            sti.ChildrenIds.Add(ast.Id);
            StorageMultifileInfo.AllNodes.Add(ast.Id, rule);

            rule.StorageInfo = ast;
        }

        /// <summary>
        /// Level 0, and id 1 on a fresh manager. The root enters neither AllNodes nor NodesByLevel;
        /// the header stores it.
        /// </summary>
        private void SetStorageInfoForRootRuleSet(RuleSet rule)
        {
            UniqueRuleSetId++;
            VERuleSetStorageMultifileInfo ast = new VERuleSetStorageMultifileInfo();

            ast.Id = UniqueRuleSetId;
            ast.Level = 0;
            ast.ChildrenIds = new List<int>();

            rule.StorageInfo = ast;
        }

        /// <summary>
        /// Children is read before being cleared, so the recursion still reaches every descendant.
        /// </summary>
        private void DecoupleReferences(RuleSet rule)
        {
            List<RuleSet> children = rule.Children;
            rule.Children = null;
            rule.Parent = null;

            foreach (var node in children)
                DecoupleReferences(node);
        }
    }
}
