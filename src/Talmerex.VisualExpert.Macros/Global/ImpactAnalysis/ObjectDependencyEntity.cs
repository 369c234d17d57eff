/*
 * One caller/callee reference record. SourceType packs "hierarchyId:typeName", and Call carries
 * the "X" mark written into the matrix cell.
 */
using Newtonsoft.Json;

namespace Talmerex.VisualExpert.Macros.Global.ImpactAnalysis
{
    public class ObjectDependencyEntity
    {
        public string SourceItem { get; set; }

        public string SourceType { get; set; }

        public string HierarchyId { get; set; }

        public string EntityName { get; set; }

        public string EntityHierarchyId { get; set; }

        public string Call { get; set; }

        public string EntityType { get; set; }
    }
}
