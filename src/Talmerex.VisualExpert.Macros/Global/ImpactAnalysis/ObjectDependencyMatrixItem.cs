using Newtonsoft.Json;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.API.Helper;

namespace Talmerex.VisualExpert.Macros.Global.ImpactAnalysis
{
    /// <summary>
    /// This class is used for Processing the data.
    /// </summary>
    public class ObjectDependencyMatrixItem
    {
        /// <summary>
        /// The single-argument constructor leaves the container id null and the icon at the enum
        /// default.
        /// </summary>
        public ObjectDependencyMatrixItem(string containerHierarchyId, VEDisplayIconType displayIconType, string entityName)
        {
            ContainerHierarchyId = containerHierarchyId;
            ContainerDisplayIcon = displayIconType;
            EntityName = entityName;
        }

        public ObjectDependencyMatrixItem(string entityName)
        {
            EntityName = entityName;
        }

        /// <summary>
        /// Gets or sets container Hierarchy id
        /// </summary>
        public string ContainerHierarchyId { get; set; }

        /// <summary>
        /// Gets or sets container Display icon
        /// </summary>
        public VEDisplayIconType ContainerDisplayIcon { get; set; }

        /// <summary>
        /// Gets or sets Entity Name
        /// </summary>
        public string EntityName { get; set; }
    }
}
