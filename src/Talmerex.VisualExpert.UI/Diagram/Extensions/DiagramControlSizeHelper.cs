/*
 * Resizes a DiagramControl to the bounds of its content plus a margin, then fits the drawing into
 * that size without zooming in past 100%.
 */
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Diagram;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Diagram.Layout;
using Talmerex.VisualExpert.UI.Managers;
using System;
using System.Collections.Concurrent;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Diagram.Extensions
{
    internal static class DiagramControlSizeHelper
    {
        [Obsolete]
        internal static void FitToItemsSize(this DiagramControl diagramControl, double fitToDrawingMargin = 24.0)
        {
            // An empty diagram has no item bounds, so the control's own drawing bounds are used
            // instead.
            Rect rect = diagramControl.Items.Count == 0 ? diagramControl.Controller.ActualDrawingBounds : diagramControl.Controller.ItemsBounds;
            rect = DiagramNativeMathHelper.InflateRect(rect, new ThicknessInfo(fitToDrawingMargin));
            diagramControl.Height = rect.Height;
            diagramControl.Width = rect.Width;
            // Zoom is reset to 1 before FitToDrawing so the fit starts from actual size; a fit
            // that would enlarge the drawing is capped back to 1.
            diagramControl.ZoomFactor = 1.0;
            diagramControl.FitToDrawing();
            if (diagramControl.ZoomFactor > 1.0)
            {
                diagramControl.ZoomFactor = 1.0;
            }
        }
    }
}
