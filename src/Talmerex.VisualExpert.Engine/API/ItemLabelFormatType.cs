namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Label formatting choices, from no formatting to thousand-grouped or unsigned day values.
    /// </summary>
    public enum ItemLabelFormatType
    {
        None,
        ThousandFormatWithCulture,
        DaysWithoutSign
    }
}
