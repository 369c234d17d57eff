/*
 * Defines the node and token types of the rule tree. Each RuleSet holds a rule's name or numeric
 * id, the tokens where it starts and ends, a link to its parent and a list of children; RuleToken
 * records a token's character offsets, line and column. Both types are marked for binary and
 * protobuf-net serialization, and the AsReference members write the parent/child cycles by
 * reference.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;
using ProtoBuf;

namespace Talmerex.VisualExpert.VERuleEngine
{
    [Serializable]
    [ProtoContract]
    public class RuleSet
    {
        #region Properties

        [ProtoMember(1)]
        public int RuleId
        {
            get;
            set;
        }

        [ProtoMember(2)]
        public string RuleName
        {
            get;
            set;
        }

        [ProtoMember(3, AsReference = true)]
        public RuleToken StartToken
        {
            get;
            set;
        }

        [ProtoMember(4, AsReference = true)]
        public RuleToken EndToken
        {
            get;
            set;
        }

        /// <summary>
        /// Points back to the enclosing node, forming a cycle with the parent's Children list.
        /// </summary>
        [ProtoMember(5, AsReference = true)]
        public RuleSet Parent
        {
            get;
            set;
        }

        [ProtoMember(6, AsReference = true)]
        public List<RuleSet> Children
        {
            get;
            set;
        }

        [ProtoMember(7)]
        public VERuleSetStorageMultifileInfo StorageInfo
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Every constructor creates an empty Children list, which GrammarRuleASTBuilder relies on
        /// when it appends to and walks Children.
        /// </summary>
        public RuleSet()
        {
            this.Children = new List<RuleSet>();
        }

        public RuleSet(string ruleName, RuleToken start, RuleToken end, RuleSet parent)
        {
            this.RuleName = ruleName;
            this.StartToken = start;
            this.EndToken = end;
            this.Parent = parent;
            this.Children = new List<RuleSet>();
        }

        /// <summary>
        /// Identifies the node by RuleId and leaves RuleName null.
        /// </summary>
        public RuleSet(int ruleId, RuleToken start, RuleToken end, RuleSet parent)
        {
            this.RuleId = ruleId;
            this.StartToken = start;
            this.EndToken = end;
            this.Parent = parent;
            this.Children = new List<RuleSet>();
        }

        /// <summary>
        /// Sets no parent link; GetRuleInfo uses this to build detached copies.
        /// </summary>
        public RuleSet(string ruleName, RuleToken start, RuleToken end)
        {
            this.RuleName = ruleName;
            this.StartToken = start;
            this.EndToken = end;
            this.Children = new List<RuleSet>();
        }

        /// <summary>
        /// Used by Push: EndToken stays null until Pop sets it.
        /// </summary>
        public RuleSet(string ruleName, RuleToken start)
        {
            this.RuleName = ruleName;
            this.StartToken = start;
            this.Children = new List<RuleSet>();
        }

        public RuleSet(int ruleId, RuleToken start)
        {
            this.RuleId = ruleId;
            this.StartToken = start;
            this.Children = new List<RuleSet>();
        }
    }

    [Serializable]
    [ProtoContract]
    public class RuleToken
    {
        /// <summary>
        /// Line and CharPositionInLine are copied unchanged into each SearchMatch that FindRuleInfo
        /// creates.
        /// </summary>
        [ProtoMember(1)]
        public int Line
        {
            get;
            set;
        }

        [ProtoMember(2)]
        public int CharPositionInLine
        {
            get;
            set;
        }

        /// <summary>
        /// Offset of the token's first character in the parsed text.
        /// </summary>
        [ProtoMember(3)]
        public int StartIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Offset of the token's last character, inclusive: FindRuleInfo cuts the span up to and
        /// including this position.
        /// </summary>
        [ProtoMember(4)]
        public int StopIndex
        {
            get;
            set;
        }

        public RuleToken()
        {
        }

        public RuleToken(int startIndex, int stopIndex, int line, int charPositionInLine)
        {
            this.StartIndex = startIndex;
            this.StopIndex = stopIndex;
            this.Line = line;
            this.CharPositionInLine = charPositionInLine;
        }
    }
}
