/*
 * Recognises one table-level constraint clause of a SQL Server table definition and turns it into
 * a constraint item plus column and table links. An optional CONSTRAINT name creates the item
 * first. One token of lookahead then picks the key, foreign key, check or default branch, with
 * syntactic predicates confirming CHECK and DEFAULT. Every embedded action runs only when
 * state.backtracking is zero, so speculative parses leave no trace. The branches fill two
 * accumulators, statement and values, and the foreign key branch pairs local and referenced
 * columns through uniqueIndex and vePosition. A closing block types the item, merges values into
 * statement and builds the links.
 */
using System;
using System.Linq;
using Antlr.Runtime;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class TransactSQLParser : BaseParser
    {
        // $ANTLR start "table_constraint"
        // ..\Grammars\SqlServer\TransactSQL.g:5809:1: table_constraint : ( CONSTRAINT constraint_name )? ( ( primary_key key_key | unique_key ) ( clustered_key | nonclustered_key ( hash_key )? )? LPAREN column_list_asc_desc RPAREN ( ( with_key ( fillfactor_key ASSIGNEQUAL fillfactor | LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN ) | with_key LPAREN index_option ( COMMA index_option )* RPAREN )? ( on_key ( partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name ) )? ( filestream_on_key partition_scheme_name )?  | foreign_key key_key LPAREN column_list RPAREN references_key referenced_table_name ( LPAREN ref_column ( COMMA ref_column )* RPAREN )? ( ( on_key delete_key ( no_key action_key | CASCADE | set_key null_key | set_key default_key ) | on_key update_key ( no_key action_key | CASCADE | set_key null_key | set_key default_key ) | not_key for_key replication_key ) )* | check_key ( not_key for_key replication_key )? LPAREN expression RPAREN | default_key ( LPAREN )* ( constant | function | parameterlessFunction ) ( RPAREN )* for_key column_name ( with_key VALUES )? ) ;
        [GrammarRule("table_constraint")]
        private void table_constraint()
        {
            // EnterRule is paired with the LeaveRule call in the outer finally block. Every early
            // return and every caught RecognitionException leaves through that finally, so the
            // rule is always exited exactly once, however parsing ends.
            EnterRule("table_constraint", 283);
            // Return values of sub-rules. Each stays null until its sub-rule has run. The embedded
            // actions read them only after that sub-rule succeeded, and pass the tokens or column
            // lists on to the item and link helpers.
            ParserRuleReturnScope<IToken> constraint_name6 = null;
            ParserRuleReturnScope<IToken> primary_key9 = null;
            ParserRuleReturnScope<IToken> key_key10 = null;
            TransactSQLParser.column_list_asc_desc_return column_list_asc_desc14 = null;
            ParserRuleReturnScope<IToken> foreign_key18 = null;
            ParserRuleReturnScope<IToken> key_key19 = null;
            TransactSQLParser.column_list_return column_list20 = null;

            // The referenced table name, the first referenced column and each later referenced
            // column. Every ref_column result is handed to CreateReferenceColumnLink before the
            // next one is parsed, so ref_column24 is overwritten on each pass of the comma loop.
            ParserRuleReturnScope<IToken> referenced_table_name22 = null;
            ParserRuleReturnScope<IToken> ref_column23 = null;
            ParserRuleReturnScope<IToken> ref_column24 = null;
            
            // Two accumulators with different roles. statement receives column expression details
            // and local column links for the constrained columns. values collects query output
            // columns and the referenced table and column links. values is merged into statement
            // only in the closing block, and links are generated from statement.Statement after
            // that merge.
            TSqlStatementReturnValue statement = new TSqlStatementReturnValue();
            TSqlStatementReturnValue values = new TSqlStatementReturnValue();
            // action holds the text of the latest ON DELETE action, and constraintAction that of
            // the latest ON UPDATE action. Each is handed to SetOnRefAttribute right after it is
            // set. If a clause repeats, for example two ON DELETE parts, the helper is called
            // twice, the second time with the newer text.
            string constraintAction = string.Empty;
            string action = string.Empty;
            // isPrimaryKey becomes true only after PRIMARY KEY has matched, and isUniqueKey only
            // in the FOREIGN KEY branch. The UNIQUE, CHECK and DEFAULT branches leave both false.
            // SetConstraintItemType reads both flags in the closing block, and isPrimaryKey also
            // steers AddColumnExpressionDetails and SetPrimaryKeyConstraints.
            bool isPrimaryKey = false;
            bool isUniqueKey = false;
            // Stays null unless a CONSTRAINT name was given or the FOREIGN KEY branch creates an
            // item. An unnamed PRIMARY KEY, UNIQUE, CHECK or DEFAULT clause therefore reaches
            // SetConstraintItemType with null here.
            VEParserItemBase constraintItem = null;
            // Handed to CreateReferenceColumnLink together with the local foreign key columns.
            // Each referenced column parsed later is linked against the entry at vePosition. If
            // the list is still empty after that call, the referenced columns are parsed but get
            // no column link.
            List<VESqlServerItem> uniqueIndex = new List<VESqlServerItem>();
            // Position in uniqueIndex, moved on by one for each referenced column that gets a
            // link. For FOREIGN KEY (a, b) REFERENCES T (x, y), x is linked with uniqueIndex[0]
            // and y with uniqueIndex[1], and vePosition ends at 2. Columns are paired purely by
            // their order.
            int vePosition = 0;
            try
            {
                // Decision for the optional constraint name: 2 means skip it, and only a
                // CONSTRAINT token as the next token selects 1. LA(1) reads the type of the next
                // token without consuming it, so nothing is lost when the name is absent.
                int alt646 = 2;
                int LA646_0 = input.LA(1);
                if ((LA646_0 == CONSTRAINT))
                {
                    alt646 = 1;
                }
                switch (alt646)
                {
                    case 1:
                        // ..\Grammars\SqlServer\TransactSQL.g:5810:4: CONSTRAINT constraint_name
                        {
                            // DebugLocation, DebugEnterDecision, DebugEnterSubRule and their exit
                            // partners are debug hooks that mark the current place in the grammar.
                            // They take no part in matching and can be skipped when following the
                            // parse.
                            DebugLocation(5810, 4);
                            // Each sub-rule call is wrapped in PushFollow and PopFollow, which
                            // keep the follow set used for error recovery, and is followed by a
                            // state.failed check. While backtracking, a failed match sets that
                            // flag instead of throwing. Returning at once is what abandons the
                            // alternative; without the check the parse would carry on over input
                            // that did not match.
                            PushFollow(Follow._constraint_key_in_table_constraint15212);
                            constraint_key();
                            PopFollow();
                            if (state.failed) return;
                            DebugLocation(5810, 17);
                            PushFollow(Follow._constraint_name_in_table_constraint15218);
                            constraint_name6 = constraint_name();
                            PopFollow();
                            if (state.failed) return;
                            // Actions are guarded by state.backtracking being zero, so they run
                            // only in the real parse. During a syntactic predicate the same code
                            // runs speculatively and the input is then rewound. Without the guard,
                            // items and links could be created twice, or for a path that was later
                            // rejected.
                            if (state.backtracking == 0)
                            {
                                DebugLocation(5810, 34);
                                // The item is created as soon as the name is known. constraintItem
                                // is then non-null, so the FOREIGN KEY branch retypes this item
                                // instead of building a new one.
                                constraintItem = CreateConstraintItem(constraint_name6);
                            }

                        }
                        break;

                }
                DebugLocation(5815, 6);
                // Chooses among the four constraint kinds: 1 for PRIMARY or UNIQUE, 2 for FOREIGN,
                // 3 for CHECK and 4 for DEFAULT. Every path either overwrites the initial 4 or
                // leaves the rule first.
                int alt649 = 4;
                try
                {
                    // decisionCanBacktrack tells the debug hooks whether this decision may run
                    // syntactic predicates. In this switch only the CHECK and DEFAULT arms
                    // evaluate one.
                    DebugEnterDecision(649, decisionCanBacktrack[649]);
                    switch (input.LA(1))
                    {
                        // PRIMARY and UNIQUE share one alternative. The inner decision alt647
                        // separates them again once this switch has chosen it.
                        case PRIMARY:
                        case UNIQUE:
                            {
                                alt649 = 1;
                            }
                            break;
                        case FOREIGN:
                            {
                                alt649 = 2;
                            }
                            break;
                        case CHECK:
                            {
                                // CHECK alone is not enough to commit, so the syntactic predicate
                                // runs first. It parses ahead with backtracking raised and then
                                // rewinds the input. The CHECK alternative is taken only if the
                                // predicate succeeds; otherwise the rule fails or reports an error
                                // right here.
                                if ((EvaluatePredicate(synpred459_TransactSQL_fragment)))
                                {
                                    alt649 = 3;
                                }
                                else
                                {
                                    // Inside an outer speculative parse, a dead end is signalled
                                    // by setting state.failed and returning. The enclosing
                                    // predicate can then reject its alternative without an
                                    // exception. In a real parse the NoViableAltException below is
                                    // thrown instead and caught by the catch at the end of the
                                    // rule.
                                    if (state.backtracking > 0)
                                    {
                                        state.failed = true;
                                        return;
                                    }
                                    // Throwing from inside the try skips every remaining branch
                                    // and the closing block. No constraint type is set and no
                                    // links are generated for this clause, and the catch reports
                                    // the error and resynchronises the input.
                                    NoViableAltException nvae_d649s3 =
                                        new NoViableAltException("", 639, 0, input);

                                    throw nvae_d649s3;
                                }
                            }
                            break;
                        case DEFAULT:
                            {
                                // DEFAULT goes through its own syntactic predicate before the
                                // default value alternative is committed to, in the same way as
                                // CHECK above.
                                if ((EvaluatePredicate(synpred460_TransactSQL_fragment)))
                                {
                                    alt649 = 4;
                                }
                                else
                                {
                                    if (state.backtracking > 0)
                                    {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae_d649s4 =
                                        new NoViableAltException("", 639, 0, input);

                                    throw nvae_d649s4;
                                }
                            }
                            break;
                        default:
                            {
                                // No other next token can start a table constraint. The rule fails
                                // while backtracking or throws in a real parse, and no token after
                                // the optional name has been consumed at that point.
                                if (state.backtracking > 0)
                                {
                                    state.failed = true;
                                    return;
                                }
                                NoViableAltException nvae_d649s0 =
                                    new NoViableAltException("", 639, 0, input);

                                throw nvae_d649s0;
                            }
                    }

                }
                finally
                {
                    // Runs on every exit from the decision, including the early returns, so each
                    // DebugEnterDecision has a matching exit.
                    DebugExitDecision(649);
                }
                switch (alt649)
                {
                    case 1:
                        {
                            // ..\Grammars\SqlServer\TransactSQL.g:5816:4: ( primary_key key_key | unique_key ) ( clustered_key | nonclustered_key ( hash_key )? )? LPAREN column_list_asc_desc RPAREN ( ( with_key ( fillfactor_key ASSIGNEQUAL fillfactor | LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN ) | with_key LPAREN index_option ( COMMA index_option )* RPAREN )? ( on_key ( partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name ) )? ( filestream_on_key partition_scheme_name )? 
                            {
                                DebugLocation(5816, 4);
                                // Splits the first alternative into PRIMARY KEY and UNIQUE. The
                                // outer switch enters this case only when the next token is
                                // PRIMARY or UNIQUE, and nothing has been consumed since. The
                                // error arm below is therefore not reached from here.
                                int alt647 = 2;
                                try
                                {
                                    DebugEnterSubRule(647);
                                    int LA647_0 = input.LA(1);
                                    if ((LA647_0 == PRIMARY))
                                    {
                                        alt647 = 1;
                                    }
                                    else if ((LA647_0 == UNIQUE))
                                    {
                                        alt647 = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0)
                                        {
                                            state.failed = true;
                                            return;
                                        }
                                        NoViableAltException nvae_d647s0 =
                                            new NoViableAltException("", 621, 0, input);

                                        throw nvae_d647s0;
                                    }
                                }
                                finally
                                {
                                    DebugExitSubRule(647);
                                }
                                switch (alt647)
                                {
                                    case 1:
                                        {
                                            DebugLocation(5817, 8);
                                            PushFollow(Follow._primary_key_in_table_constraint15234);
                                            primary_key9 = primary_key();
                                            PopFollow();
                                            if (state.failed) return;
                                            DebugLocation(5817, 25);
                                            PushFollow(Follow._key_key_in_table_constraint15238);
                                            key_key10 = key_key();
                                            PopFollow();
                                            if (state.failed) return;
                                            // isPrimaryKey is set only after both PRIMARY and KEY
                                            // matched. A failed KEY returns earlier and leaves the
                                            // flag false.
                                            if (state.backtracking == 0)
                                            {
                                                DebugLocation(5817, 35);
                                                isPrimaryKey = true;
                                            }

                                        }
                                        break;
                                    case 2:
                                        {
                                            DebugLocation(5818, 8);
                                            PushFollow(Follow._unique_key_in_table_constraint15251);
                                            // The UNIQUE path sets no flag. A unique constraint is
                                            // told apart from a primary key later only because
                                            // isPrimaryKey stays false.
                                            unique_key();
                                            PopFollow();
                                            if (state.failed) return;

                                        }
                                        break;
                                }
                                DebugLocation(5821, 4);
                                // CLUSTERED or NONCLUSTERED is optional. The value 3 means neither
                                // was seen, and parsing goes straight on to the opening
                                // parenthesis of the column list.
                                int alt648 = 3;
                                try
                                {
                                    DebugEnterSubRule(648);
                                    int LA648_0 = input.LA(1);
                                    if ((LA648_0 == CLUSTERED))
                                    {
                                        alt648 = 1;
                                    }
                                    else if ((LA648_0 == NONCLUSTERED))
                                    {
                                        alt648 = 2;
                                    }
                                }
                                finally
                                {
                                    DebugExitSubRule(648);
                                }
                                switch (alt648)
                                {
                                    case 1:
                                        {
                                            DebugLocation(5822, 8);
                                            PushFollow(Follow._clustered_key_in_table_constraint15265);
                                            clustered_key();
                                            PopFollow();
                                            if (state.failed) return;

                                        }
                                        break;
                                    case 2:
                                        {
                                            DebugLocation(5823, 8);
                                            PushFollow(Follow._nonclustered_key_in_table_constraint15269);
                                            nonclustered_key();
                                            PopFollow();
                                            if (state.failed) return;
                                            DebugLocation(5823, 26);
                                            // HASH is looked for only directly after NONCLUSTERED.
                                            // After CLUSTERED it is not accepted, and the next
                                            // step expects LPAREN.
                                            int alt645 = 2;
                                            try
                                            {
                                                DebugEnterSubRule(645);
                                                int LA645_0 = input.LA(1);
                                                if ((LA645_0 == HASH))
                                                {
                                                    alt645 = 1;
                                                }
                                            }
                                            finally
                                            {
                                                DebugExitSubRule(645);
                                            }
                                            switch (alt645)
                                            {
                                                case 1:
                                                    {
                                                        DebugLocation(5823, 27);
                                                        PushFollow(Follow._hash_key_in_table_constraint15271);
                                                        hash_key();
                                                        PopFollow();
                                                        if (state.failed) return;

                                                    }
                                                    break;

                                            }
                                        }
                                        break;

                                }
                                DebugLocation(5828, 5);
                                // Match consumes the next token when it has the expected type.
                                // Otherwise it sets state.failed while backtracking, which the
                                // check on the same line turns into a return. In a real parse it
                                // attempts recovery or raises a recognition error.
                                Match(input, LPAREN, Follow._LPAREN_in_table_constraint15285); if (state.failed) return;
                                DebugLocation(5828, 12);
                                PushFollow(Follow._column_list_asc_desc_in_table_constraint15289);
                                column_list_asc_desc14 = column_list_asc_desc();
                                PopFollow();
                                if (state.failed) return;
                                // This action runs after the column list but before the closing
                                // parenthesis is matched. A missing RPAREN therefore stops the
                                // rule after the columns have already been recorded.
                                if (state.backtracking == 0)
                                {
                                    DebugLocation(5828, 31);

                                    // The F_PACK_RECEIVED attribute of the enclosing scope decides
                                    // how the columns are treated. When its value equals the text
                                    // of VEItemType.TS_Column, the columns go to
                                    // ProcessAlterColumnLinks with false, the flag used by this
                                    // key branch; the FOREIGN KEY branch passes true. Otherwise
                                    // they are recorded in the two accumulators.
                                    VEParserItemBase parentScope = GetCurrentScope();
                                    String fPackReceived = parentScope?.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.F_PACK_RECEIVED)?.Value;

                                    if (parentScope != null && fPackReceived != null &&
                                        fPackReceived == VEItemType.TS_Column.ToString())
                                    {
                                        // On this path the key columns are handled entirely by
                                        // ProcessAlterColumnLinks. Neither accumulator nor
                                        // SetPrimaryKeyConstraints receives them.
                                        ProcessAlterColumnLinks(column_list_asc_desc14.columnList, false);
                                    }
                                    else
                                    {
                                        // The key columns become query output of values, and
                                        // statement gets their expression details marked with
                                        // isPrimaryKey. PRIMARY KEY (id) adds id to both with the
                                        // flag true. UNIQUE (code) adds code to both with the flag
                                        // false.
                                        values.QueryOutput.AddColumns(column_list_asc_desc14.columnList);
                                        AddColumnExpressionDetails(statement, column_list_asc_desc14.columnList, isPrimaryKey);
                                        if (isPrimaryKey)
                                        {
                                            // Only a primary key marks its columns through
                                            // SetPrimaryKeyConstraints. UNIQUE columns are
                                            // recorded above but not marked here.
                                            SetPrimaryKeyConstraints(column_list_asc_desc14.columnList);
                                        }
                                    }
                                }
                                DebugLocation(5836, 6);
                                Match(input, RPAREN, Follow._RPAREN_in_table_constraint15292); if (state.failed) return;
                                DebugLocation(5837, 4);
                                // Picks the form of the optional WITH clause using up to five
                                // tokens of lookahead; 4 means no WITH clause. WITH FILLFACTOR =
                                // 80 gives 1. WITH (BUCKET_COUNT = 1024) reaches an identifier,
                                // ASSIGNEQUAL and an Integer, and gives 2 if the predicate agrees.
                                // WITH (PAD_INDEX = ON) ends on a token in the OFF to ON range and
                                // gives 3. WITH (FILLFACTOR = 80) also gives 3, decided by its
                                // third token.
                                int alt652 = 4;
                                try
                                {
                                    DebugEnterSubRule(652);
                                    int LA652_0 = input.LA(1);
                                    if ((LA652_0 == WITH))
                                    {
                                        int LA652_1 = input.LA(2);
                                        if ((LA652_1 == FILLFACTOR))
                                        {
                                            alt652 = 1;
                                        }
                                        else if ((LA652_1 == LPAREN))
                                        {
                                            int LA652_4 = input.LA(3);
                                            if ((LA652_4 == NonQuotedIdentifier))
                                            {
                                                int LA652_6 = input.LA(4);
                                                if ((LA652_6 == ASSIGNEQUAL))
                                                {
                                                    int LA652_7 = input.LA(5);
                                                    // An Integer after ASSIGNEQUAL selects the bucket
                                                    // count form only when the syntactic predicate also
                                                    // succeeds. An identifier, or a token in the OFF to
                                                    // ON range, selects the general index option list
                                                    // instead.
                                                    if ((LA652_7 == Integer) && (EvaluatePredicate(synpred458_TransactSQL_fragment)))
                                                    {
                                                        alt652 = 2;
                                                    }
                                                    else if ((LA652_7 == NonQuotedIdentifier || (LA652_7 >= OFF && LA652_7 <= ON)))
                                                    {
                                                        alt652 = 3;
                                                    }
                                                }
                                            }
                                            else if ((LA652_4 == FILLFACTOR))
                                            {
                                                alt652 = 3;
                                            }
                                        }
                                    }
                                }
                                finally
                                {
                                    DebugExitSubRule(652);
                                }
                                switch (alt652)
                                {
                                    case 1:
                                        {
                                            // In all three WITH forms the input is only advanced.
                                            // No action records fill factor, bucket count or index
                                            // options on the constraint item or in the links.
                                            DebugLocation(5838, 6);
                                            PushFollow(Follow._with_key_in_table_constraint15314);
                                            with_key();
                                            PopFollow();
                                            if (state.failed) return;
                                            DebugLocation(5838, 16);
                                            PushFollow(Follow._fillfactor_key_in_table_constraint15316);
                                            fillfactor_key();
                                            PopFollow();
                                            if (state.failed) return;
                                            DebugLocation(5838, 31);
                                            Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_constraint15318); if (state.failed) return;
                                            DebugLocation(5838, 43);
                                            PushFollow(Follow._fillfactor_in_table_constraint15320);
                                            fillfactor();
                                            PopFollow();
                                            if (state.failed) return;

                                        }
                                        break;
                                    case 2:
                                        {
                                            // Bucket count form: exactly one BUCKET_COUNT =
                                            // Integer pair inside parentheses. The integer is
                                            // matched as a token and its value is not kept.
                                            DebugLocation(5840, 6);
                                            PushFollow(Follow._with_key_in_table_constraint15341);
                                            with_key();
                                            PopFollow();
                                            if (state.failed) return;
                                            DebugLocation(5840, 16);
                                            Match(input, LPAREN, Follow._LPAREN_in_table_constraint15343); if (state.failed) return;
                                            DebugLocation(5841, 7);
                                            PushFollow(Follow._bucket_count_key_in_table_constraint15345);
                                            bucket_count_key();
                                            PopFollow();
                                            if (state.failed) return;
                                            DebugLocation(5841, 23);
                                            Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_constraint15347); if (state.failed) return;
                                            DebugLocation(5841, 35);
                                            Match(input, Integer, Follow._Integer_in_table_constraint15349); if (state.failed) return;
                                            DebugLocation(5842, 7);
                                            Match(input, RPAREN, Follow._RPAREN_in_table_constraint15351); if (state.failed) return;

                                        }
                                        break;
                                    case 3:
                                        {
                                            // General index option list. It covers every WITH (
                                            // ... ) form that did not qualify as a bucket count,
                                            // including WITH (FILLFACTOR = 80).
                                            DebugLocation(5844, 6);
                                            PushFollow(Follow._with_key_in_table_constraint15362);
                                            with_key();
                                            PopFollow();
                                            if (state.failed) return;
                                            DebugLocation(5844, 16);
                                            Match(input, LPAREN, Follow._LPAREN_in_table_constraint15364); if (state.failed) return;
                                            DebugLocation(5844, 23);
                                            PushFollow(Follow._index_option_in_table_constraint15366);
                                            index_option();
                                            PopFollow();
                                            if (state.failed) return;
                                            DebugLocation(5844, 35);
                                            // ..\Grammars\SqlServer\TransactSQL.g:5844:35: ( COMMA index_option )*
                                            try
                                            {
                                                DebugEnterSubRule(650);
                                                // Reads further index options while the next token
                                                // is COMMA. For WITH (PAD_INDEX = ON, FILLFACTOR =
                                                // 80), the first option is read before the loop and
                                                // one pass reads the second. The following RPAREN
                                                // ends the loop and is then matched.
                                                bool more650 = true;
                                                while (more650)
                                                {
                                                    int alt650 = 2;
                                                    try
                                                    {
                                                        DebugEnterDecision(650, decisionCanBacktrack[650]);
                                                        int LA650_0 = input.LA(1);
                                                        if ((LA650_0 == COMMA))
                                                        {
                                                            alt650 = 1;
                                                        }

                                                    }
                                                    finally
                                                    {
                                                        DebugExitDecision(650);
                                                    }
                                                    switch (alt650)
                                                    {
                                                        case 1:
                                                            // ..\Grammars\SqlServer\TransactSQL.g:5844:36: COMMA index_option
                                                            {
                                                                DebugLocation(5844, 36);
                                                                Match(input, COMMA, Follow._COMMA_in_table_constraint15369); if (state.failed) return;
                                                                DebugLocation(5844, 42);
                                                                PushFollow(Follow._index_option_in_table_constraint15371);
                                                                index_option();
                                                                PopFollow();
                                                                if (state.failed) return;

                                                            }
                                                            break;

                                                        default:
                                                            more650 = false;
                                                            break;
                                                    }
                                                }

                                            }
                                            finally
                                            {
                                                DebugExitSubRule(650);
                                            }

                                            DebugLocation(5844, 55);
                                            Match(input, RPAREN, Follow._RPAREN_in_table_constraint15375); if (state.failed) return;

                                        }
                                        break;

                                }
                                DebugLocation(5846, 4);
                                // The storage clause is taken whenever the next token is ON,
                                // whatever follows it; 2 means no storage clause.
                                int alt653 = 2;
                                try
                                {
                                    DebugEnterSubRule(653);
                                    int LA653_0 = input.LA(1);
                                    if ((LA653_0 == ON))
                                    {
                                        alt653 = 1;
                                    }
                                }
                                finally
                                {
                                    DebugExitSubRule(653);
                                }
                                switch (alt653)
                                {
                                    case 1:
                                        {
                                            DebugLocation(5847, 6);
                                            PushFollow(Follow._on_key_in_table_constraint15398);
                                            on_key();
                                            PopFollow();
                                            if (state.failed) return;
                                            DebugLocation(5848, 7);
                                            // Tells a partition scheme with its column apart from
                                            // a filegroup name. A name followed by LPAREN and
                                            // another identifier, as in ON ps (created_at), gives
                                            // 1. Three cases give 2: a name followed by LPAREN and
                                            // then LPAREN or SELECT, a name followed by one of the
                                            // listed tokens, or a first token that is a
                                            // UnicodeStringLiteral or one of the two other listed
                                            // types. Anything else is an error.
                                            int alt651 = 2;
                                            try
                                            {
                                                DebugEnterSubRule(651);
                                                try
                                                {
                                                    DebugEnterDecision(651, decisionCanBacktrack[651]);
                                                    int LA651_0 = input.LA(1);
                                                    // A quoted or unquoted identifier can start either
                                                    // storage form, so the next one or two tokens have
                                                    // to settle which one it is.
                                                    if ((LA651_0 == NonQuotedIdentifier || LA651_0 == QuotedIdentifier))
                                                    {
                                                        int LA651_1 = input.LA(2);
                                                        if ((LA651_1 == LPAREN))
                                                        {
                                                            int LA651_3 = input.LA(3);
                                                            if ((LA651_3 == NonQuotedIdentifier || LA651_3 == QuotedIdentifier))
                                                            {
                                                                alt651 = 1;
                                                            }
                                                            else if ((LA651_3 == LPAREN || LA651_3 == SELECT))
                                                            {
                                                                alt651 = 2;
                                                            }
                                                            else
                                                            {
                                                                if (state.backtracking > 0)
                                                                {
                                                                    state.failed = true;
                                                                    return;
                                                                }
                                                                NoViableAltException nvae_d651s3 =
                                                                    new NoViableAltException("", 626, 3, input);

                                                                throw nvae_d651s3;
                                                            }
                                                        }
                                                        else if ((LA651_1 == EOF || LA651_1 == ALTER || LA651_1 == AUTO || LA651_1 == BASE64 || LA651_1 == BINARY || LA651_1 == BULK || (LA651_1 >= COLUMNS && LA651_1 <= COMMIT) || LA651_1 == CONCAT || (LA651_1 >= CONVERSATION && LA651_1 <= CREATE) || LA651_1 == 46 || LA651_1 == 54 || LA651_1 == 56 || LA651_1 == 58 || LA651_1 == 65 || (LA651_1 >= ELEMENTS && LA651_1 <= END) || (LA651_1 >= EXEC && LA651_1 <= EXECUTE) || (LA651_1 >= EXPAND && LA651_1 <= EXPLICIT) || (LA651_1 >= FAST && LA651_1 <= FETCH) || LA651_1 == FORCE || (LA651_1 >= GO && LA651_1 <= GOTO) || LA651_1 == HASH || (LA651_1 >= IDENTITY && LA651_1 <= IF) || LA651_1 == 143 || LA651_1 == 146 || (LA651_1 >= KEEP && LA651_1 <= KEEPFIXED) || LA651_1 == LOOP || (LA651_1 >= MATCHED && LA651_1 <= MERGE) || LA651_1 == 172 || LA651_1 == 174 || LA651_1 == 181 || LA651_1 == 188 || LA651_1 == 194 || LA651_1 == 196 || LA651_1 == 202 || LA651_1 == 206 || (LA651_1 >= RAISERROR && LA651_1 <= RAW) || (LA651_1 >= READPAST && LA651_1 <= REPEATABLEREAD) || LA651_1 == RETURN || (LA651_1 >= ROBUST && LA651_1 <= RPAREN) || LA651_1 == SAVE || (LA651_1 >= SELECT && LA651_1 <= SERIALIZABLE) || LA651_1 == 239 || LA651_1 == 244 || (LA651_1 >= TABLOCK && LA651_1 <= TARGET) || LA651_1 == 255 || LA651_1 == 262 || (LA651_1 >= UPDATE && LA651_1 <= USER) || (LA651_1 >= VIEW && LA651_1 <= VIEWS) || (LA651_1 >= WHILE && LA651_1 <= WRITETEXT) || (LA651_1 >= XLOCK && LA651_1 <= XMLDATA)))
                                                        {
                                                            alt651 = 2;
                                                        }
                                                        else
                                                        {
                                                            if (state.backtracking > 0)
                                                            {
                                                                state.failed = true;
                                                                return;
                                                            }
                                                            NoViableAltException nvae_d651s1 =
                                                                new NoViableAltException("", 626, 1, input);

                                                            throw nvae_d651s1;
                                                        }
                                                    }
                                                    else if ((LA651_0 == 12 || LA651_0 == 201 || LA651_0 == UnicodeStringLiteral))
                                                    {
                                                        alt651 = 2;
                                                    }
                                                    else
                                                    {
                                                        if (state.backtracking > 0)
                                                        {
                                                            state.failed = true;
                                                            return;
                                                        }
                                                        NoViableAltException nvae_d651s0 =
                                                            new NoViableAltException("", 626, 0, input);

                                                        throw nvae_d651s0;
                                                    }
                                                }
                                                finally
                                                {
                                                    DebugExitDecision(651);
                                                }
                                                switch (alt651)
                                                {
                                                    case 1:
                                                        {
                                                            // Neither storage form records anything. The
                                                            // partition scheme, partition column and filegroup
                                                            // names are consumed and discarded.
                                                            DebugLocation(5849, 8);
                                                            PushFollow(Follow._partition_scheme_name_in_table_constraint15405);
                                                            partition_scheme_name();
                                                            PopFollow();
                                                            if (state.failed) return;
                                                            DebugLocation(5849, 31);
                                                            Match(input, LPAREN, Follow._LPAREN_in_table_constraint15407); if (state.failed) return;
                                                            DebugLocation(5849, 38);
                                                            PushFollow(Follow._partition_column_name_in_table_constraint15409);
                                                            partition_column_name();
                                                            PopFollow();
                                                            if (state.failed) return;
                                                            DebugLocation(5849, 60);
                                                            Match(input, RPAREN, Follow._RPAREN_in_table_constraint15411); if (state.failed) return;

                                                        }
                                                        break;
                                                    case 2:
                                                        {
                                                            DebugLocation(5850, 8);
                                                            PushFollow(Follow._filegroup_name_in_table_constraint15417);
                                                            filegroup_name();
                                                            PopFollow();
                                                            if (state.failed) return;

                                                        }
                                                        break;

                                                }
                                            }
                                            finally
                                            {
                                                DebugExitSubRule(651);
                                            }

                                            DebugLocation(5851, 4);
                                            // FILESTREAM_ON arrives as a plain identifier. It is
                                            // recognised by comparing the text of the next token
                                            // with filestream_on, ignoring case, and only when
                                            // another identifier, quoted or not, follows as the
                                            // scheme name. This check sits inside the ON arm, so
                                            // it is reached only after an ON storage clause was
                                            // parsed.
                                            int alt654 = 2;
                                            try
                                            {
                                                DebugEnterSubRule(654);
                                                int LA654_0 = input.LA(1);
                                                if ((LA654_0 == NonQuotedIdentifier))
                                                {
                                                    int LA654_1 = input.LA(2);
                                                    if ((LA654_1 == NonQuotedIdentifier))
                                                    {
                                                        int LA654_3 = input.LA(3);
                                                        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filestream_on")))
                                                        {
                                                            alt654 = 1;
                                                        }
                                                    }
                                                    else if ((LA654_1 == QuotedIdentifier))
                                                    {
                                                        int LA654_4 = input.LA(3);
                                                        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filestream_on")))
                                                        {
                                                            alt654 = 1;
                                                        }
                                                    }
                                                }
                                            }
                                            finally
                                            {
                                                DebugExitSubRule(654);
                                            }
                                            switch (alt654)
                                            {
                                                case 1:
                                                    {
                                                        // Like the other storage options, the FILESTREAM_ON
                                                        // target is parsed without any action.
                                                        DebugLocation(5852, 6);
                                                        PushFollow(Follow._filestream_on_key_in_table_constraint15426);
                                                        filestream_on_key();
                                                        PopFollow();
                                                        if (state.failed) return;
                                                        DebugLocation(5852, 22);
                                                        PushFollow(Follow._partition_scheme_name_in_table_constraint15429);
                                                        partition_scheme_name();
                                                        PopFollow();
                                                        if (state.failed) return;

                                                    }
                                                    break;

                                            }

                                        }
                                        break;

                                }

                            }
                        }
                        break;
                    case 2:
                        {
                            // FOREIGN KEY branch. It creates or retypes the constraint item, links
                            // the local columns, links the referenced table and columns, and then
                            // records the ON DELETE and ON UPDATE actions, in that order.
                            DebugLocation(5855, 8);
                            PushFollow(Follow._foreign_key_in_table_constraint15447);
                            foreign_key18 = foreign_key();
                            PopFollow();
                            if (state.failed) return;
                            DebugLocation(5855, 21);
                            PushFollow(Follow._key_key_in_table_constraint15451);
                            key_key19 = key_key();
                            PopFollow();
                            if (state.failed) return;
                            if (state.backtracking == 0)
                            {
                                DebugLocation(5855, 31);

                                // A named constraint already has an item from
                                // CreateConstraintItem, which is retyped to FK_RI_CONSTRAINT. An
                                // unnamed one gets a new item built from the FOREIGN and KEY
                                // tokens. Either way constraintItem is assigned before the column
                                // and action helpers below receive it.
                                if (constraintItem == null)
                                {
                                    constraintItem = CreateForeignKeyItem(foreign_key18, key_key19);
                                }
                                else { constraintItem.Type = VEItemType.TS_Foreign_Key; };

                                // isUniqueKey is set for every foreign key, named or not, and is
                                // handed to SetConstraintItemType in the closing block.
                                isUniqueKey = true;
                            }
                            DebugLocation(5875, 8);
                            // The local column list is parsed inside parentheses. As in the key
                            // branch, its action runs before RPAREN is matched.
                            Match(input, LPAREN, Follow._LPAREN_in_table_constraint15463); if (state.failed) return;
                            DebugLocation(5875, 15);
                            PushFollow(Follow._column_list_in_table_constraint15467);
                            column_list20 = column_list();
                            PopFollow();
                            if (state.failed) return;
                            if (state.backtracking == 0)
                            {
                                DebugLocation(5875, 26);

                                // The same scope test as in the key branch. Here
                                // ProcessAlterColumnLinks gets true, which tells the foreign key
                                // columns apart from key columns on that path.
                                VEParserItemBase parentScope = GetCurrentScope();
                                String fPackReceived = parentScope?.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.F_PACK_RECEIVED)?.Value;

                                if (parentScope != null && fPackReceived != null &&
                                    fPackReceived == VEItemType.TS_Column.ToString())
                                {
                                    // On this path uniqueIndex is never handed to
                                    // CreateReferenceColumnLink and stays empty. The referenced
                                    // columns parsed later therefore get no column link.
                                    ProcessAlterColumnLinks(column_list20.columnList, true);
                                }
                                else
                                {
                                    // Links the local columns to the constraint item through
                                    // statement and passes uniqueIndex to the same call;
                                    // SetForeignKeyConstraints then marks the columns. Both run
                                    // before REFERENCES is parsed, so whatever the call placed in
                                    // uniqueIndex is available when the referenced columns are
                                    // read.
                                    CreateReferenceColumnLink(statement, column_list20.columnList, constraintItem, uniqueIndex);
                                    SetForeignKeyConstraints(column_list20.columnList);
                                }
                            }
                            DebugLocation(5881, 8);
                            Match(input, RPAREN, Follow._RPAREN_in_table_constraint15470); if (state.failed) return;
                            // REFERENCES and the referenced table name follow the local column
                            // list. The table link is made as soon as the name is parsed, before
                            // the optional referenced column list.
                            DebugLocation(5883, 8);
                            PushFollow(Follow._references_key_in_table_constraint15480);
                            references_key();
                            PopFollow();
                            if (state.failed) return;
                            DebugLocation(5883, 26);
                            PushFollow(Follow._referenced_table_name_in_table_constraint15484);
                            referenced_table_name22 = referenced_table_name();
                            PopFollow();
                            if (state.failed) return;
                            if (state.backtracking == 0)
                            {
                                DebugLocation(5883, 46);
                                // The referenced table link goes into values, not statement. It
                                // reaches link generation only after the merge in the closing
                                // block.
                                CreateReferenceTableLink(values, referenced_table_name22);
                            }
                            DebugLocation(5884, 5);
                            // Decides whether a referenced column list follows. LPAREN counts only
                            // when the token after it is one of the listed types. For REFERENCES T
                            // ON DELETE CASCADE the next token is ON, alt656 stays 2, and no
                            // referenced column is linked.
                            int alt656 = 2;
                            try
                            {
                                DebugEnterSubRule(656);
                                int LA656_0 = input.LA(1);
                                if ((LA656_0 == LPAREN))
                                {
                                    int LA656_1 = input.LA(2);
                                    if ((LA656_1 == 15 || LA656_1 == 18 || LA656_1 == 20 || LA656_1 == 34 || LA656_1 == 38 || LA656_1 == 43 || LA656_1 == 46 || LA656_1 == 68 || (LA656_1 >= EXPAND && LA656_1 <= EXPLICIT) || (LA656_1 >= FAST && LA656_1 <= FASTFIRSTROW) || LA656_1 == 85 || LA656_1 == 125 || LA656_1 == 130 || (LA656_1 >= IDENTITY && LA656_1 <= IDENTITYCOL) || LA656_1 == IO || (LA656_1 >= KEEP && LA656_1 <= KEEPFIXED) || LA656_1 == LOOP || (LA656_1 >= MATCHED && LA656_1 <= MERGE) || LA656_1 == 172 || LA656_1 == 174 || LA656_1 == 181 || LA656_1 == 194 || LA656_1 == 196 || LA656_1 == 206 || LA656_1 == 209 || LA656_1 == 213 || LA656_1 == 215 || (LA656_1 >= REFERENCES && LA656_1 <= REPEATABLEREAD) || LA656_1 == ROBUST || (LA656_1 >= ROLLUP && LA656_1 <= ROWLOCK) || LA656_1 == 237 || LA656_1 == 244 || (LA656_1 >= TABLOCK && LA656_1 <= TARGET) || LA656_1 == 255 || LA656_1 == 270 || LA656_1 == 272 || (LA656_1 >= VIEW && LA656_1 <= VIEWS) || (LA656_1 >= XLOCK && LA656_1 <= XMLDATA)))
                                    {
                                        alt656 = 1;
                                    }
                                }
                            }
                            finally
                            {
                                DebugExitSubRule(656);
                            }
                            switch (alt656)
                            {
                                case 1:
                                    {
                                        DebugLocation(5885, 7);
                                        // Opening parenthesis of the referenced column list. The
                                        // first column is read right after it, outside the comma
                                        // loop.
                                        Match(input, LPAREN, Follow._LPAREN_in_table_constraint15489); if (state.failed) return;
                                        DebugLocation(5885, 14);
                                        PushFollow(Follow._ref_column_in_table_constraint15493);
                                        ref_column23 = ref_column();
                                        PopFollow();
                                        if (state.failed) return;
                                        if (state.backtracking == 0)
                                        {
                                            DebugLocation(5885, 26);

                                            // Pairs the referenced column with the entry of
                                            // uniqueIndex at vePosition and moves the position on.
                                            // The same step repeats for each later column in the
                                            // comma loop. When uniqueIndex is empty, the
                                            // referenced columns get no link and vePosition stays
                                            // at zero.
                                            if (uniqueIndex.Count > 0)
                                            {
                                                CreateReferenceColumnLink(values, ref_column23, uniqueIndex[vePosition]);
                                                vePosition++;
                                            }

                                        }
                                        DebugLocation(5894, 7);
                                        // ..\Grammars\SqlServer\TransactSQL.g:5894:7: ( COMMA ref_column )*
                                        try
                                        {
                                            DebugEnterSubRule(655);
                                            bool more655 = true;
                                            // Reads further referenced columns while the next
                                            // token is COMMA. The first token that is not a comma
                                            // ends the list and must be RPAREN.
                                            while (more655)
                                            {
                                                int alt655 = 2;
                                                try
                                                {
                                                    DebugEnterDecision(655, decisionCanBacktrack[655]);
                                                    int LA655_0 = input.LA(1);
                                                    if ((LA655_0 == COMMA))
                                                    {
                                                        alt655 = 1;
                                                    }

                                                }
                                                finally
                                                {
                                                    DebugExitDecision(655);
                                                }
                                                switch (alt655)
                                                {
                                                    case 1:
                                                        // ..\Grammars\SqlServer\TransactSQL.g:5894:8: COMMA ref_column
                                                        {
                                                            DebugLocation(5894, 8);
                                                            Match(input, COMMA, Follow._COMMA_in_table_constraint15497); if (state.failed) return;
                                                            DebugLocation(5894, 14);
                                                            PushFollow(Follow._ref_column_in_table_constraint15501);
                                                            ref_column24 = ref_column();
                                                            PopFollow();
                                                            if (state.failed) return;
                                                            if (state.backtracking == 0)
                                                            {
                                                                DebugLocation(5894, 26);

                                                                // The same pairing as for the first referenced
                                                                // column. vePosition has already been advanced, so
                                                                // the second column uses uniqueIndex[1], the third
                                                                // uniqueIndex[2], and so on.
                                                                if (uniqueIndex.Count > 0)
                                                                {
                                                                    CreateReferenceColumnLink(values, ref_column24, uniqueIndex[vePosition]);
                                                                    vePosition++;
                                                                }

                                                            }

                                                        }
                                                        break;

                                                    default:
                                                        more655 = false;
                                                        break;
                                                }
                                            }

                                        }
                                        finally
                                        {
                                            DebugExitSubRule(655);
                                        }

                                        DebugLocation(5903, 7);
                                        // Closes the referenced column list. vePosition is not
                                        // reset afterwards; each call of the rule reads at most
                                        // one such list.
                                        Match(input, RPAREN, Follow._RPAREN_in_table_constraint15506); if (state.failed) return;

                                    }
                                    break;

                            }
                            DebugLocation(5905, 4);
                            // ..\Grammars\SqlServer\TransactSQL.g:5905:4: ( ( on_key delete_key ( no_key action_key | CASCADE | set_key null_key | set_key default_key ) | on_key update_key ( no_key action_key | CASCADE | set_key null_key | set_key default_key ) | not_key for_key replication_key ) )*
                            try
                            {
                                DebugEnterSubRule(660);
                                bool more660 = true;
                                // Referential clauses may come in any order and any number. Each
                                // pass looks at one or two tokens: ON DELETE gives 1, ON UPDATE
                                // gives 2 and NOT gives 3. ON followed by anything else, or any
                                // other token, ends the loop without consuming anything. ON UPDATE
                                // CASCADE ON DELETE SET NULL takes two passes, first arm 2 and
                                // then arm 1.
                                while (more660)
                                {
                                    int alt660 = 4;
                                    try
                                    {
                                        DebugEnterDecision(660, decisionCanBacktrack[660]);
                                        int LA660_0 = input.LA(1);
                                        if ((LA660_0 == ON))
                                        {
                                            int LA660_1 = input.LA(2);
                                            if ((LA660_1 == DELETE))
                                            {
                                                alt660 = 1;
                                            }
                                            else if ((LA660_1 == UPDATE))
                                            {
                                                alt660 = 2;
                                            }

                                        }
                                        else if ((LA660_0 == NOT))
                                        {
                                            alt660 = 3;
                                        }

                                    }
                                    finally
                                    {
                                        DebugExitDecision(660);
                                    }
                                    switch (alt660)
                                    {
                                        case 1:
                                            // ..\Grammars\SqlServer\TransactSQL.g:5906:5: ( on_key delete_key ( no_key action_key | CASCADE | set_key null_key | set_key default_key ) )
                                            {
                                                DebugLocation(5906, 5);
                                                // ..\Grammars\SqlServer\TransactSQL.g:5906:5: ( on_key delete_key ( no_key action_key | CASCADE | set_key null_key | set_key default_key ) )
                                                DebugEnterAlt(1);
                                                // ..\Grammars\SqlServer\TransactSQL.g:5907:6: on_key delete_key ( no_key action_key | CASCADE | set_key null_key | set_key default_key )
                                                {
                                                    DebugLocation(5907, 6);
                                                    PushFollow(Follow._on_key_in_table_constraint15522);
                                                    on_key();
                                                    PopFollow();
                                                    if (state.failed) return;
                                                    DebugLocation(5907, 14);
                                                    PushFollow(Follow._delete_key_in_table_constraint15524);
                                                    delete_key();
                                                    PopFollow();
                                                    if (state.failed) return;
                                                    DebugLocation(5908, 7);
                                                    int alt657 = 4;
                                                    try
                                                    {
                                                        DebugEnterSubRule(657);
                                                        try
                                                        {
                                                            DebugEnterDecision(657, decisionCanBacktrack[657]);
                                                            int LA657_0 = input.LA(1);
                                                            // NO is not a keyword token. It is recognised as an
                                                            // identifier whose text equals no, ignoring case,
                                                            // and action_key must then follow.
                                                            if ((LA657_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
                                                            {
                                                                alt657 = 1;
                                                            }
                                                            else if ((LA657_0 == CASCADE))
                                                            {
                                                                alt657 = 2;
                                                            }
                                                            else if ((LA657_0 == SET))
                                                            {
                                                                // SET needs a second token to choose: NULL gives 3,
                                                                // DEFAULT gives 4, and anything else is a
                                                                // no-viable-alternative error after ON DELETE SET.
                                                                int LA657_3 = input.LA(2);
                                                                if ((LA657_3 == NULL))
                                                                {
                                                                    alt657 = 3;
                                                                }
                                                                else if ((LA657_3 == DEFAULT))
                                                                {
                                                                    alt657 = 4;
                                                                }
                                                                else
                                                                {
                                                                    if (state.backtracking > 0)
                                                                    {
                                                                        state.failed = true;
                                                                        return;
                                                                    }
                                                                    NoViableAltException nvae_d657s3 =
                                                                        new NoViableAltException("", 631, 3, input);

                                                                    throw nvae_d657s3;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (state.backtracking > 0)
                                                                {
                                                                    state.failed = true;
                                                                    return;
                                                                }
                                                                NoViableAltException nvae_d657s0 =
                                                                    new NoViableAltException("", 631, 0, input);

                                                                throw nvae_d657s0;
                                                            }
                                                        }
                                                        finally
                                                        {
                                                            DebugExitDecision(657);
                                                        }
                                                        switch (alt657)
                                                        {
                                                            case 1:
                                                                {
                                                                    DebugLocation(5909, 8);
                                                                    PushFollow(Follow._no_key_in_table_constraint15528);
                                                                    no_key();
                                                                    PopFollow();
                                                                    if (state.failed) return;
                                                                    DebugLocation(5909, 15);
                                                                    PushFollow(Follow._action_key_in_table_constraint15530);
                                                                    action_key();
                                                                    PopFollow();
                                                                    if (state.failed) return;
                                                                    if (state.backtracking == 0)
                                                                    {
                                                                        DebugLocation(5911, 9);
                                                                        // The text set here is what SetOnRefAttribute
                                                                        // stores. The delete arm uses CASCADE DELETE and the
                                                                        // update arm CASCADE UPDATE, while NO ACTION, SET
                                                                        // NULL and SET DEFAULT read the same in both arms.
                                                                        action = "NO ACTION";
                                                                    }

                                                                }
                                                                break;
                                                            case 2:
                                                                {
                                                                    DebugLocation(5914, 8);
                                                                    PushFollow(Follow._cascade_key_in_table_constraint15536);
                                                                    cascade_key();
                                                                    PopFollow();
                                                                    if (state.failed) return;
                                                                    if (state.backtracking == 0)
                                                                    {
                                                                        DebugLocation(5916, 9);
                                                                        action = "CASCADE DELETE";
                                                                    }

                                                                }
                                                                break;
                                                            case 3:
                                                                {
                                                                    DebugLocation(5919, 8);
                                                                    PushFollow(Follow._set_key_in_table_constraint15542);
                                                                    set_key();
                                                                    PopFollow();
                                                                    if (state.failed) return;
                                                                    DebugLocation(5919, 16);
                                                                    PushFollow(Follow._null_key_in_table_constraint15544);
                                                                    null_key();
                                                                    PopFollow();
                                                                    if (state.failed) return;
                                                                    if (state.backtracking == 0)
                                                                    {
                                                                        DebugLocation(5921, 9);
                                                                        action = "SET NULL";
                                                                    }

                                                                }
                                                                break;
                                                            case 4:
                                                                {
                                                                    DebugLocation(5924, 8);
                                                                    PushFollow(Follow._set_key_in_table_constraint15550);
                                                                    set_key();
                                                                    PopFollow();
                                                                    if (state.failed) return;
                                                                    DebugLocation(5924, 16);
                                                                    PushFollow(Follow._default_key_in_table_constraint15552);
                                                                    default_key();
                                                                    PopFollow();
                                                                    if (state.failed) return;
                                                                    if (state.backtracking == 0)
                                                                    {
                                                                        DebugLocation(5926, 9);
                                                                        action = "SET DEFAULT";
                                                                    }

                                                                }
                                                                break;

                                                        }
                                                    }
                                                    finally
                                                    {
                                                        DebugExitSubRule(657);
                                                    }

                                                    if (state.backtracking == 0)
                                                    {
                                                        DebugLocation(5929, 7);
                                                        // Called once per ON DELETE clause with the text
                                                        // chosen above, with true marking it as the delete
                                                        // action; the ON UPDATE arm passes false.
                                                        // constraintItem was assigned at the start of this
                                                        // branch.
                                                        SetOnRefAttribute(action, constraintItem, true);
                                                    }

                                                }

                                            }
                                            break;
                                        case 2:
                                            // ..\Grammars\SqlServer\TransactSQL.g:5930:6: on_key update_key ( no_key action_key | CASCADE | set_key null_key | set_key default_key )
                                            {
                                                DebugLocation(5930, 6);
                                                DebugLocation(5930, 10);
                                                PushFollow(Follow._on_key_in_table_constraint15566);
                                                on_key();
                                                PopFollow();
                                                if (state.failed) return;
                                                DebugLocation(5930, 18);
                                                PushFollow(Follow._update_key_in_table_constraint15568);
                                                update_key();
                                                PopFollow();
                                                if (state.failed) return;
                                                DebugLocation(5931, 7);
                                                // The same four choices as in the ON DELETE arm,
                                                // decided the same way, but the result goes into
                                                // constraintAction.
                                                int alt658 = 4;
                                                try
                                                {
                                                    DebugEnterSubRule(658);
                                                    try
                                                    {
                                                        DebugEnterDecision(658, decisionCanBacktrack[658]);
                                                        int LA658_0 = input.LA(1);
                                                        if ((LA658_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
                                                        {
                                                            alt658 = 1;
                                                        }
                                                        else if ((LA658_0 == CASCADE))
                                                        {
                                                            alt658 = 2;
                                                        }
                                                        else if ((LA658_0 == SET))
                                                        {
                                                            int LA658_3 = input.LA(2);
                                                            if ((LA658_3 == NULL))
                                                            {
                                                                alt658 = 3;
                                                            }
                                                            else if ((LA658_3 == DEFAULT))
                                                            {
                                                                alt658 = 4;
                                                            }
                                                            else
                                                            {
                                                                if (state.backtracking > 0)
                                                                {
                                                                    state.failed = true;
                                                                    return;
                                                                }
                                                                NoViableAltException nvae_d658s3 =
                                                                    new NoViableAltException("", 632, 3, input);

                                                                throw nvae_d658s3;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (state.backtracking > 0)
                                                            {
                                                                state.failed = true;
                                                                return;
                                                            }
                                                            NoViableAltException nvae_d658s0 =
                                                                new NoViableAltException("", 632, 0, input);

                                                            throw nvae_d658s0;
                                                        }
                                                    }
                                                    finally
                                                    {
                                                        DebugExitDecision(658);
                                                    }
                                                    switch (alt658)
                                                    {
                                                        case 1:
                                                            {
                                                                DebugLocation(5932, 8);
                                                                PushFollow(Follow._no_key_in_table_constraint15572);
                                                                no_key();
                                                                PopFollow();
                                                                if (state.failed) return;
                                                                DebugLocation(5932, 15);
                                                                PushFollow(Follow._action_key_in_table_constraint15574);
                                                                action_key();
                                                                PopFollow();
                                                                if (state.failed) return;
                                                                if (state.backtracking == 0)
                                                                {
                                                                    DebugLocation(5934, 9);
                                                                    constraintAction = "NO ACTION";
                                                                }

                                                            }
                                                            break;
                                                        case 2:
                                                            {
                                                                DebugLocation(5937, 8);
                                                                PushFollow(Follow._cascade_key_in_table_constraint15580);
                                                                cascade_key();
                                                                PopFollow();
                                                                if (state.failed) return;
                                                                if (state.backtracking == 0)
                                                                {
                                                                    DebugLocation(5939, 9);
                                                                    // Differs from the delete text CASCADE DELETE, so
                                                                    // the stored attribute tells the two cascades apart.
                                                                    constraintAction = "CASCADE UPDATE";
                                                                }

                                                            }
                                                            break;
                                                        case 3:
                                                            {
                                                                DebugLocation(5942, 8);
                                                                PushFollow(Follow._set_key_in_table_constraint15586);
                                                                set_key();
                                                                PopFollow();
                                                                if (state.failed) return;
                                                                DebugLocation(5942, 16);
                                                                PushFollow(Follow._null_key_in_table_constraint15588);
                                                                null_key();
                                                                PopFollow();
                                                                if (state.failed) return;
                                                                if (state.backtracking == 0)
                                                                {
                                                                    DebugLocation(5944, 9);
                                                                    constraintAction = "SET NULL";
                                                                }

                                                            }
                                                            break;
                                                        case 4:
                                                            {
                                                                DebugLocation(5947, 8);
                                                                PushFollow(Follow._set_key_in_table_constraint15594);
                                                                set_key();
                                                                PopFollow();
                                                                if (state.failed) return;
                                                                DebugLocation(5947, 16);
                                                                PushFollow(Follow._default_key_in_table_constraint15596);
                                                                default_key();
                                                                PopFollow();
                                                                if (state.failed) return;
                                                                if (state.backtracking == 0)
                                                                {
                                                                    DebugLocation(5949, 9);
                                                                    constraintAction = "SET DEFAULT";
                                                                }

                                                            }
                                                            break;

                                                    }
                                                }
                                                finally
                                                {
                                                    DebugExitSubRule(658);
                                                }

                                                if (state.backtracking == 0)
                                                {
                                                    DebugLocation(5952, 7);
                                                    // Records the update action on the constraint item,
                                                    // with false marking it as the update action rather
                                                    // than the delete action.
                                                    SetOnRefAttribute(constraintAction, constraintItem, false);
                                                }

                                            }
                                            break;
                                        case 3:
                                            // ..\Grammars\SqlServer\TransactSQL.g:5953:6: not_key for_key replication_key
                                            {
                                                // NOT FOR REPLICATION is accepted among the foreign
                                                // key clauses but records nothing.
                                                DebugLocation(5953, 6);
                                                DebugLocation(5953, 6);
                                                PushFollow(Follow._not_key_in_table_constraint15609);
                                                not_key();
                                                PopFollow();
                                                if (state.failed) return;
                                                DebugLocation(5954, 7);
                                                PushFollow(Follow._for_key_in_table_constraint15611);
                                                for_key();
                                                PopFollow();
                                                if (state.failed) return;
                                                DebugLocation(5955, 7);
                                                PushFollow(Follow._replication_key_in_table_constraint15613);
                                                replication_key();
                                                PopFollow();
                                                if (state.failed) return;

                                            }
                                            break;

                                        default:
                                            // Leaving the loop consumes nothing, so the token that
                                            // ended it is left for the caller.
                                            more660 = false;
                                            break;
                                    }
                                }

                            }
                            finally
                            {
                                DebugExitSubRule(660);
                            }

                        }
                        break;
                    case 3:
                        {
                            // CHECK branch: an optional NOT FOR REPLICATION and a parenthesised
                            // expression. No action runs here, so the clause reaches the closing
                            // block with both flags false and with the named item or null.
                            DebugLocation(5964, 8);
                            PushFollow(Follow._check_key_in_table_constraint15629);
                            check_key();
                            PopFollow();
                            if (state.failed) return;
                            DebugLocation(5964, 16);
                            int alt661 = 2;
                            try
                            {
                                DebugEnterSubRule(661);
                                int LA661_0 = input.LA(1);
                                // NOT right after CHECK starts NOT FOR REPLICATION. Any other
                                // token leads straight to the opening parenthesis.
                                if ((LA661_0 == NOT))
                                {
                                    alt661 = 1;
                                }
                            }
                            finally
                            {
                                DebugExitSubRule(661);
                            }
                            switch (alt661)
                            {
                                case 1:
                                    {
                                        DebugLocation(5964, 17);
                                        PushFollow(Follow._not_key_in_table_constraint15633);
                                        not_key();
                                        PopFollow();
                                        if (state.failed) return;
                                        DebugLocation(5964, 25);
                                        PushFollow(Follow._for_key_in_table_constraint15635);
                                        for_key();
                                        PopFollow();
                                        if (state.failed) return;
                                        DebugLocation(5964, 33);
                                        PushFollow(Follow._replication_key_in_table_constraint15637);
                                        replication_key();
                                        PopFollow();
                                        if (state.failed) return;

                                    }
                                    break;

                            }
                            DebugLocation(5965, 5);
                            // The check expression must sit inside one pair of parentheses that
                            // this rule matches itself. The expression rule parses what lies
                            // between them, and nothing from it is added to statement or values
                            // here.
                            Match(input, LPAREN, Follow._LPAREN_in_table_constraint15642); if (state.failed) return;
                            DebugLocation(5965, 12);
                            PushFollow(Follow._expression_in_table_constraint15644);
                            expression();
                            PopFollow();
                            if (state.failed) return;
                            DebugLocation(5965, 23);
                            Match(input, RPAREN, Follow._RPAREN_in_table_constraint15646); if (state.failed) return;

                        }
                        break;
                    case 4:
                        {
                            // DEFAULT branch: any number of opening parentheses, then a constant,
                            // a function call or a parameterless function, then any number of
                            // closing parentheses, then FOR and the column name. For DEFAULT ((0))
                            // FOR qty, the first loop reads two LPAREN, 0 is parsed as a constant
                            // and the second loop reads two RPAREN.
                            DebugLocation(5967, 8);
                            PushFollow(Follow._default_key_in_table_constraint15658);
                            default_key();
                            PopFollow();
                            if (state.failed) return;
                            DebugLocation(5968, 7);
                            // ..\Grammars\SqlServer\TransactSQL.g:5968:7: ( LPAREN )*
                            try
                            {
                                DebugEnterSubRule(662);
                                bool more662 = true;
                                // Consumes every LPAREN in a row. The first other token ends the
                                // loop and chooses the value form below.
                                while (more662)
                                {
                                    int alt662 = 2;
                                    try
                                    {
                                        DebugEnterDecision(662, decisionCanBacktrack[662]);
                                        int LA662_0 = input.LA(1);
                                        if ((LA662_0 == LPAREN))
                                        {
                                            alt662 = 1;
                                        }

                                    }
                                    finally
                                    {
                                        DebugExitDecision(662);
                                    }
                                    switch (alt662)
                                    {
                                        case 1:
                                            // ..\Grammars\SqlServer\TransactSQL.g:5968:8: LPAREN
                                            {
                                                DebugLocation(5968, 8);
                                                Match(input, LPAREN, Follow._LPAREN_in_table_constraint15660); if (state.failed) return;

                                            }
                                            break;

                                        default:
                                            more662 = false;
                                            break;
                                    }
                                }

                            }
                            finally
                            {
                                DebugExitSubRule(662);
                            }

                            DebugLocation(5971, 7);
                            // ..\Grammars\SqlServer\TransactSQL.g:5969:7: ( constant | function | parameterlessFunction )
                            int alt663 = 3;
                            try
                            {
                                DebugEnterSubRule(663);
                                try
                                {
                                    DebugEnterDecision(663, decisionCanBacktrack[663]);
                                    // The value form is chosen by the type of the next token. The
                                    // first listed set leads to constant, the second set to
                                    // function and the last four types to parameterlessFunction.
                                    // NOT needs its second token to decide.
                                    switch (input.LA(1))
                                    {
                                        case 12:
                                        case 51:
                                        case 91:
                                        case 92:
                                        case 93:
                                        case 94:
                                        case 95:
                                        case 96:
                                        case 97:
                                        case 98:
                                        case 99:
                                        case 100:
                                        case 101:
                                        case 102:
                                        case 103:
                                        case 104:
                                        case 105:
                                        case 106:
                                        case 107:
                                        case 108:
                                        case 109:
                                        case 110:
                                        case 111:
                                        case 112:
                                        case 113:
                                        case 114:
                                        case 115:
                                        case 116:
                                        case 117:
                                        case 118:
                                        case 119:
                                        case 120:
                                        case 121:
                                        case 122:
                                        case 123:
                                        case 133:
                                        case 148:
                                        case 180:
                                        case 231:
                                        case 274:
                                            {
                                                alt663 = 1;
                                            }
                                            break;
                                        case NOT:
                                            {
                                                // After NOT, an ODBCDateTime or Whitespace token
                                                // means a constant, and one of the listed types
                                                // means a function. Anything else is an error.
                                                int LA663_2 = input.LA(2);
                                                if ((LA663_2 == ODBCDateTime || LA663_2 == Whitespace))
                                                {
                                                    alt663 = 1;
                                                }
                                                else if ((LA663_2 == 15 || LA663_2 == 18 || LA663_2 == 20 || LA663_2 == 34 || LA663_2 == 38 || LA663_2 == 43 || LA663_2 == 46 || LA663_2 == 68 || (LA663_2 >= EXPAND && LA663_2 <= EXPLICIT) || (LA663_2 >= FAST && LA663_2 <= FASTFIRSTROW) || LA663_2 == 85 || LA663_2 == 125 || LA663_2 == 130 || (LA663_2 >= IDENTITY && LA663_2 <= IDENTITYCOL) || LA663_2 == IO || (LA663_2 >= KEEP && LA663_2 <= KEEPFIXED) || LA663_2 == LOOP || (LA663_2 >= MATCHED && LA663_2 <= MERGE) || LA663_2 == 172 || LA663_2 == 174 || LA663_2 == 181 || LA663_2 == 194 || LA663_2 == 196 || LA663_2 == 206 || LA663_2 == 209 || LA663_2 == 213 || LA663_2 == 215 || (LA663_2 >= REFERENCES && LA663_2 <= REPEATABLEREAD) || LA663_2 == ROBUST || (LA663_2 >= ROLLUP && LA663_2 <= ROWLOCK) || LA663_2 == 237 || LA663_2 == 244 || (LA663_2 >= TABLOCK && LA663_2 <= TARGET) || LA663_2 == 255 || LA663_2 == 270 || LA663_2 == 272 || (LA663_2 >= VIEW && LA663_2 <= VIEWS) || (LA663_2 >= XLOCK && LA663_2 <= XMLDATA)))
                                                {
                                                    alt663 = 2;
                                                }
                                                else
                                                {
                                                    if (state.backtracking > 0)
                                                    {
                                                        state.failed = true;
                                                        return;
                                                    }
                                                    NoViableAltException nvae_d663s2 =
                                                        new NoViableAltException("", 636, 2, input);

                                                    throw nvae_d663s2;
                                                }
                                            }
                                            break;
                                        case 15:
                                        case 18:
                                        case 20:
                                        case 28:
                                        case 34:
                                        case 38:
                                        case 41:
                                        case 43:
                                        case 46:
                                        case 68:
                                        case 76:
                                        case 77:
                                        case 80:
                                        case 81:
                                        case 85:
                                        case 125:
                                        case 130:
                                        case 135:
                                        case 136:
                                        case 146:
                                        case 152:
                                        case 153:
                                        case 157:
                                        case 160:
                                        case 164:
                                        case 165:
                                        case 166:
                                        case 172:
                                        case 174:
                                        case 181:
                                        case 194:
                                        case 196:
                                        case 206:
                                        case 209:
                                        case 213:
                                        case 215:
                                        case 217:
                                        case 218:
                                        case 219:
                                        case 224:
                                        case 225:
                                        case 227:
                                        case 228:
                                        case 229:
                                        case 237:
                                        case 244:
                                        case 251:
                                        case 252:
                                        case 253:
                                        case 255:
                                        case 268:
                                        case 270:
                                        case 272:
                                        case 278:
                                        case 279:
                                        case 289:
                                        case 290:
                                        case 291:
                                            {
                                                alt663 = 2;
                                            }
                                            break;
                                        case 48:
                                        case 49:
                                        case 238:
                                        case 247:
                                            {
                                                alt663 = 3;
                                            }
                                            break;
                                        default:
                                            {
                                                // A token from none of the lists cannot start a
                                                // default value, so the rule fails while
                                                // backtracking or throws in a real parse.
                                                if (state.backtracking > 0)
                                                {
                                                    state.failed = true;
                                                    return;
                                                }
                                                NoViableAltException nvae_d663s0 =
                                                    new NoViableAltException("", 636, 0, input);

                                                throw nvae_d663s0;
                                            }
                                    }

                                }
                                finally
                                {
                                    DebugExitDecision(663);
                                }
                                switch (alt663)
                                {
                                    // None of the three value forms records anything. The default
                                    // value is parsed and dropped.
                                    case 1:
                                        {
                                            DebugLocation(5970, 9);
                                            PushFollow(Follow._constant_in_table_constraint15664);
                                            constant();
                                            PopFollow();
                                            if (state.failed) return;

                                        }
                                        break;
                                    case 2:
                                        {
                                            DebugLocation(5972, 9);
                                            PushFollow(Follow._function_in_table_constraint15668);
                                            function();
                                            PopFollow();
                                            if (state.failed) return;

                                        }
                                        break;
                                    case 3:
                                        {
                                            DebugLocation(5974, 9);
                                            PushFollow(Follow._parameterlessFunction_in_table_constraint15672);
                                            parameterlessFunction();
                                            PopFollow();
                                            if (state.failed) return;

                                        }
                                        break;

                                }
                            }
                            finally
                            {
                                DebugExitSubRule(663);
                            }

                            DebugLocation(5977, 7);
                            // ..\Grammars\SqlServer\TransactSQL.g:5976:7: ( RPAREN )*
                            try
                            {
                                DebugEnterSubRule(664);
                                bool more664 = true;
                                // Consumes every RPAREN in a row. The first other token ends the
                                // loop and must then match FOR.
                                while (more664)
                                {
                                    int alt664 = 2;
                                    try
                                    {
                                        DebugEnterDecision(664, decisionCanBacktrack[664]);
                                        int LA664_0 = input.LA(1);
                                        if ((LA664_0 == RPAREN))
                                        {
                                            alt664 = 1;
                                        }

                                    }
                                    finally
                                    {
                                        DebugExitDecision(664);
                                    }
                                    switch (alt664)
                                    {
                                        case 1:
                                            // ..\Grammars\SqlServer\TransactSQL.g:5977:8: RPAREN
                                            {
                                                DebugLocation(5977, 8);
                                                Match(input, RPAREN, Follow._RPAREN_in_table_constraint15675); if (state.failed) return;

                                            }
                                            break;

                                        default:
                                            more664 = false;
                                            break;
                                    }
                                }

                            }
                            finally
                            {
                                DebugExitSubRule(664);
                            }

                            // FOR and the target column are parsed, but this branch makes no link
                            // to that column.
                            DebugLocation(5978, 7);
                            PushFollow(Follow._for_key_in_table_constraint15678);
                            for_key();
                            PopFollow();
                            if (state.failed) return;
                            DebugLocation(5978, 15);
                            PushFollow(Follow._column_name_in_table_constraint15680);
                            column_name();
                            PopFollow();
                            if (state.failed) return;
                            DebugLocation(5979, 7);
                            // WITH VALUES is taken only when WITH is followed directly by VALUES.
                            // A WITH followed by anything else is left for the caller.
                            int alt665 = 2;
                            try
                            {
                                DebugEnterSubRule(665);
                                int LA665_0 = input.LA(1);
                                if ((LA665_0 == WITH))
                                {
                                    int LA665_1 = input.LA(2);
                                    if ((LA665_1 == VALUES))
                                    {
                                        alt665 = 1;
                                    }
                                }
                            }
                            finally
                            {
                                DebugExitSubRule(665);
                            }
                            switch (alt665)
                            {
                                case 1:
                                    {
                                        DebugLocation(5979, 8);
                                        PushFollow(Follow._with_key_in_table_constraint15683);
                                        with_key();
                                        PopFollow();
                                        if (state.failed) return;
                                        DebugLocation(5979, 18);
                                        Match(input, VALUES, Follow._VALUES_in_table_constraint15685); if (state.failed) return;

                                    }
                                    break;

                            }
                        }
                        break;

                }
                // Closing block. It is reached only when a branch completed without an early
                // return or an exception, and it is skipped while backtracking.
                // SetConstraintItemType types the item from the two flags. The merge comes before
                // GenerateLinksFromStatement, so the referenced table and column entries gathered
                // in values are part of statement when links are generated.
                if (state.backtracking == 0)
                {
                    DebugLocation(5987, 4);
                    SetConstraintItemType(constraintItem, isPrimaryKey, isUniqueKey);
                    MergeTSqlStatementReturnValue(statement, values);
                    GenerateLinksFromStatement(statement.Statement);
                }

            }
            catch (RecognitionException re)
            {
                // A syntax error in a real parse lands here. ReportError reports it, and Recover
                // skips tokens until it can resynchronise with the follow sets pushed earlier. The
                // rule then returns normally without the closing block having run.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Always runs, whether the rule ends normally, returns early after a failure or
                // recovers from an error. It pairs with the EnterRule call at the start.
                LeaveRule("table_constraint", 283);
            }
            // Reached only after the try statement completes. It marks the end of the rule for the
            // debug hooks and has no effect on parsing.
            DebugLocation(5991, 3);

        }
    }
}
