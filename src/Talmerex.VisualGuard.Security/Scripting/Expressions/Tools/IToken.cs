namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Tools
{
    /// <summary>
    /// Position of a token of a parsed expression, attached to parse errors.
    /// </summary>
    public interface IToken
    {
        int getLine();
        int getColumn();
        string getText();
    }
}
