using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Common
{
    /// <summary>
    /// Read-only after construction. Both values are set only by the constructor, through private
    /// setters.
    /// </summary>
    public class VEDataContainer
    {
        public VEDataContainer(int id, bool isLink)
        {
            this.ComponentId = id;
            this.IsLink = isLink;
        }

        /// <summary>
        /// Identifier
        /// </summary>
        public int ComponentId
        {
            get;
            private set;
        }

        /// <summary>
        /// Flag that indicates if the instance ID linkable
        /// </summary>
        public bool IsLink
        {
            get;
            private set;
        }
    }
}
