using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;
using System.IO;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Class that stores some information to be used as a store mechinsm
    /// </summary>
    public class VEASTStorageMultifileInfo
    {
        /// <summary>
        /// Get or set where to store the AST nodes
        /// </summary>
        public string MainHeaderFile { get; set; }

        /// <summary>
        /// Get or set the base directory of the storage
        /// </summary>
        public string BaseDirectory { get; set; }

        /// <summary>
        /// Get or set the directory which is base folder the block files
        /// </summary>
        public string BlockFilesDirectory { get; internal set; }

        /// <summary>
        /// Get or set the nodes grouped by their tree levels
        /// </summary>
        public Dictionary<int, List<int>> NodesByLevel { get; set; }

        /// <summary>
        /// Get or set all the nodes in the result
        /// </summary>
        public Dictionary<int, RuleSet> AllNodes { get; set; }

        /// <summary>
        /// Get or set the maximum allowed nodes in one file
        /// </summary>
        public int MaximumAllowedNodesPerFlie { get; set; }
        /// <summary>
        /// Get or set the total number of nodes in the result
        /// </summary>
        public int TotalTreeNodes { get; set; }
        /// <summary>
        /// Get or set the type of Grammar
        /// </summary>
        public VEGrammarType Type { get; set; }
        /// <summary>
        /// Get or set the SourceCodeExtractedId
        /// </summary>
        public int SourceCodeExtractedId { get; set; }


        /// <summary>
        /// Initilazie a new instance of the VEASTStorageMultifileInfo class
        /// </summary>
        /// <param name="baseDirectory"></param>
        /// <param name="ast"></param>
        public VEASTStorageMultifileInfo(string baseDirectory, GrammarRuleASTBuilder ast, int maxAllowedNodesPerFile)
        {
            // The source id names both the block directory and the header file, so two trees with
            // the same id overwrite each other.
            var key = ast.SourceCodeExtractedId.ToString();

            BaseDirectory = baseDirectory;
            BlockFilesDirectory = Path.Combine(this.BaseDirectory, key);
            // Example: source id 42 gives the header file "42-m" and the block directory "42".
            MainHeaderFile = Path.Combine(baseDirectory, key + VEASTStorageManager.StorageMultifileSuffix);

            this.NodesByLevel = new Dictionary<int, List<int>>();
            this.AllNodes = new Dictionary<int, RuleSet>();
            this.MaximumAllowedNodesPerFlie = maxAllowedNodesPerFile;

            this.TotalTreeNodes = ast.TotalNodes;
            this.Type = ast.Type;
            this.SourceCodeExtractedId = ast.SourceCodeExtractedId;
        }
    }
}
