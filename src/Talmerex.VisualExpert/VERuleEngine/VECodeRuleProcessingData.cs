using System;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Generic processing status holder for both PowerBuilder and java project.
    /// Use this to add cross project flag processing information
    /// </summary>
    public class VECodeRuleProcessingData
    {
        /// <summary>
        /// Marks an item as already handled so cross-project processing does not repeat it.
        /// </summary>
        public Boolean IsProcessed { get; set; } = false;
    }
}
