using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.CodeRules.Tests
{
    /// <summary>
    /// Builds the rule tree a grammar's parser records for a source (GrammarRuleASTBuilder: each
    /// grammar rule is pushed with its first token and popped with its last one), for spans given by
    /// their text in the source.
    /// </summary>
    internal sealed class SourceTree
    {
        private readonly string contents;
        private int cursor;

        public SourceTree(string contents)
        {
            this.contents = contents;
            Builder = new GrammarRuleASTBuilder();
        }

        public GrammarRuleASTBuilder Builder { get; }

        /// <summary>
        /// Opens grammar rule `ruleName` over the next occurrence of `text`, runs `children` inside
        /// it and closes it at the end of `text`.
        /// </summary>
        public SourceTree Rule(string ruleName, string text, System.Action<SourceTree> children = null)
        {
            int start = contents.IndexOf(text, cursor, System.StringComparison.Ordinal);
            int stop = start + text.Length - 1;
            Builder.Push(ruleName, Token(start));
            cursor = start;
            children?.Invoke(this);
            Builder.Pop(Token(stop));
            cursor = stop + 1;
            return this;
        }

        private RuleToken Token(int index)
        {
            int line = 1, lineStart = 0;
            for (int i = 0; i < index; i++)
            {
                if (contents[i] == '\n') { line++; lineStart = i + 1; }
            }
            return new RuleToken(index, index, line, index - lineStart);
        }
    }
}
