using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// Sort order of tree items and item results (VEItemUIExtension.Sort).
    /// </summary>
    public interface VEICompare : IComparer<VETreeviewItem>, IComparer<VEItemUI>
    {
    }
}
