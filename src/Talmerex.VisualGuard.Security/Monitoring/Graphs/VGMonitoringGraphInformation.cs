/*
 * Describes a chart with a new Guid id, titles for the chart and its axes, and a list of curves
 * filled through AddGraphObject. Clone keeps the titles and the id but gives the copy its own
 * list.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Monitoring.Graphs
{
    /// <summary>A monitoring chart: titles of the chart and of its axes, and its curves.</summary>
    [Serializable]
    public class VGMonitoringGraphInformation : ICloneable
    {
        public VGMonitoringGraphInformation(string title, string xAxisTitle, string yAxisTitle)
        {
            // Each construction gets a new Id; a clone keeps the Id of its source.
            Id = Guid.NewGuid();
            Title = title;
            XAxisTitle = xAxisTitle;
            YAxisTitle = yAxisTitle;
            lstGraphs = new List<VGIGraph>();
        }

        public Guid Id { get; private set; }
        public string Title { get; private set; }
        public string XAxisTitle { get; private set; }
        public string YAxisTitle { get; private set; }
        public List<VGIGraph> lstGraphs { get; private set; }

        public void AddGraphObject(VGIGraph graph)
        {
            // Null curves are refused here, so AddGraphObject never adds a null entry.
            if (graph == null)
                throw new ArgumentNullException("graph");
            lstGraphs.Add(graph);
        }

        public object Clone()
        {
            VGMonitoringGraphInformation copy = (VGMonitoringGraphInformation)MemberwiseClone();
            // The new list holds the same curve objects, so adding to the copy leaves the
            // original's list unchanged while the curves themselves stay shared.
            copy.lstGraphs = new List<VGIGraph>(lstGraphs);
            return copy;
        }
    }
}
