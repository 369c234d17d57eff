/*
 * Parses one computed column definition: a column name, AS and a computed column expression, then
 * optional T__286 and NOT NULL tokens, then at most one constraint clause. That clause is a
 * PRIMARY KEY or UNIQUE key, a FOREIGN KEY/REFERENCES clause, or a CHECK clause. Outside
 * backtracking, it registers the column in MyApplication.Declarations as a child of the table on
 * top of createTable_stack. For a references clause it also files server, database, schema, table
 * and column links into MyApplication.GroupedIntermediateReferences, each with that column
 * declaration as its source. Recognition errors are reported and recovered inside the method, so
 * callers always see a normal return.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class transactSqlServerParser : BaseParser
{
    [GrammarRule("computed_column_definition")]
    private void computed_column_definition()
    {
        // EnterRule is balanced by the LeaveRule call in the finally block, so the pair stays
        // matched even on the many early returns below.
        EnterRule("computed_column_definition", DATETIMEOFFSET);
        // These return scopes stay null until their sub-rule runs. referencedTable and refColumn
        // are filled only on the references branch, and refColumn only when a parenthesized column
        // follows the table name.
        ParserRuleReturnScope<IToken> columnName = null;
        ParserRuleReturnScope<IToken> referencedTable = null;
        ParserRuleReturnScope<IToken> refColumn = null;
        VESqlServerItem column = new VESqlServerItem();
        // The table id is read before the try block from the top of createTable_stack. This rule
        // therefore depends on an enclosing rule having pushed a table scope. The id becomes both
        // the column's parent and the prefix of its ParserId.
        string tableId = createTable_stack.Peek().TableID;
        // columnId stays empty until the column is registered. The link code later looks up
        // Declarations[columnId], which relies on that registration having run; both blocks are
        // guarded by backtracking level 0, so they run together.
        string columnId = string.Empty;

        try
        {
            // A follow set is pushed around every sub-rule call and popped afterwards, so Recover
            // can resynchronize on tokens that may legally come next.
            PushFollow(Follow._column_name_in_computed_column_definition3210);
            columnName = column_name();
            PopFollow();
            // While backtracking, a mismatch sets state.failed instead of throwing. Each step
            // checks the flag and unwinds at once, so the speculating caller can try another
            // alternative.
            if (state.failed) return ;
            // Actions run only at backtracking level 0, so speculative parses made while
            // evaluating predicates never add the column or its links.
            if (state.backtracking == 0)
            {
                column.Name = (columnName != null ? input.ToString(columnName.Start, columnName.Stop) : null);
                column.SourceCodeExtractedId = SourceCodeId;
                column.Type = VEItemType.TS_Column;
                column.ParentId = tableId;
                // The id is the table id and the column name joined by a bar. For example, tableId
                // "T1" and column "Total" give "T1|Total". The same string is kept in columnId for
                // use as the Source of every link below.
                column.ParserId = columnId = tableId + "|" + column.Name;
                MyApplication.Declarations.Add(column.ParserId, column);
                // Declarations[tableId] must already hold the enclosing table. The column is added
                // to that table's Children under the same key it has in Declarations.
                MyApplication.Declarations[tableId].Children.Add(column.ParserId, (VEParserItemBase)column);
                // Position data is copied from the last token of the column name (its Stop token).
                // For a one-token name, it marks that token exactly.
                column.StartIndex = (columnName != null ? columnName.Stop : null).StartIndex;
                column.EndIndex = (columnName != null ? columnName.Stop : null).StopIndex;
                column.LineNumber = (columnName != null ? columnName.Stop : null).Line;
                column.CharPositionInLine = (columnName != null ? columnName.Stop : null).CharPositionInLine;
            }
            // AS and the expression are mandatory; only what follows them is optional.
            Match(input,AS,Follow._AS_in_computed_column_definition3224); if (state.failed) return ;
            PushFollow(Follow._computed_column_expression_in_computed_column_definition3226);
            computed_column_expression();
            PopFollow();
            if (state.failed) return ;

            // Each optional part uses the same pattern: the alternative defaults to 2, meaning
            // absent, and is switched to 1 when the single lookahead token starts that part.
            int altPersisted = 2;
            if (input.LA(1) == T__286)
            {
                altPersisted = 1;
            }
            if (altPersisted == 1)
            {
                Match(input,T__286,Follow._286_in_computed_column_definition3233); if (state.failed) return ;

                // NOT NULL is only looked for after T__286. A NOT with no T__286 before it is not
                // consumed here, and since NOT is not a case of the constraint switch, no
                // constraint is parsed either.
                int altNotNull = 2;
                if (input.LA(1) == NOT)
                {
                    altNotNull = 1;
                }
                if (altNotNull == 1)
                {
                    Match(input,NOT,Follow._NOT_in_computed_column_definition3237); if (state.failed) return ;
                    Match(input,NULL,Follow._NULL_in_computed_column_definition3239); if (state.failed) return ;
                }
            }

            // The default of 4 has no case in the switch below, so when the next token starts no
            // constraint the rule finishes here. A leading CONSTRAINT always routes to the key
            // alternative.
            int altConstraint = 4;
            switch (input.LA(1))
            {
                case CONSTRAINT:
                case PRIMARY:
                case UNIQUE:
                    altConstraint = 1;
                    break;
                case FOREIGN:
                case REFERENCES:
                    altConstraint = 2;
                    break;
                case CHECK:
                    altConstraint = 3;
                    break;
            }
            switch (altConstraint)
            {
                case 1 :
                    {
                        // An optional CONSTRAINT name precedes the key keyword.
                        int altConstraintName = 2;
                        if (input.LA(1) == CONSTRAINT)
                        {
                            altConstraintName = 1;
                        }
                        if (altConstraintName == 1)
                        {
                            Match(input,CONSTRAINT,Follow._CONSTRAINT_in_computed_column_definition3259); if (state.failed) return ;
                            PushFollow(Follow._constraint_name_in_computed_column_definition3261);
                            constraint_name();
                            PopFollow();
                            if (state.failed) return ;
                        }

                        // After the optional name, the next token must be PRIMARY or UNIQUE. For
                        // example, CONSTRAINT followed by a name and then FOREIGN reaches the else
                        // branch, so a named constraint is only accepted here as a key.
                        int altKeyKind = 2;
                        int keyToken = input.LA(1);
                        if (keyToken == PRIMARY)
                        {
                            altKeyKind = 1;
                        }
                        else if (keyToken == UNIQUE)
                        {
                            altKeyKind = 2;
                        }
                        else
                        {
                            // When backtracking, the failure is signalled through state.failed.
                            // Otherwise a NoViableAltException is thrown, which the catch at the
                            // bottom of this method handles.
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae = new NoViableAltException("", Hyphen, 0, input);
                            throw nvae;
                        }
                        switch (altKeyKind)
                        {
                            case 1 :
                                // PRIMARY must be followed by KEY, while UNIQUE stands alone.
                                Match(input,PRIMARY,Follow._PRIMARY_in_computed_column_definition3274); if (state.failed) return ;
                                Match(input,KEY,Follow._KEY_in_computed_column_definition3276); if (state.failed) return ;
                                break;
                            case 2 :
                                Match(input,UNIQUE,Follow._UNIQUE_in_computed_column_definition3280); if (state.failed) return ;
                                break;
                        }

                        // An optional CLUSTERED or NONCLUSTERED keyword may follow the key kind.
                        int altClustered = 2;
                        int clusteredToken = input.LA(1);
                        if (clusteredToken == CLUSTERED || clusteredToken == NONCLUSTERED)
                        {
                            altClustered = 1;
                        }
                        if (altClustered == 1)
                        {
                            if ( input.LA(1) == CLUSTERED || input.LA(1) == NONCLUSTERED )
                            {
                                // Either keyword is taken as a set match: the token is consumed
                                // directly, and the error-recovery and failed flags are cleared as
                                // a successful match would clear them.
                                input.Consume();
                                state.errorRecovery = false;state.failed = false;
                            }
                            else
                            {
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                MismatchedSetException mse = new MismatchedSetException(null,input);
                                throw mse;
                            }
                        }

                        // WITH alone cannot choose the form, so the second token decides:
                        // FILLFACTOR selects alternative 1 and Left_Paren selects 2. Any other
                        // second token leaves 3, and the WITH is left unconsumed.
                        int altWith = 3;
                        if (input.LA(1) == WITH)
                        {
                            int withNext = input.LA(2);
                            if (withNext == FILLFACTOR)
                            {
                                altWith = 1;
                            }
                            else if (withNext == Left_Paren)
                            {
                                altWith = 2;
                            }
                        }
                        switch (altWith)
                        {
                            case 1 :
                                // Form WITH FILLFACTOR = value, with the value parsed by
                                // fillfactor.
                                Match(input,WITH,Follow._WITH_in_computed_column_definition3332); if (state.failed) return ;
                                Match(input,FILLFACTOR,Follow._FILLFACTOR_in_computed_column_definition3334); if (state.failed) return ;
                                Match(input,Equals_Operator,Follow._Equals_Operator_in_computed_column_definition3337); if (state.failed) return ;
                                PushFollow(Follow._fillfactor_in_computed_column_definition3339);
                                fillfactor();
                                PopFollow();
                                if (state.failed) return ;
                                break;
                            case 2 :
                                // Form WITH ( option, option, ... ): at least one index_option,
                                // more while a Comma follows, then a mandatory Right_Paren.
                                Match(input,WITH,Follow._WITH_in_computed_column_definition3356); if (state.failed) return ;
                                Match(input,Left_Paren,Follow._Left_Paren_in_computed_column_definition3358); if (state.failed) return ;
                                PushFollow(Follow._index_option_in_computed_column_definition3360);
                                index_option();
                                PopFollow();
                                if (state.failed) return ;
                                while (input.LA(1) == Comma)
                                {
                                    Match(input,Comma,Follow._Comma_in_computed_column_definition3364); if (state.failed) return ;
                                    PushFollow(Follow._index_option_in_computed_column_definition3366);
                                    index_option();
                                    PopFollow();
                                    if (state.failed) return ;
                                }
                                Match(input,Right_Paren,Follow._Right_Paren_in_computed_column_definition3370); if (state.failed) return ;
                                break;
                        }
                    }
                    break;
                case 2 :
                    {
                        // FOREIGN KEY is optional, since this alternative is also entered directly
                        // on REFERENCES; the REFERENCES token itself is always required.
                        int altForeignKey = 2;
                        if (input.LA(1) == FOREIGN)
                        {
                            altForeignKey = 1;
                        }
                        if (altForeignKey == 1)
                        {
                            Match(input,FOREIGN,Follow._FOREIGN_in_computed_column_definition3395); if (state.failed) return ;
                            Match(input,KEY,Follow._KEY_in_computed_column_definition3397); if (state.failed) return ;
                        }

                        Match(input,REFERENCES,Follow._REFERENCES_in_computed_column_definition3413); if (state.failed) return ;
                        PushFollow(Follow._referenced_table_name_in_computed_column_definition3417);
                        // The referenced name may span several tokens. Its full text from Start to
                        // Stop is used as the table name below.
                        referencedTable = referenced_table_name();
                        PopFollow();
                        if (state.failed) return ;

                        // At most one referenced column is accepted, inside parentheses.
                        int altRefColumn = 2;
                        if (input.LA(1) == Left_Paren)
                        {
                            altRefColumn = 1;
                        }
                        if (altRefColumn == 1)
                        {
                            Match(input,Left_Paren,Follow._Left_Paren_in_computed_column_definition3421); if (state.failed) return ;
                            PushFollow(Follow._ref_column_in_computed_column_definition3425);
                            refColumn = ref_column();
                            PopFollow();
                            if (state.failed) return ;
                            Match(input,Right_Paren,Follow._Right_Paren_in_computed_column_definition3427); if (state.failed) return ;
                        }

                        // Link records are built only outside backtracking, matching the column
                        // registration above.
                        if (state.backtracking == 0)
                        {
                            VETable table = new VETable();
                            VESqlServerLink tableLink = new VESqlServerLink();
                            // FullName is set from the raw source text of the name. The server,
                            // database and schema parts compared below are then read back from
                            // table.Name.
                            table.Name.FullName = (referencedTable != null ? input.ToString(referencedTable.Start, referencedTable.Stop) : null);
                            // The walk covers tokens from the first token of the name up to, but
                            // not including, its Stop token; that last token is reported by the
                            // table link instead. For a one-token name the loop body never runs.
                            int tokenIndex = referencedTable.Start.TokenIndex;
                            while (input.Get(tokenIndex) != referencedTable.Stop)
                            {
                                IToken token = input.Get(tokenIndex);
                                // Parts are tested in order: server, then database, then schema. A
                                // token whose text equals more than one part gets only the first
                                // matching link, and tokens matching no part, such as separators,
                                // produce nothing.
                                if (token.Text.Equals(table.Name.ServerName))
                                {
                                    VESqlServerLink serverLink = new VESqlServerLink();
                                    serverLink.Name = table.Name.ServerName;
                                    serverLink.SourceCodeExtractedId = SourceCodeId;
                                    // A server link id is the application's ParserId and the
                                    // server name joined by a bar, for example "P|S".
                                    serverLink.LinkID = MyApplication.Application.ParserId + "|" + table.Name.ServerName;
                                    serverLink.Source = (VEParserItemBase)MyApplication.Declarations[columnId];
                                    serverLink.StartIndex = token.StartIndex;
                                    serverLink.EndIndex = token.StopIndex;
                                    serverLink.LineNumber = token.Line;
                                    serverLink.CharPositionInLine = token.CharPositionInLine;
                                    // One list is kept per LinkID, created on first use and
                                    // appended afterwards. Repeated references to the same object
                                    // therefore collect in a single list.
                                    if (!MyApplication.GroupedIntermediateReferences.ContainsKey(serverLink.LinkID)) MyApplication.GroupedIntermediateReferences[serverLink.LinkID] = new List<VESqlServerLink>();
                                    MyApplication.GroupedIntermediateReferences[serverLink.LinkID].Add(serverLink);
                                }
                                else if (token.Text.Equals(table.Name.DatabaseName))
                                {
                                    VESqlServerLink databaseLink = new VESqlServerLink();
                                    databaseLink.Name = table.Name.DatabaseName;
                                    databaseLink.SourceCodeExtractedId = SourceCodeId;
                                    // A blank server part is replaced by the current server name.
                                    // For example, with ParserId "P", no server in the text,
                                    // current server "S" and database "Sales", this gives
                                    // "P|S|Sales".
                                    databaseLink.LinkID = MyApplication.Application.ParserId + "|"
                                        + (string.IsNullOrEmpty(table.Name.ServerName) ? MyApplication.Server.Name : table.Name.ServerName) + "|"
                                        + table.Name.DatabaseName;
                                    databaseLink.Source = (VEParserItemBase)MyApplication.Declarations[columnId];
                                    databaseLink.StartIndex = token.StartIndex;
                                    databaseLink.EndIndex = token.StopIndex;
                                    databaseLink.LineNumber = token.Line;
                                    databaseLink.CharPositionInLine = token.CharPositionInLine;
                                    if (!MyApplication.GroupedIntermediateReferences.ContainsKey(databaseLink.LinkID)) MyApplication.GroupedIntermediateReferences[databaseLink.LinkID] = new List<VESqlServerLink>();
                                    MyApplication.GroupedIntermediateReferences[databaseLink.LinkID].Add(databaseLink);
                                }
                                else if (token.Text.Equals(table.Name.SchemaName))
                                {
                                    VESqlServerLink schemaLink = new VESqlServerLink();
                                    schemaLink.Name = table.Name.SchemaName;
                                    schemaLink.SourceCodeExtractedId = SourceCodeId;
                                    // Blank server and database parts both fall back to the
                                    // current ones. Continuing the example with schema "dbo", this
                                    // gives "P|S|Sales|dbo".
                                    schemaLink.LinkID = MyApplication.Application.ParserId + "|"
                                        + (string.IsNullOrEmpty(table.Name.ServerName) ? MyApplication.Server.Name : table.Name.ServerName) + "|"
                                        + (string.IsNullOrEmpty(table.Name.DatabaseName) ? MyApplication.Database.Name : table.Name.DatabaseName) + "|"
                                        + table.Name.SchemaName;
                                    schemaLink.Source = (VEParserItemBase)MyApplication.Declarations[columnId];
                                    schemaLink.StartIndex = token.StartIndex;
                                    schemaLink.EndIndex = token.StopIndex;
                                    schemaLink.LineNumber = token.Line;
                                    schemaLink.CharPositionInLine = token.CharPositionInLine;
                                    if (!MyApplication.GroupedIntermediateReferences.ContainsKey(schemaLink.LinkID)) MyApplication.GroupedIntermediateReferences[schemaLink.LinkID] = new List<VESqlServerLink>();
                                    MyApplication.GroupedIntermediateReferences[schemaLink.LinkID].Add(schemaLink);
                                }
                                tokenIndex++;
                            }
                            // Blank name parts are filled with the current server, database and
                            // schema names before the table link is built.
                            table.Name.SetDefaultValuesForBlanks(MyApplication.Server.Name, MyApplication.Database.Name, MyApplication.Schema.Name);
                            tableLink.Name = table.Name.ObjectName;
                            tableLink.SourceCodeExtractedId = SourceCodeId;
                            // Every dot in FullName becomes a bar. For example, if FullName reads
                            // "Sales.dbo.Orders" at this point and ParserId is "P", the id is
                            // "P|Sales|dbo|Orders".
                            tableLink.LinkID = MyApplication.Application.ParserId + "|" + table.Name.FullName.Replace(".", "|");
                            // The table and column links take their source from columnId, as
                            // the server, database and schema links do.
                            tableLink.Source = (VEParserItemBase)MyApplication.Declarations[columnId];
                            // Table link positions come from the last token of the referenced
                            // name, the one the token walk above skipped.
                            tableLink.StartIndex = (referencedTable != null ? referencedTable.Stop : null).StartIndex;
                            tableLink.EndIndex = (referencedTable != null ? referencedTable.Stop : null).StopIndex;
                            tableLink.LineNumber = (referencedTable != null ? referencedTable.Stop : null).Line;
                            tableLink.CharPositionInLine = (referencedTable != null ? referencedTable.Stop : null).CharPositionInLine;
                            if (!MyApplication.GroupedIntermediateReferences.ContainsKey(tableLink.LinkID)) MyApplication.GroupedIntermediateReferences[tableLink.LinkID] = new List<VESqlServerLink>();
                            MyApplication.GroupedIntermediateReferences[tableLink.LinkID].Add(tableLink);
                            // A field link is made only when a parenthesized column was parsed and
                            // its text is non-empty. With no column, refColumn is null, the
                            // expression yields null, and the block is skipped.
                            if (!string.IsNullOrEmpty(refColumn != null ? input.ToString(refColumn.Start, refColumn.Stop) : null))
                            {
                                VESqlServerLink fieldLink = new VESqlServerLink();
                                fieldLink.Name = (refColumn != null ? input.ToString(refColumn.Start, refColumn.Stop) : null);
                                fieldLink.SourceCodeExtractedId = SourceCodeId;
                                // The field id extends the table id with the column name, for
                                // example "P|Sales|dbo|Orders|Id". IsField marks it as a column
                                // reference rather than an object reference.
                                fieldLink.LinkID = tableLink.LinkID + "|" + fieldLink.Name;
                                fieldLink.Source = (VEParserItemBase)MyApplication.Declarations[columnId];
                                fieldLink.IsField = true;
                                fieldLink.StartIndex = (refColumn != null ? refColumn.Stop : null).StartIndex;
                                fieldLink.EndIndex = (refColumn != null ? refColumn.Stop : null).StopIndex;
                                fieldLink.LineNumber = (refColumn != null ? refColumn.Stop : null).Line;
                                fieldLink.CharPositionInLine = (refColumn != null ? refColumn.Stop : null).CharPositionInLine;
                                if (!MyApplication.GroupedIntermediateReferences.ContainsKey(fieldLink.LinkID)) MyApplication.GroupedIntermediateReferences[fieldLink.LinkID] = new List<VESqlServerLink>();
                                MyApplication.GroupedIntermediateReferences[fieldLink.LinkID].Add(fieldLink);
                            }
                        }

                        // ON DELETE needs two tokens of lookahead, because an ON alone may instead
                        // begin the ON UPDATE clause handled after this one.
                        int altOnDelete = 2;
                        if (input.LA(1) == ON)
                        {
                            if (input.LA(2) == DELETE)
                            {
                                altOnDelete = 1;
                            }
                        }
                        if (altOnDelete == 1)
                        {
                            Match(input,ON,Follow._ON_in_computed_column_definition3479); if (state.failed) return ;
                            Match(input,DELETE,Follow._DELETE_in_computed_column_definition3481); if (state.failed) return ;

                            // Only NO ACTION or CASCADE is accepted after ON DELETE. Any other
                            // token fails, or throws when not backtracking.
                            int altDeleteAction = 2;
                            int deleteActionToken = input.LA(1);
                            if (deleteActionToken == NO)
                            {
                                altDeleteAction = 1;
                            }
                            else if (deleteActionToken == CASCADE)
                            {
                                altDeleteAction = 2;
                            }
                            else
                            {
                                if (state.backtracking > 0) {state.failed = true; return ;}
                                NoViableAltException nvae = new NoViableAltException("", INDEX, 0, input);
                                throw nvae;
                            }
                            switch (altDeleteAction)
                            {
                                case 1 :
                                    Match(input,NO,Follow._NO_in_computed_column_definition3485); if (state.failed) return ;
                                    Match(input,ACTION,Follow._ACTION_in_computed_column_definition3487); if (state.failed) return ;
                                    break;
                                case 2 :
                                    Match(input,CASCADE,Follow._CASCADE_in_computed_column_definition3491); if (state.failed) return ;
                                    break;
                            }
                        }

                        // Here a lone ON is enough to choose the branch. After an ON DELETE clause
                        // has been consumed, a further ON must be followed by UPDATE NO ACTION,
                        // the only update action accepted.
                        int altOnUpdate = 2;
                        if (input.LA(1) == ON)
                        {
                            altOnUpdate = 1;
                        }
                        if (altOnUpdate == 1)
                        {
                            Match(input,ON,Follow._ON_in_computed_column_definition3511); if (state.failed) return ;
                            Match(input,UPDATE,Follow._UPDATE_in_computed_column_definition3513); if (state.failed) return ;
                            Match(input,NO,Follow._NO_in_computed_column_definition3517); if (state.failed) return ;
                            Match(input,ACTION,Follow._ACTION_in_computed_column_definition3519); if (state.failed) return ;
                        }

                        // NOT on this branch must be followed by FOR REPLICATION.
                        int altNotForReplication = 2;
                        if (input.LA(1) == NOT)
                        {
                            altNotForReplication = 1;
                        }
                        if (altNotForReplication == 1)
                        {
                            Match(input,NOT,Follow._NOT_in_computed_column_definition3539); if (state.failed) return ;
                            Match(input,FOR,Follow._FOR_in_computed_column_definition3541); if (state.failed) return ;
                            Match(input,REPLICATION,Follow._REPLICATION_in_computed_column_definition3543); if (state.failed) return ;
                        }
                    }
                    break;
                case 3 :
                    {
                        // For CHECK, the optional NOT FOR REPLICATION comes before the
                        // parenthesized condition.
                        Match(input,CHECK,Follow._CHECK_in_computed_column_definition3557); if (state.failed) return ;

                        int altCheckNotForReplication = 2;
                        if (input.LA(1) == NOT)
                        {
                            altCheckNotForReplication = 1;
                        }
                        if (altCheckNotForReplication == 1)
                        {
                            Match(input,NOT,Follow._NOT_in_computed_column_definition3561); if (state.failed) return ;
                            Match(input,FOR,Follow._FOR_in_computed_column_definition3563); if (state.failed) return ;
                            Match(input,REPLICATION,Follow._REPLICATION_in_computed_column_definition3565); if (state.failed) return ;
                        }

                        Match(input,Left_Paren,Follow._Left_Paren_in_computed_column_definition3570); if (state.failed) return ;
                        PushFollow(Follow._logical_expression_in_computed_column_definition3572);
                        logical_expression();
                        PopFollow();
                        if (state.failed) return ;

                        // An optional BETWEEN expression AND expression may follow the logical
                        // expression, still inside the parentheses.
                        int altBetween = 2;
                        if (input.LA(1) == BETWEEN)
                        {
                            altBetween = 1;
                        }
                        if (altBetween == 1)
                        {
                            Match(input,BETWEEN,Follow._BETWEEN_in_computed_column_definition3575); if (state.failed) return ;
                            PushFollow(Follow._expression_in_computed_column_definition3577);
                            expression();
                            PopFollow();
                            if (state.failed) return ;
                            Match(input,AND,Follow._AND_in_computed_column_definition3579); if (state.failed) return ;
                            PushFollow(Follow._expression_in_computed_column_definition3581);
                            expression();
                            PopFollow();
                            if (state.failed) return ;
                        }

                        Match(input,Right_Paren,Follow._Right_Paren_in_computed_column_definition3585); if (state.failed) return ;

                        // The ON storage clause is parsed only on the CHECK branch.
                        int altOn = 2;
                        if (input.LA(1) == ON)
                        {
                            altOn = 1;
                        }
                        if (altOn == 1)
                        {
                            Match(input,ON,Follow._ON_in_computed_column_definition3599); if (state.failed) return ;

                            // The storage form is chosen with up to three tokens of lookahead. A
                            // Left_Paren after the name selects the partition scheme form (1), and
                            // a Comma or Right_Paren selects the filegroup form (2). T__283
                            // selects form 3 directly, and any other first token fails.
                            int altStorage = 3;
                            int nextToken;
                            switch (input.LA(1))
                            {
                                case 44:
                                    // For token 44 the name occupies two tokens, so the deciding
                                    // token is the third. For 205 and 137 it is the second.
                                    if (input.LA(2) == Regular_Identifier)
                                    {
                                        nextToken = input.LA(3);
                                        if (nextToken == Left_Paren)
                                        {
                                            altStorage = 1;
                                        }
                                        else if (nextToken == Comma || nextToken == Right_Paren)
                                        {
                                            altStorage = 2;
                                        }
                                        else
                                        {
                                            if (state.backtracking > 0) {state.failed = true; return ;}
                                            NoViableAltException nvae = new NoViableAltException("", J, 2, input);
                                            throw nvae;
                                        }
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae = new NoViableAltException("", J, 1, input);
                                        throw nvae;
                                    }
                                    break;
                                case 205:
                                    nextToken = input.LA(2);
                                    if (nextToken == Left_Paren)
                                    {
                                        altStorage = 1;
                                    }
                                    else if (nextToken == Comma || nextToken == Right_Paren)
                                    {
                                        altStorage = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae = new NoViableAltException("", J, 2, input);
                                        throw nvae;
                                    }
                                    break;
                                case 137:
                                    nextToken = input.LA(2);
                                    if (nextToken == Left_Paren)
                                    {
                                        altStorage = 1;
                                    }
                                    else if (nextToken == Comma || nextToken == Right_Paren)
                                    {
                                        altStorage = 2;
                                    }
                                    else
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae = new NoViableAltException("", J, 3, input);
                                        throw nvae;
                                    }
                                    break;
                                case T__283:
                                    altStorage = 3;
                                    break;
                                default:
                                    {
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        NoViableAltException nvae = new NoViableAltException("", J, 0, input);
                                        throw nvae;
                                    }
                            }
                            switch (altStorage)
                            {
                                case 1 :
                                    // Form: partition_scheme_name followed by a
                                    // partition_column_name in parentheses.
                                    PushFollow(Follow._partition_scheme_name_in_computed_column_definition3609);
                                    partition_scheme_name();
                                    PopFollow();
                                    if (state.failed) return ;
                                    Match(input,Left_Paren,Follow._Left_Paren_in_computed_column_definition3611); if (state.failed) return ;
                                    PushFollow(Follow._partition_column_name_in_computed_column_definition3613);
                                    partition_column_name();
                                    PopFollow();
                                    if (state.failed) return ;
                                    Match(input,Right_Paren,Follow._Right_Paren_in_computed_column_definition3615); if (state.failed) return ;
                                    break;
                                case 2 :
                                    PushFollow(Follow._filegroup_in_computed_column_definition3635);
                                    filegroup();
                                    PopFollow();
                                    if (state.failed) return ;
                                    break;
                                case 3 :
                                    Match(input,T__283,Follow._283_in_computed_column_definition3645); if (state.failed) return ;
                                    break;
                            }
                        }
                    }
                    break;
            }
        }
        catch (RecognitionException e)
        {
            // The error is reported, and Recover consumes tokens to resynchronize. The exception
            // is not rethrown, so the rule ends early, and any column declaration already
            // registered stays in place.
            ReportError(e);
            Recover(input,e);
        }
        finally
        {
            // Runs on every exit path, including the early returns after state.failed and the
            // caught errors.
            LeaveRule("computed_column_definition", DATETIMEOFFSET);
        }
    }
}
}
