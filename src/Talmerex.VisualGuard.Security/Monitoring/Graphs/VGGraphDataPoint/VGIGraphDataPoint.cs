/*
 * Marker interface for graph points; it declares no members.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint
{
    public interface VGIGraphDataPoint
    {
    }
}
