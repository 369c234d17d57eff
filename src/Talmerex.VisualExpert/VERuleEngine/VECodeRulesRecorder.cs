/*
 * Persists and reloads grammar-rule ASTs as protobuf files, one per extracted source-code id,
 * inside a per-language folder under the analysis data directory. StoreRuleASTData chooses between
 * a single serialized file and a multi-file layout handled by VEASTStorageManager, based on the
 * tree's node count. ReadRuleASTData looks first for the plain id file and then for the same name
 * with an "-m" suffix, which marks the multi-file form. Every public entry point resolves its
 * folder through GetDirectory, and failures are traced and turned into false or null rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2.Helpers;
using System.Linq;
using ProtoBuf;
using ProtoBuf.Meta;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VECodeRulesRecorder
    {
        /// <summary>
        /// Folder names under the code-rule AST directory; GetDirectory maps each supported
        /// language to one of them.
        /// </summary>
        public const string PlSql = "PlSql";
        public const string PowerBuilder = "PowerBuilder";
        public const string SqlServer = "SqlServer";
        public const string GenericSql = "GenericSql";
        /// <summary>
        /// Node count above which a tree is split across several files: a tree of 1500 nodes goes
        /// multi-file, while one of exactly 1000 stays single. Because this is a mutable static,
        /// changing it affects every later store call.
        /// </summary>
        public static int TotalNodesPerFileLimit = 1000;

        /// <summary>
        /// Returns true only when the tree was written; a null tree, an unsupported language or any
        /// exception yields false.
        /// </summary>
        public static bool StoreRuleASTData(AnalyzeSetup setup, VELanguage language, GrammarRuleASTBuilder ruleAST)
        {
            try
            {
                if (ruleAST == null)
                    return false;
                string directory = GetDirectory(setup, language);
                if (string.IsNullOrEmpty(directory))
                    return false;
                string fileName = Path.Combine(directory, ruleAST.SourceCodeExtractedId.ToString());
                if (string.IsNullOrEmpty(fileName))
                    return false;
                // The plain file is named by the id alone, so a reader finds it without knowing
                // the node count.
                if (ruleAST.TotalNodes > TotalNodesPerFileLimit)
                    return WriteRuleASTToMultipleFiles(ruleAST, directory);
                else
                    return WriteRuleAST(fileName, ruleAST);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(new Exception("VECodeRulesRecorder.StoreRuleASTData()", ex));
            }

            return false;
        }

        /// <summary>
        /// Returns null when the language has no folder, when neither file form exists, or when
        /// reading fails; every case except the missing folder is traced.
        /// </summary>
        public static GrammarRuleASTBuilder ReadRuleASTData(AnalyzeSetup setup, int sourceCodeExtractedId, VELanguage language)
        {
            try
            {
                var directory = GetDirectory(setup, language);
                if (string.IsNullOrEmpty(directory))
                    return null;
                string fileName = Path.Combine(directory, sourceCodeExtractedId.ToString());
                bool isMultifiles = false;
                // Example: for id 42 the lookup tries "42" and then "42-m"; only the second sets
                // the multi-file flag.
                if (!File.Exists(fileName))
                {
                    fileName = fileName + "-m";
                    if (!File.Exists(fileName))
                    {
                        VETraceHelper.Write("VECodeRulesRecorder.ReadRuleASTData()=> Missing Code Rule file for SourceCodeExtractedId :" + sourceCodeExtractedId);
                        return null;
                    }
                    isMultifiles = true;
                }

                return ReadRuleASTInternal(fileName, isMultifiles);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(new Exception("VECodeRulesRecorder.ReadRuleASTData()=> Exception reading Code Rule File for SourceCodeExtractedId :" + sourceCodeExtractedId, ex));
            }

            return null;
        }

        /// <summary>
        /// Deletes the whole language folder recursively, removing both single and multi-file trees
        /// at once.
        /// </summary>
        public static void RemoveASTs(AnalyzeSetup setup, VELanguage language)
        {
            try
            {
                var directory = GetDirectory(setup, language);
                if (string.IsNullOrEmpty(directory))
                    return;
                Directory.Delete(directory, true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(new Exception("VECodeRulesRecorder.RemoveASTs()=> Removing ASTs", ex));
            }
        }

        /// <summary>
        /// Lists only the top-level files of the language folder; entries ending in "-m" can be
        /// passed to ReadRuleAST, which detects the multi-file form from that suffix.
        /// </summary>
        public static List<String> GetASTsList(AnalyzeSetup setup, VELanguage language)
        {
            try
            {
                var directory = GetDirectory(setup, language);
                if (string.IsNullOrEmpty(directory))
                    return null;
                return Directory.GetFiles(directory).ToList();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(new Exception("VECodeRulesRecorder.GetASTsList()=> Exception reading Code Rule ASTs", ex));
            }

            return null;
        }

        /// <summary>
        /// File.Create overwrites any existing file for the same id, so storing a tree again
        /// replaces the previous one.
        /// </summary>
        private static bool WriteRuleAST(string path, GrammarRuleASTBuilder item)
        {
            try
            {
                using (Stream file = File.Create(path))
                {
                    // Serializes with protobuf-net's default type model, the same model
                    // Serializer.Deserialize uses when ReadRuleASTInternal reads the file back.
                    RuntimeTypeModel model = RuntimeTypeModel.Default;
                    model.Serialize(file, item);
                    file.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(new Exception("VECodeRulesRecorder.WriteRuleAST()=> File : " + path, ex));
            }
            return false;
        }

        /// <summary>
        /// This method has no exception handling of its own; when it is called through
        /// StoreRuleASTData, exceptions are caught and traced there.
        /// </summary>
        public static bool WriteRuleASTToMultipleFiles(GrammarRuleASTBuilder ruleAST, string directory)
        {
            var storageManager = new VEASTStorageManager(ruleAST, directory);
            return storageManager.WriteToMultipleFiles();
        }

        public static GrammarRuleASTBuilder ReadRuleAST(string path)
        {
            if (string.IsNullOrEmpty(path))
                return null;
            // The "-m" suffix is the only signal of multi-file storage here; a path without it is
            // read as one protobuf stream.
            var isMultifilesStorage = path.EndsWith("-m");
            return ReadRuleASTInternal(path, isMultifilesStorage);
        }

        private static GrammarRuleASTBuilder ReadRuleASTInternal(string path, bool isMultifilesStorage)
        {
            try
            {
                if (isMultifilesStorage)
                {
                    return ReadRuleASTFromMultipleFiles(path);
                }

                using (var stream = File.OpenRead(path))
                {
                    return Serializer.Deserialize<GrammarRuleASTBuilder>(stream);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(new Exception("VECodeRulesRecorder.ReadRuleAST()=> File : " + path, ex));
            }
            return null;
        }

        private static GrammarRuleASTBuilder ReadRuleASTFromMultipleFiles(string fileName)
        {
            var storageManager = new VEASTStorageManager(fileName);
            return storageManager.ReadFromMultipleFiles();
        }

        /// <summary>
        /// Returns null for any language other than PowerBuilder, SqlServer and Pl_Sql, and every
        /// caller treats that as nothing to do.
        /// </summary>
        public static string GetDirectory(AnalyzeSetup setup, VELanguage language)
        {
            string directoryPath = null;
            switch (language)
            {
                case VELanguage.PowerBuilder:
                    directoryPath = FileHelper.CreateDirectoryIfNotExists(null, setup.CommonInfo.AnalysisDataCodeRuleASTsDirectory, PowerBuilder);
                    break;
                case VELanguage.SqlServer:
                    directoryPath = FileHelper.CreateDirectoryIfNotExists(null, setup.CommonInfo.AnalysisDataCodeRuleASTsDirectory, SqlServer);
                    break;
                case VELanguage.Pl_Sql:
                    directoryPath = FileHelper.CreateDirectoryIfNotExists(null, setup.CommonInfo.AnalysisDataCodeRuleASTsDirectory, PlSql);
                    break;
            }
            return directoryPath;
        }
    }
}
