/*
 * Carries the shared settings of an analysis run. These are a data directory path for each kind of
 * output (items, links, literals, unresolved links, ancestors, attributes, system-type links,
 * comments, SQL and code-rule data), along with the application id and cross-application settings.
 * As a BaseSetup subclass, it also carries a current result and previous analysis results.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public class CommonSetup : BaseSetup
    {
        /// <summary>
        /// Location of the common information
        /// </summary>
        public string AnalysisCommonDataDirectory { get; set; }

        public string AnalysisDataDirectory { get; set; }
        public string AnalysisLogsDirectory { get; set; }
        public string AnalysisDataItemsDirectory { get; set; }
        public string AnalysisDataLinksDirectory { get; set; }
        public string AnalysisDataLiteralsDirectory { get; set; }
        public string AnalysisDataUnresolvedLinksDirectory { get; set; }
        public string AnalysisDataAncestorsDirectory { get; set; }
        public string AnalysisDataUnresolvedComponentAncestors { get; set; }
        public string AnalysisDataUnresolvedTypeAncestors { get; set; }
        public string AnalysisDataAttributesDirectory { get; set; }
        public string AnalysisDataSystemTypesLinksDirectory { get; set; }
        public string AnalysisDataCommentsDirectory { get; set; }
        public string AnalysisDataSQLDirectory { get; set; }
        /// <summary>
        /// For a cross-application run, CrossAppAnalysisData bundles current and previous results
        /// per language.
        /// </summary>
        public bool IsCrossAppAnalysis { get; set; }
        public AnalysisData CrossAppAnalysisData { get; set; }
        public int AppId { get; set; }

        /// <summary>
        /// The generic SQL system types are kept both as an untyped object and as a parser root
        /// node.
        /// </summary>
        public object GenericSQLSystemTypes { get; set; }

        public VEParserItemBase GenericSQLSystemTypesRootNode { get; set; }

        public string AnalysisDataPowerBuilderCodeRulesLinksDirectory { get; set; }
        public string AnalysisDataCodeRuleASTsDirectory { get; set; }
        public string AnalysisDataPowerBuilderCodeRulesResolvedLinksDirectory { get; set; }
    }
}
