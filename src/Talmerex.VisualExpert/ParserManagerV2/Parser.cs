/*
 * Prepares the analysis output folders on the setup and then hands parsing to a CommonParser.
 * Analyze first checks setup.CommonInfo, picks the data root, creates it and one subfolder per
 * kind of output, and writes each resolved path back into setup.CommonInfo. Only then does it
 * build a CommonParser from Engine and that same, now modified, setup and run it over the code
 * sources. Dispose does nothing.
 */
#region

using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Helpers;

#endregion

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    ///     Parser
    /// </summary>
    public class Parser : IDisposable
    {
        /// <summary>
        /// Provider given to each CommonParser that Analyze builds; it can be replaced between
        /// Analyze calls.
        /// </summary>
        public IVEProvider Engine { get; set; }


        public Parser(IVEProvider engine)
        {
            Engine = engine;
        }

        /// <summary>
        ///   Analyze the specified source code locations.
        /// </summary>
        /// <param name="codeSources"> The source code locations. </param>
        /// <param name="setup"> The analyze setup. </param>
        public void Analyze(List<VESourceCodeParserLocation> codeSources, AnalyzeSetup setup)
        {
            // Runs before the CommonParser is constructed, so the parser receives a setup whose
            // directory properties are already filled in and whose folders exist on disk.
            SetupEnvironmentAndThrowIfArgumentsNull(setup);
            // A fresh CommonParser is created on every call, so no parser state carries over from
            // one Analyze call to the next.
            var parser = new CommonParser(Engine, setup);
            parser.Analyze(codeSources, setup);
        }

        /// <summary>
        /// Rewrites setup.CommonInfo in place. A null setup fails with NullReferenceException on
        /// the first property access, and a null CommonInfo throws ArgumentNullException before any
        /// folder is touched.
        /// </summary>
        private void SetupEnvironmentAndThrowIfArgumentsNull(AnalyzeSetup setup)
        {
            if (setup.CommonInfo == null)
                throw new ArgumentNullException("Common Setup is null");
            // A non-empty common data directory takes precedence: it overwrites
            // AnalysisDataDirectory and no timestamp is applied, so repeated runs share that one
            // folder.
            if (!string.IsNullOrEmpty(setup.CommonInfo.AnalysisCommonDataDirectory))
            {
                setup.CommonInfo.AnalysisDataDirectory = setup.CommonInfo.AnalysisCommonDataDirectory;
            }
            else
            {
                // Without a common directory, an explicit data directory is required; empty or
                // whitespace-only values are rejected.
                if (string.IsNullOrWhiteSpace(setup.CommonInfo.AnalysisDataDirectory))
                    throw new ArgumentNullException("CommonSetup.AnalysisDataDirectory is null");
                // The configured directory is replaced by the value FileHelper builds from it and
                // a freshly read timestamp string.
                string timeStampStr = FileHelper.GetTimeStampInfo();
                setup.CommonInfo.AnalysisDataDirectory =
                    FileHelper.UpdateTimeStampInfo(setup.CommonInfo.AnalysisDataDirectory, timeStampStr);
            }
            // The data root is created first because every subfolder below is resolved against it.
            FileHelper.CreateDirectoryIfNotExists(setup.CommonInfo.AnalysisDataDirectory);
            // Each subfolder call receives the currently configured path, the data root and a
            // default folder name. Whatever path the helper returns is stored back into the same
            // property, so later readers of CommonInfo see the helper's result rather than the
            // original setting.
            setup.CommonInfo.AnalysisLogsDirectory =
                FileHelper.CreateDirectoryIfNotExists(setup.CommonInfo.AnalysisLogsDirectory,
                                                      setup.CommonInfo.AnalysisDataDirectory, "Logs");
            setup.CommonInfo.AnalysisDataItemsDirectory =
                FileHelper.CreateDirectoryIfNotExists(setup.CommonInfo.AnalysisDataItemsDirectory,
                                                      setup.CommonInfo.AnalysisDataDirectory, "Items");
            setup.CommonInfo.AnalysisDataLinksDirectory =
                FileHelper.CreateDirectoryIfNotExists(setup.CommonInfo.AnalysisDataLinksDirectory,
                                                      setup.CommonInfo.AnalysisDataDirectory, "Links");
            setup.CommonInfo.AnalysisDataLiteralsDirectory =
                FileHelper.CreateDirectoryIfNotExists(setup.CommonInfo.AnalysisDataLiteralsDirectory,
                                                      setup.CommonInfo.AnalysisDataDirectory, "Literals");
            setup.CommonInfo.AnalysisDataUnresolvedLinksDirectory =
                FileHelper.CreateDirectoryIfNotExists(setup.CommonInfo.AnalysisDataUnresolvedLinksDirectory,
                                                      setup.CommonInfo.AnalysisDataDirectory, "UnresolvedLinks");
            setup.CommonInfo.AnalysisDataAncestorsDirectory =
                FileHelper.CreateDirectoryIfNotExists(setup.CommonInfo.AnalysisDataAncestorsDirectory,
                                                      setup.CommonInfo.AnalysisDataDirectory, "Ancestors");
            setup.CommonInfo.AnalysisDataUnresolvedComponentAncestors =
                FileHelper.CreateDirectoryIfNotExists(
                    setup.CommonInfo.AnalysisDataUnresolvedComponentAncestors,
                    setup.CommonInfo.AnalysisDataDirectory,
                    "UnresolvedComponentAncestors");
            setup.CommonInfo.AnalysisDataUnresolvedTypeAncestors =
                FileHelper.CreateDirectoryIfNotExists(setup.CommonInfo.AnalysisDataUnresolvedTypeAncestors,
                                                      setup.CommonInfo.AnalysisDataDirectory,
                                                      "UnresolvedTypeAncestors");
            setup.CommonInfo.AnalysisDataAttributesDirectory =
                FileHelper.CreateDirectoryIfNotExists(setup.CommonInfo.AnalysisDataAttributesDirectory,
                                                      setup.CommonInfo.AnalysisDataDirectory, "Attributes");
            setup.CommonInfo.AnalysisDataSystemTypesLinksDirectory =
                FileHelper.CreateDirectoryIfNotExists(setup.CommonInfo.AnalysisDataSystemTypesLinksDirectory,
                                                      setup.CommonInfo.AnalysisDataDirectory, "SystemTypesLinks");
            setup.CommonInfo.AnalysisDataCommentsDirectory =
                FileHelper.CreateDirectoryIfNotExists(setup.CommonInfo.AnalysisDataCommentsDirectory,
                                                      setup.CommonInfo.AnalysisDataDirectory, "Comments");
            setup.CommonInfo.AnalysisDataSQLDirectory =
                FileHelper.CreateDirectoryIfNotExists(setup.CommonInfo.AnalysisDataSQLDirectory,
                                                      setup.CommonInfo.AnalysisDataDirectory, "SQL");

            // The default folder names here ("Rules", "RuleASTs", "CodeRulesResolvedLinks") do not
            // match their property names, so search by these names when looking for the output on
            // disk.
            setup.CommonInfo.AnalysisDataPowerBuilderCodeRulesLinksDirectory =
                FileHelper.CreateDirectoryIfNotExists(
                    setup.CommonInfo.AnalysisDataPowerBuilderCodeRulesLinksDirectory,
                    setup.CommonInfo.AnalysisDataDirectory, "Rules");

            setup.CommonInfo.AnalysisDataCodeRuleASTsDirectory =
                FileHelper.CreateDirectoryIfNotExists(
                    setup.CommonInfo.AnalysisDataCodeRuleASTsDirectory,
                    setup.CommonInfo.AnalysisDataDirectory, "RuleASTs");

            setup.CommonInfo.AnalysisDataPowerBuilderCodeRulesResolvedLinksDirectory =
                FileHelper.CreateDirectoryIfNotExists(
                    setup.CommonInfo.AnalysisDataPowerBuilderCodeRulesResolvedLinksDirectory,
                    setup.CommonInfo.AnalysisDataDirectory, "CodeRulesResolvedLinks");
        }

        /// <summary>
        ///   Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
