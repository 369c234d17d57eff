namespace Talmerex.VisualExpert.UI.Effects
{
    /// <summary>
    /// Marks the controls an effect adds over the UI (message boxes, spotlights, highlighters, the dummy
    /// grid), so that VEEffectsManager can find and remove them again.
    /// </summary>
    public interface IEffectControl
    {
    }
}
