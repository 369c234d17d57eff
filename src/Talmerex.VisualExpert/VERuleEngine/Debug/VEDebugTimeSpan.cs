/*
 * Holds one TimeSpan in a class instance whose value can be replaced after construction.
 */
using System;
namespace Talmerex.VisualExpert.VERuleEngine.Debug
{
    public class VEDebugTimeSpan
    {
        public TimeSpan TimeSpan { get; set; }

        public VEDebugTimeSpan(TimeSpan timeSpan)
        {
            TimeSpan = timeSpan;
        }
    }
}
