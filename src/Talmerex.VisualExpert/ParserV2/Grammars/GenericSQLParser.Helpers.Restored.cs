// Members of GenericSQLParser that its driver (ParserManagerV2/GenericSqlParser.cs) and its rules call but
// that were not shipped: the constructors, MyApplication, GetDefaultSourceItem (as in the sibling parsers,
// PLSQLALLV1Parser.Rules.create_tablespace_statement_predicate-modify_single_column_clause.Helpers.StartTokenPos-IsOnlySolidToken.cs, transactSqlServerParser.Rules.partition_by_clause-constant_element.cs) and the statement containers the rules open with
// CreateStatementItem, close with RemoveLastContainer and read with GetContainer (GenericSQLParser.cs,
// GenericSQL.g.cs, GenericSQLParser.gunits.cs).
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Talmerex.VisualExpert.ParserV2.Model;

    public partial class GenericSQLParser
    {
        // Statement items opened by CreateStatementItem and not yet closed, innermost last.
        private readonly List<VEParserItemBase> containers = new List<VEParserItemBase>();

        public GenericSQLParser(ITokenStream input)
            : this(input, new RecognizerSharedState())
        {
        }

        public GenericSQLParser(ITokenStream input, RecognizerSharedState state)
            : base(input, state)
        {
            // a token no alternative of a decision starts with is a NoViableAltException (see TrialPrediction.cs)
            this.TrialPredictor.NoAlternativeWithoutProgress = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericSQLParser"/> class with the engine
        /// that receives its log messages (GenericSqlParser).
        /// </summary>
        public GenericSQLParser(ITokenStream input, IVEProvider engine)
            : base(input, new RecognizerSharedState(), engine)
        {
            this.TrialPredictor.NoAlternativeWithoutProgress = true;
        }

        // The generated overrides every ANTLR parser has (TransactSQLParser.cs, SQLQueryGrammarParser.cs):
        // error reporting and recovery (Parser.GetMissingSymbol, GetErrorMessage) read the token names.
        public override string[] TokenNames
        {
            get { return GenericSQLParser.tokenNames; }
        }

        public override string GrammarFileName
        {
            get { return "GenericSQL.g"; }
        }

        /// <summary>
        /// The application, server, database, schema and default source item of the parsed text and
        /// the declarations and links the rules collect; set by the driver before sql().
        /// </summary>
        public GenericSQLMainApplication MyApplication { get; set; }

        /// <summary>
        /// Creates the file item for SourceCodeId the first time it is needed, stores it on
        /// MyApplication and adds it to Application.Children under its ParserId. Later calls return
        /// that same item.
        /// </summary>
        public VEParserItemBase GetDefaultSourceItem()
        {
            if (MyApplication.DefaultSourceItem == null)
            {
                MyApplication.DefaultSourceItem = VESqlServerItem.CreateFileItem("SqlFile", this.SourceCodeId);
                MyApplication.Application.Children.Add(MyApplication.DefaultSourceItem.ParserId, MyApplication.DefaultSourceItem);
            }

            return MyApplication.DefaultSourceItem;
        }

        /// <summary>The innermost open statement item, else the default source item.</summary>
        private VEParserItemBase GetContainer()
        {
            return this.containers.Count > 0 ? this.containers[this.containers.Count - 1] : GetDefaultSourceItem();
        }

        /// <summary>
        /// Opens a statement item of <paramref name="type"/> starting at <paramref name="start"/>
        /// as a child of the current container (a statement at top level goes under the default
        /// source item); it is the container of what follows until RemoveLastContainer closes it.
        /// As PlSqlItemsManager.CreatePLSQLStatmentItem does for PL/SQL, the item is named after its
        /// kind, numbered per parent and kind ("parent|Select#2", the counters of MyApplication
        /// that a literal's SQLItemsID presets) and declared in MyApplication.Declarations, where
        /// GenericSQLDataRecorder finds the DML statement items it records.
        /// <paramref name="previous"/> is the token before the statement; the item starts on
        /// <paramref name="start"/>, else on it.
        /// </summary>
        private VEParserItemBase CreateStatementItem(IToken start, IToken previous, VEItemType type)
        {
            VEParserItemBase parent = GetContainer();
            IToken first = start ?? previous;
            string name = GetStatementItemName(type);
            int itemId = MyApplication.GetSqlItemIdByItem(parent.ParserId, type);
            string parserId = parent.ParserId + "|" + name + "#" + itemId;
            VESqlServerItem item;
            if (!MyApplication.Declarations.TryGetValue(parserId, out item))
            {
                item = new VESqlServerItem
                {
                    Name = name,
                    ParserId = parserId,
                    ParentId = parent.ParserId,
                    Parent = parent as VESqlServerItem,
                    FullName = parent.Name + "." + name,
                    SourceCodeExtractedId = this.SourceCodeId,
                    Children = new Dictionary<string, VEParserItemBase>(StringComparer.OrdinalIgnoreCase),
                    Links = new List<VEParserLinkBase>(),
                    Type = type,
                };
                MyApplication.Declarations.Add(parserId, item);
            }
            item.StartIndex = first != null ? first.StartIndex : 0;
            item.EndIndex = first != null ? first.StopIndex : 0;
            item.LineNumber = first != null ? first.Line : 0;
            item.CharPositionInLine = first != null ? first.CharPositionInLine : 0;
            parent.Children[item.ParserId] = item;
            this.containers.Add(item);
            return item;
        }

        // Item name of a statement kind, as PlSqlItemsManager.GetPLSQLStatementName names them.
        private static string GetStatementItemName(VEItemType type)
        {
            switch (type)
            {
                case VEItemType.SQL_Select:
                    return "Select";
                case VEItemType.SQL_Insert:
                    return "Insert";
                case VEItemType.SQL_Update:
                    return "Update";
                case VEItemType.SQL_Delete:
                    return "Delete";
                default:
                    return "SQL";
            }
        }

        /// <summary>
        /// Closes <paramref name="item"/>: it ends on the last token read, gets the hash of its
        /// text, and stops being the container (with any item opened after it).
        /// </summary>
        private void RemoveLastContainer(VEParserItemBase item)
        {
            if (item == null)
            {
                return;
            }

            IToken last = input.LT(-1);
            if (last != null && last.StopIndex >= item.StartIndex)
            {
                item.EndIndex = last.StopIndex;
            }

            CreateHash(item);
            int index = this.containers.LastIndexOf(item);
            if (index >= 0)
            {
                this.containers.RemoveRange(index, this.containers.Count - index);
            }
        }
    }
}
