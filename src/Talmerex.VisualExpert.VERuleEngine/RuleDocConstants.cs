namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// HTML pieces the rules use in their documentation examples (Doc_GetCompliantCode /
    /// Doc_GetNonCompliantCode): a line break and colored spans that mark the faulty or fixed line.
    /// </summary>
    public static class RuleDocConstants
    {
        public const string sHtmlNewLine = "<br/>";
        public const string spanRed = "<span style=\"color:red\">";
        public const string spanGreen = "<span style=\"color:green\">";
        public const string spanClose = "</span>";
    }
}
