/*
 * Saves the resolver's in-memory analysis state to a single fixed-name file inside a per-analysis
 * folder and reads it back later. Before writing, object references are turned into ids. Write and
 * read failures are logged through the parser instead of thrown.
 */
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;
using System;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using System.Linq;
using System.IO;


namespace Talmerex.VisualExpert.ParserV2.DataRecorder
{
    public class PowerBuilderMemoryDataRecorder
    {
        

        public PBLinksGlobalResolverExtended Resolver { get; set; }

        public string CurrentAnalysisInMemoryDataPath { get; set; }

        public PowerBuilderMemoryDataRecorder(PBLinksGlobalResolverExtended resolver, string currentAnalysisInMemoryDataPath)
        {
            Resolver = resolver;
            CurrentAnalysisInMemoryDataPath = currentAnalysisInMemoryDataPath;
            // The folder is created when it is missing, so the write and read calls can assume it
            // exists.
            if (!Directory.Exists(CurrentAnalysisInMemoryDataPath)) 
                Directory.CreateDirectory(CurrentAnalysisInMemoryDataPath);
        }

        /// <summary>
        /// Replaces the dictionaries containing the objects with dictionaries containing the ids just before serialization,
        /// to avoid duplicating objects in serialization process
        /// </summary>
        public void WriteInMemoryData()
        {
            PowerBuilderInMemoryDataContainer container = PowerBuilderInMemoryDataContainer.CreateNew(Resolver);
            container.FromObjectsToId();

            // Write and read use the same fixed name, so a read returns whatever the last write in
            // this folder produced.
            string filename = GetCurrentAnalysisFileName("InMemoryAnalysisResult");
            if (!ParserItemSerializer.WriteInMemoryDataContainerItem(filename, container)) 
                Resolver.Parser.LogMessages(new List<string> { "Failed to write In-Memory data" });
        }

        /// <summary>
        /// Reads the in-memory data container serialized by the previous analysis
        /// </summary>
        public PowerBuilderInMemoryDataContainer ReadPreviousAnalysisData()
        {
            string filename = GetCurrentAnalysisFileName("InMemoryAnalysisResult");
            var result = ParserItemSerializer.ReadInMemoryDataContainerItem(filename);
            // A null result is logged and still returned, so callers must handle null themselves.
            if (result == null) 
                Resolver.Parser.LogMessages(new List<string> { "Failed to read In-Memory data from file" });
            return result;
        }

        string GetCurrentAnalysisFileName(string fileName)
        {
            // Joins the fixed file name onto the analysis folder with Path.Combine.
            return Path.Combine(CurrentAnalysisInMemoryDataPath, fileName);
        }
    }
}
