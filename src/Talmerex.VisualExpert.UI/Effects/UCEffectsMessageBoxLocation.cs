namespace Talmerex.VisualExpert.UI.Effects
{
    /// <summary>
    /// Side of the reference element where an effect's message box is placed (VEEffectsManager.GetMessageBoxLocation).
    /// </summary>
    public enum UCEffectsMessageBoxLocation
    {
        Bottom,
        Top,
        Left,
        Right
    }
}
