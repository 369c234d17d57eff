using System.Windows.Controls;

namespace Talmerex.VisualExpert.UI.Effects
{
    /// <summary>
    /// VEDummyGrid
    /// </summary>
    public class VEDummyGrid : Grid, IEffectControl
    {
    }
}
