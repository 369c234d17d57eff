namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Grouping or filtering choice for results: none, by application, or by language.
    /// </summary>
    public enum ResultFilterBy
    {
        NONE,
        APPLICATION,
        LANGUAGE,
    }
}
