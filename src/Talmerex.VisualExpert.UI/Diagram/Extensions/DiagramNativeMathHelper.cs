/*
 * Computes bounding rectangles of diagram items and holds the small geometry helpers they need:
 * rotating rectangle corners about the centre, building the box around a set of points, and
 * inflating a rectangle by margins. GetDiagramItemsContainingRectangle is the main entry; it maps
 * each item to rotated corners, bounds them with GetContainingRect and widens the result by the
 * control's fit-to-drawing margin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.NativeMath;
using System.Windows.Media;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using DevExpress.Diagram.Core.Native;


namespace Talmerex.VisualExpert.UI.Diagram.Extensions
{
    public static class DiagramNativeMathHelper
    {
        /// <summary>
        /// Unions the bounds of every item of diagramControl, the outline of every connector and
        /// the viewport; diagramItems only decides the empty case. Each union starts from new
        /// Rect(), a zero-size rectangle at the origin and not Rect.Empty, so the point (0, 0) is
        /// always inside the result.
        /// </summary>
        public static Rect GetDiagramItemsContainingRectangle2(this IEnumerable<DiagramItem> diagramItems,
            bool includeVisibleOnly = true, DiagramControl diagramControl = null)
        {
            if (diagramItems.Count() == 0) return new Rect(); // empty rect
            var viewPortBounds = diagramControl.GetViewportBounds();
            // Include all diagram additional items in the refreshed diagram area.
            var diagramItemsContainingRectangle = new Rect();
            foreach (var extendedDiagramItem in diagramControl.Items)
            {
                var extendedRect = ((IDiagramItem)extendedDiagramItem).DiagramBounds();
                diagramItemsContainingRectangle.Union(extendedRect);
            }

            // Include all diagram connectors in the refreshed diagram area.
            var connectorRectangle = new Rect();
            foreach (var extendedDiagramItem in diagramControl.Connectors())
            {
                var extendedRect = ((IDiagramConnector)extendedDiagramItem).GetOutlineDiagramBounds();
                connectorRectangle.Union(extendedRect);
            }
            var resultRect = new Rect();
            resultRect.Union(diagramItemsContainingRectangle);
            resultRect.Union(connectorRectangle);
            if (viewPortBounds != Rect.Empty)
                resultRect.Union(viewPortBounds);
            return resultRect;
        }
        /// <summary>
        /// Returns the box around the rotated bounds of the items (only visible ones when
        /// includeVisibleOnly), widened by the control's FitToDrawingMargin when a control is
        /// given; an empty Rect when there are no items to measure.
        /// </summary>
        public static Rect GetDiagramItemsContainingRectangle(this IEnumerable<DiagramItem> diagramItems,
            bool includeVisibleOnly = true, DiagramControl diagramControl = null)
        {
            Rect diagramItemContainingRect = diagramControl != null ?
                diagramItems.GetDiagramItemsContainingRectangle2( includeVisibleOnly,  diagramControl) : new Rect();
            int itemsCount = diagramItems.Count();
            if (itemsCount == 0) return new Rect(); // empty rect
            IEnumerable<IDiagramItem> items = includeVisibleOnly ?
                diagramItems.Where(x => x.Controller.IsVisible) : diagramItems;
            if (items.Any())
            {
                Rect containingRect = items.Select<IDiagramItem, Rect_Angle>(item =>
                   item.RotatedDiagramBounds()).GetContainingRect();
                if (diagramControl != null)
                    containingRect = containingRect.InflateRect(new ThicknessInfo(diagramControl.FitToDrawingMargin.Left, diagramControl.FitToDrawingMargin.Top,
                        diagramControl.FitToDrawingMargin.Right, diagramControl.FitToDrawingMargin.Bottom));
                return containingRect;
            }
            else
                return new Rect();
        }

        /// <summary>
        /// The left and top margins are negated so the rectangle grows outward on all four sides.
        /// Example: rect (10, 10, 100, 50) with margin 5 on every side becomes (5, 5, 110, 60).
        /// </summary>
        internal static Rect InflateRect(this Rect rect, ThicknessInfo margin)
        {
            Point topLeftOffset = new Point(margin.Left, margin.Top).InvertPoint();
            Point bottomRightOffset = new Point(margin.Right, margin.Bottom);
            return rect.InflateRect(topLeftOffset, bottomRightOffset);
        }

        /// <summary>
        /// Width and height are clamped at 0, so negative margins larger than the rectangle give a
        /// zero-size rectangle rather than an invalid one.
        /// </summary>
        internal static Rect InflateRect(this Rect rect, Point topLeftOffset, Point bottomRightOffset)
        {
            return new Rect(rect.Left + topLeftOffset.X, rect.Top + topLeftOffset.Y, Math.Max(0, rect.Width -
                topLeftOffset.X + bottomRightOffset.X), Math.Max(0, rect.Height - topLeftOffset.Y + bottomRightOffset.Y));
        }

        internal static Rect GetContainingRect(this IEnumerable<Rect_Angle> rects)
        {
            return rects.SelectMany(r => r.GetPoints()).GetContainingRect();
        }

        /// <summary>
        /// Starts from Rect.Empty and grows by each point; a single point gives a zero-size
        /// rectangle at that point, and an empty sequence throws InvalidOperationException.
        /// </summary>
        internal static Rect GetContainingRect(this IEnumerable<Point> points)
        {
            Rect result = points.Aggregate(Rect.Empty, Rect.Union);
            if (result.IsEmpty)
            {
                throw new InvalidOperationException();
            }
            return result;
        }

        /// <summary>
        /// Returns the four corners of the rectangle rotated by its angle about its own centre.
        /// </summary>
        internal static Point[] GetPoints(this Rect_Angle rect)
        {
            Point center = rect.Rect.GetCenter();
            return rect.Rect.GetPoints().Select(p => p.Rotate(rect.Angle, center)).ToArray();
        }

        /// <summary>
        /// Moves the point so center is the origin, rotates it by the negated angle and moves it
        /// back.
        /// </summary>
        internal static Point Rotate(this Point p, double angle, Point center)
        {
            return p.OffsetPoint(center.InvertPoint()).Rotate(-angle).OffsetPoint(center);
        }
        internal static Point InvertPoint(this Point point)
        {
            return ScalePoint(point, -1);
        }

        internal static Point Rotate(this Point p, double angle)
        {
            return new Matrix().RotateMatrix(angle).Transform(p);
        }
        /// <summary>
        /// Matrix is a struct, so the rotation changes this copy, which must be returned for the
        /// caller to see it; WPF Matrix.Rotate takes degrees.
        /// </summary>
        internal static Matrix RotateMatrix(this Matrix matrix, double angle)
        {
            matrix.Rotate(angle);
            return matrix;
        }
        internal static Point ScalePoint(this Point point, double scale)
        {
            return new Point(point.X * scale, point.Y * scale);
        }

        internal static Point OffsetPoint(this Point point, Point offset)
        {
            return new Point(point.X + offset.X, point.Y + offset.Y);
        }

        internal static Point[] GetPoints(this Rect rect)
        {
            return new[] { rect.TopLeft, rect.TopRight, rect.BottomRight, rect.BottomLeft };
        }

        /// <summary>
        /// Example: (0, 0, 10, 20) has centre (5, 10); a size with a NaN part falls back to the
        /// top-left location.
        /// </summary>
        internal static Point GetCenter(this Rect rect)
        {
            if (rect.Size.IsNotaSize())
                return rect.Location;
            return new Point((rect.Left + rect.Right) / 2, (rect.Top + rect.Bottom) / 2);
        }

        internal static bool IsNotaSize(this Size size)
        {
            return double.IsNaN(size.Width) || double.IsNaN(size.Height);
        }
    }
}
