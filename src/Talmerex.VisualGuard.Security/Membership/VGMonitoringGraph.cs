/*
 * Wraps a monitoring graph record as read-only properties. The constructor keeps the given record
 * as Original and a Clone of it as BeforeUpdate, and every public getter reads from the clone.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
namespace Talmerex.VisualGuard.Security.Membership
{
    [Serializable]
    public sealed class VGMonitoringGraph
    {
        private VGMonitoringGraphInformation _original;
        private VGMonitoringGraphInformation _beforeUpdate;

        internal VGMonitoringGraphInformation Original
        {
            get
            {
                return _original;
            }
        }

        internal VGMonitoringGraphInformation BeforeUpdate
        {
            get
            {
                return _beforeUpdate;
            }
        }

        internal VGMonitoringGraph(VGMonitoringGraphInformation graphInformation)
        {
            RefeshInternalData(graphInformation);
        }

        /// <summary>
        /// Replaces both references; the getters see the new clone at once.
        /// </summary>
        internal void RefeshInternalData(VGMonitoringGraphInformation graphInformation)
        {
            _original = graphInformation;
            _beforeUpdate = (VGMonitoringGraphInformation)graphInformation.Clone();
        }

        public string Title
        {
            get
            {
                return BeforeUpdate.Title;
            }
        }

        public string XAxisTitle
        {
            get
            {
                return BeforeUpdate.XAxisTitle;
            }
        }

        public string YAxisTitle
        {
            get
            {
                return BeforeUpdate.YAxisTitle;
            }
        }

        public Guid Id
        {
            get
            {
                return BeforeUpdate.Id;
            }
        }

        public List<VGIGraph> lstGraphs
        {
            get
            {
                // Copies into a new list on each call, so adding or removing entries on the result
                // leaves the graph unchanged, though the VGIGraph items themselves are shared; a
                // null lstGraphs makes the List constructor throw.
                return new List<VGIGraph>(BeforeUpdate.lstGraphs);
            }
        }
    }
}
