/*
 * Holds a list of VEPBPerformanceSource entries; Sources is null until a caller assigns it.
 */
using System.Collections.Generic;
namespace Talmerex.VisualExpert.Common
{
    public class VEPBPerformanceData
    {
        /// <summary>
        /// List of VEPBPerformanceSource
        /// </summary>
        public List<VEPBPerformanceSource> Sources
        {
            get; set;
        }
    }
}
