using System;

namespace Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint
{
    /// <summary>Point of a graph (X, Y) with what it counts, to list the events behind it.</summary>
    [Serializable]
    public class VGGraphDataPointDetail<TX, TY> : VGIGraphDataPointDetail
    {
        public VGGraphDataPointDetail(TX x, TY y)
        {
            X = x;
            Y = y;
        }

        public TX X { get; private set; }
        public TY Y { get; private set; }
        public VGIGraphDataPointInformation DataPointInformation { get; set; }
    }
}
