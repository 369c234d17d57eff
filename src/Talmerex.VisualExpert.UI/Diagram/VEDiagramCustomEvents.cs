/*
 * Declares an internal class in the diagram namespace that has no members or behavior.
 */
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.UIHelper;
using System.Diagnostics.CodeAnalysis;


namespace Talmerex.VisualExpert.UI.Diagram
{
    internal class VEDiagramCustomEvents
    {
    }
}
