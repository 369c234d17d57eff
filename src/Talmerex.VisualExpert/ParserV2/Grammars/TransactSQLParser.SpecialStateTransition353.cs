namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// Defines the <see cref="TransactSQLParser" />.
    /// </summary>
    public partial class TransactSQLParser : BaseParser
    {
        /// <summary>
        /// The SpecialStateTransition353.
        /// </summary>
        /// <param name="dfa">The dfa<see cref="Antlr.Runtime.DFA"/>.</param>
        /// <param name="s">The s<see cref="int"/>.</param>
        /// <param name="_input">The _input<see cref="Antlr.Runtime.IIntStream"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        private int SpecialStateTransition353(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input)
        {
            Antlr.Runtime.ITokenStream input = (Antlr.Runtime.ITokenStream)_input;
            int _s = s;
            switch (s)
            {
                case 0:
                    int LA353_83 = input.LA(1);

                    int index353_83 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_83 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_83 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_83 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_83 == ASCIIStringLiteral || LA353_83 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_83 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_83 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_83 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_83 == 6 || LA353_83 == 24 || LA353_83 == 36 || LA353_83 == 44 || LA353_83 == 51 || LA353_83 == 54 || (LA353_83 >= DECLARE && LA353_83 <= DELETE) || LA353_83 == 65 || LA353_83 == 70 || (LA353_83 >= EXEC && LA353_83 <= EXECUTE) || LA353_83 == FETCH || (LA353_83 >= F_CONNECTIONS && LA353_83 <= F_VERSION) || LA353_83 == 126 || LA353_83 == 133 || (LA353_83 >= IDENTITY && LA353_83 <= IF) || LA353_83 == 143 || LA353_83 == 148 || LA353_83 == 156 || LA353_83 == 161 || LA353_83 == 167 || LA353_83 == 180 || LA353_83 == 188 || LA353_83 == 202 || LA353_83 == 208 || LA353_83 == 214 || LA353_83 == 216 || LA353_83 == 222 || LA353_83 == 226 || LA353_83 == 228 || LA353_83 == 231 || LA353_83 == 233 || (LA353_83 >= SELECT && LA353_83 <= SEMICOLON) || LA353_83 == 239 || LA353_83 == 262 || (LA353_83 >= UPDATE && LA353_83 <= UPDATETEXT) || LA353_83 == 271 || LA353_83 == 280 || LA353_83 == 284 || LA353_83 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_83 == 15 || LA353_83 == 18 || LA353_83 == 20 || LA353_83 == 34 || LA353_83 == 38 || LA353_83 == 43 || LA353_83 == 46 || LA353_83 == 68 || (LA353_83 >= EXPAND && LA353_83 <= EXPLICIT) || (LA353_83 >= FAST && LA353_83 <= FASTFIRSTROW) || LA353_83 == 85 || LA353_83 == 125 || LA353_83 == 130 || LA353_83 == 146 || (LA353_83 >= KEEP && LA353_83 <= KEEPFIXED) || LA353_83 == LOOP || (LA353_83 >= MATCHED && LA353_83 <= MAXDOP) || LA353_83 == 172 || LA353_83 == 174 || LA353_83 == 194 || LA353_83 == 196 || LA353_83 == 209 || LA353_83 == 213 || LA353_83 == 215 || (LA353_83 >= REFERENCES && LA353_83 <= REPEATABLEREAD) || LA353_83 == 225 || LA353_83 == 227 || LA353_83 == 229 || LA353_83 == 237 || LA353_83 == 244 || (LA353_83 >= TABLOCK && LA353_83 <= TARGET) || LA353_83 == 255 || LA353_83 == 270 || LA353_83 == 272 || (LA353_83 >= VIEW && LA353_83 <= VIEWS) || (LA353_83 >= XLOCK && LA353_83 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if (LA353_83 == QuotedIdentifier)
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_83);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 1:
                    int LA353_92 = input.LA(1);

                    int index353_92 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_92 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_92 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_92 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_92 == ASCIIStringLiteral || LA353_92 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_92 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_92 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_92 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_92 == 6 || LA353_92 == 24 || LA353_92 == 36 || LA353_92 == 44 || LA353_92 == 51 || LA353_92 == 54 || (LA353_92 >= DECLARE && LA353_92 <= DELETE) || LA353_92 == 65 || LA353_92 == 70 || (LA353_92 >= EXEC && LA353_92 <= EXECUTE) || LA353_92 == FETCH || (LA353_92 >= F_CONNECTIONS && LA353_92 <= F_VERSION) || LA353_92 == 126 || LA353_92 == 133 || (LA353_92 >= IDENTITY && LA353_92 <= IF) || LA353_92 == 143 || LA353_92 == 148 || LA353_92 == 156 || LA353_92 == 161 || LA353_92 == 167 || LA353_92 == 180 || LA353_92 == 188 || LA353_92 == 202 || LA353_92 == 208 || LA353_92 == 214 || LA353_92 == 216 || LA353_92 == 222 || LA353_92 == 226 || LA353_92 == 228 || LA353_92 == 231 || LA353_92 == 233 || (LA353_92 >= SELECT && LA353_92 <= SEMICOLON) || LA353_92 == 239 || LA353_92 == 262 || (LA353_92 >= UPDATE && LA353_92 <= UPDATETEXT) || LA353_92 == 271 || LA353_92 == 280 || LA353_92 == 284 || LA353_92 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_92 == 15 || LA353_92 == 18 || LA353_92 == 20 || LA353_92 == 34 || LA353_92 == 38 || LA353_92 == 43 || LA353_92 == 46 || LA353_92 == 68 || (LA353_92 >= EXPAND && LA353_92 <= EXPLICIT) || (LA353_92 >= FAST && LA353_92 <= FASTFIRSTROW) || LA353_92 == 85 || LA353_92 == 125 || LA353_92 == 130 || LA353_92 == 146 || (LA353_92 >= KEEP && LA353_92 <= KEEPFIXED) || LA353_92 == LOOP || (LA353_92 >= MATCHED && LA353_92 <= MAXDOP) || LA353_92 == 172 || LA353_92 == 174 || LA353_92 == 194 || LA353_92 == 196 || LA353_92 == 209 || LA353_92 == 213 || LA353_92 == 215 || (LA353_92 >= REFERENCES && LA353_92 <= REPEATABLEREAD) || LA353_92 == 225 || LA353_92 == 227 || LA353_92 == 229 || LA353_92 == 237 || LA353_92 == 244 || (LA353_92 >= TABLOCK && LA353_92 <= TARGET) || LA353_92 == 255 || LA353_92 == 270 || LA353_92 == 272 || (LA353_92 >= VIEW && LA353_92 <= VIEWS) || (LA353_92 >= XLOCK && LA353_92 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if (LA353_92 == QuotedIdentifier)
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_92);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 2:
                    int LA353_96 = input.LA(1);

                    int index353_96 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_96 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_96 == 6 || LA353_96 == 12 || LA353_96 == 15 || LA353_96 == 18 || LA353_96 == 20 || LA353_96 == 24 || (LA353_96 >= COLON && LA353_96 <= COLUMNS) || LA353_96 == 36 || LA353_96 == 38 || (LA353_96 >= CONVERSATION && LA353_96 <= CREATE) || LA353_96 == 46 || LA353_96 == 51 || LA353_96 == 54 || (LA353_96 >= DECLARE && LA353_96 <= DELETE) || LA353_96 == 63 || LA353_96 == 65 || LA353_96 == 68 || LA353_96 == 70 || (LA353_96 >= EXEC && LA353_96 <= EXECUTE) || (LA353_96 >= EXPAND && LA353_96 <= EXPLICIT) || (LA353_96 >= FAST && LA353_96 <= FETCH) || LA353_96 == FORCE || (LA353_96 >= F_CONNECTIONS && LA353_96 <= F_VERSION) || (LA353_96 >= GO && LA353_96 <= GOTO) || LA353_96 == 130 || LA353_96 == 133 || (LA353_96 >= IDENTITY && LA353_96 <= IF) || LA353_96 == 143 || LA353_96 == 146 || LA353_96 == 148 || (LA353_96 >= KEEP && LA353_96 <= KEEPFIXED) || LA353_96 == LCURLY || (LA353_96 >= LOOP && LA353_96 <= LPAREN) || (LA353_96 >= MATCHED && LA353_96 <= MINUS) || LA353_96 == 172 || LA353_96 == 174 || (LA353_96 >= NULL && LA353_96 <= NonQuotedIdentifier) || LA353_96 == 188 || LA353_96 == 194 || LA353_96 == 196 || LA353_96 == 202 || LA353_96 == 206 || (LA353_96 >= RAISERROR && LA353_96 <= RAW) || (LA353_96 >= READPAST && LA353_96 <= REPEATABLEREAD) || LA353_96 == RETURN || (LA353_96 >= ROBUST && LA353_96 <= ROWLOCK) || LA353_96 == 231 || LA353_96 == 233 || (LA353_96 >= SELECT && LA353_96 <= SERIALIZABLE) || LA353_96 == 239 || LA353_96 == 244 || (LA353_96 >= TABLOCK && LA353_96 <= TARGET) || LA353_96 == 255 || LA353_96 == 262 || (LA353_96 >= UPDATE && LA353_96 <= USER) || LA353_96 == UnicodeStringLiteral || (LA353_96 >= VIEW && LA353_96 <= Variable) || (LA353_96 >= WHILE && LA353_96 <= WRITETEXT) || (LA353_96 >= XLOCK && LA353_96 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_96);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 3:
                    int LA353_97 = input.LA(1);

                    int index353_97 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_97 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_97 == 6 || LA353_97 == 12 || LA353_97 == 15 || LA353_97 == 18 || LA353_97 == 20 || LA353_97 == 24 || (LA353_97 >= COLON && LA353_97 <= COLUMNS) || LA353_97 == 36 || LA353_97 == 38 || (LA353_97 >= CONVERSATION && LA353_97 <= CREATE) || LA353_97 == 46 || LA353_97 == 51 || LA353_97 == 54 || (LA353_97 >= DECLARE && LA353_97 <= DELETE) || LA353_97 == 63 || LA353_97 == 65 || LA353_97 == 68 || LA353_97 == 70 || (LA353_97 >= EXEC && LA353_97 <= EXECUTE) || (LA353_97 >= EXPAND && LA353_97 <= EXPLICIT) || (LA353_97 >= FAST && LA353_97 <= FETCH) || LA353_97 == FORCE || (LA353_97 >= F_CONNECTIONS && LA353_97 <= F_VERSION) || (LA353_97 >= GO && LA353_97 <= GOTO) || LA353_97 == 130 || LA353_97 == 133 || (LA353_97 >= IDENTITY && LA353_97 <= IF) || LA353_97 == 143 || LA353_97 == 146 || LA353_97 == 148 || (LA353_97 >= KEEP && LA353_97 <= KEEPFIXED) || LA353_97 == LCURLY || (LA353_97 >= LOOP && LA353_97 <= LPAREN) || (LA353_97 >= MATCHED && LA353_97 <= MINUS) || LA353_97 == 172 || LA353_97 == 174 || (LA353_97 >= NULL && LA353_97 <= NonQuotedIdentifier) || LA353_97 == 188 || LA353_97 == 194 || LA353_97 == 196 || LA353_97 == 202 || LA353_97 == 206 || (LA353_97 >= RAISERROR && LA353_97 <= RAW) || (LA353_97 >= READPAST && LA353_97 <= REPEATABLEREAD) || LA353_97 == RETURN || (LA353_97 >= ROBUST && LA353_97 <= ROWLOCK) || LA353_97 == 231 || LA353_97 == 233 || (LA353_97 >= SELECT && LA353_97 <= SERIALIZABLE) || LA353_97 == 239 || LA353_97 == 244 || (LA353_97 >= TABLOCK && LA353_97 <= TARGET) || LA353_97 == 255 || LA353_97 == 262 || (LA353_97 >= UPDATE && LA353_97 <= USER) || LA353_97 == UnicodeStringLiteral || (LA353_97 >= VIEW && LA353_97 <= Variable) || (LA353_97 >= WHILE && LA353_97 <= WRITETEXT) || (LA353_97 >= XLOCK && LA353_97 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_97);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 4:
                    int LA353_98 = input.LA(1);

                    int index353_98 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_98 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_98 == WITH))
                    {
                        s = F_TIMETICKS;
                    }

                    else if ((LA353_98 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_98 == NonQuotedIdentifier))
                    {
                        s = F_TOTAL_READ;
                    }

                    else if ((LA353_98 == ASCIIStringLiteral || LA353_98 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_98 == MERGE))
                    {
                        s = F_TRANCOUNT;
                    }

                    else if ((LA353_98 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if (((LA353_98 >= 5 && LA353_98 <= 6) || LA353_98 == 24 || LA353_98 == 33 || (LA353_98 >= COMMA && LA353_98 <= COMMIT) || LA353_98 == 44 || LA353_98 == 51 || (LA353_98 >= DATABASE && LA353_98 <= DBCC) || (LA353_98 >= DECLARE && LA353_98 <= DELETE) || LA353_98 == 65 || LA353_98 == 70 || (LA353_98 >= EXEC && LA353_98 <= EXECUTE) || LA353_98 == FETCH || (LA353_98 >= F_CONNECTIONS && LA353_98 <= F_VERSION) || LA353_98 == 126 || LA353_98 == 133 || (LA353_98 >= IDENTITY && LA353_98 <= IF) || LA353_98 == 143 || LA353_98 == 148 || LA353_98 == 156 || LA353_98 == 161 || LA353_98 == 167 || LA353_98 == 180 || LA353_98 == 182 || (LA353_98 >= ON && LA353_98 <= OPEN) || LA353_98 == 202 || LA353_98 == 208 || LA353_98 == 214 || LA353_98 == 216 || LA353_98 == 222 || LA353_98 == 226 || LA353_98 == 228 || LA353_98 == 231 || LA353_98 == 233 || (LA353_98 >= SELECT && LA353_98 <= SEMICOLON) || LA353_98 == SET || (LA353_98 >= TRAN && LA353_98 <= TRUNCATE) || LA353_98 == TRY || (LA353_98 >= UPDATE && LA353_98 <= UPDATETEXT) || LA353_98 == 271 || LA353_98 == 280 || LA353_98 == 284 || LA353_98 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_98 == VIEW))
                    {
                        s = G;
                    }

                    else if ((LA353_98 == QuotedIdentifier))
                    {
                        s = GO;
                    }

                    else if ((LA353_98 == REFERENCES))
                    {
                        s = GOTO;
                    }

                    else if ((LA353_98 == 15 || LA353_98 == 18 || LA353_98 == 20 || LA353_98 == 34 || LA353_98 == 38 || LA353_98 == 43 || LA353_98 == 46 || LA353_98 == 68 || (LA353_98 >= EXPAND && LA353_98 <= EXPLICIT) || (LA353_98 >= FAST && LA353_98 <= FASTFIRSTROW) || LA353_98 == 85 || LA353_98 == 125 || LA353_98 == 130 || LA353_98 == 146 || (LA353_98 >= KEEP && LA353_98 <= KEEPFIXED) || LA353_98 == LOOP || (LA353_98 >= MATCHED && LA353_98 <= MAXDOP) || LA353_98 == 172 || LA353_98 == 174 || LA353_98 == 194 || LA353_98 == 196 || LA353_98 == 209 || LA353_98 == 213 || LA353_98 == 215 || (LA353_98 >= REMOTE && LA353_98 <= REPEATABLEREAD) || LA353_98 == 225 || LA353_98 == 227 || LA353_98 == 229 || LA353_98 == 237 || LA353_98 == 244 || (LA353_98 >= TABLOCK && LA353_98 <= TARGET) || LA353_98 == 255 || LA353_98 == 270 || LA353_98 == 272 || LA353_98 == 279 || (LA353_98 >= XLOCK && LA353_98 <= XMLDATA)))
                    {
                        s = GREATERTHAN;
                    }

                    input.Seek(index353_98);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 5:
                    int LA353_101 = input.LA(1);

                    int index353_101 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_101 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_101 == 6 || LA353_101 == 12 || LA353_101 == 15 || LA353_101 == 18 || LA353_101 == 20 || LA353_101 == 24 || (LA353_101 >= COLON && LA353_101 <= COLUMNS) || LA353_101 == 36 || LA353_101 == 38 || (LA353_101 >= CONVERSATION && LA353_101 <= CREATE) || LA353_101 == 46 || LA353_101 == 51 || LA353_101 == 54 || (LA353_101 >= DECLARE && LA353_101 <= DELETE) || LA353_101 == 63 || LA353_101 == 65 || LA353_101 == 68 || LA353_101 == 70 || (LA353_101 >= EXEC && LA353_101 <= EXECUTE) || (LA353_101 >= EXPAND && LA353_101 <= EXPLICIT) || (LA353_101 >= FAST && LA353_101 <= FETCH) || LA353_101 == FORCE || (LA353_101 >= F_CONNECTIONS && LA353_101 <= F_VERSION) || (LA353_101 >= GO && LA353_101 <= GOTO) || LA353_101 == 130 || LA353_101 == 133 || (LA353_101 >= IDENTITY && LA353_101 <= IF) || LA353_101 == INSERT || (LA353_101 >= INTO && LA353_101 <= IO) || LA353_101 == Integer || (LA353_101 >= KEEP && LA353_101 <= KEEPFIXED) || LA353_101 == LCURLY || (LA353_101 >= LOOP && LA353_101 <= LPAREN) || (LA353_101 >= MATCHED && LA353_101 <= MINUS) || LA353_101 == 172 || LA353_101 == 174 || (LA353_101 >= NULL && LA353_101 <= NonQuotedIdentifier) || LA353_101 == 188 || LA353_101 == 194 || LA353_101 == 196 || LA353_101 == 202 || LA353_101 == 206 || (LA353_101 >= RAISERROR && LA353_101 <= RAW) || (LA353_101 >= READPAST && LA353_101 <= REPEATABLEREAD) || LA353_101 == RETURN || (LA353_101 >= ROBUST && LA353_101 <= ROWLOCK) || LA353_101 == 231 || LA353_101 == 233 || (LA353_101 >= SELECT && LA353_101 <= SERIALIZABLE) || LA353_101 == 239 || LA353_101 == 244 || (LA353_101 >= TABLOCK && LA353_101 <= TARGET) || LA353_101 == 255 || LA353_101 == 258 || LA353_101 == 262 || (LA353_101 >= UPDATE && LA353_101 <= USER) || LA353_101 == UnicodeStringLiteral || (LA353_101 >= VIEW && LA353_101 <= Variable) || (LA353_101 >= WHILE && LA353_101 <= WRITETEXT) || (LA353_101 >= XLOCK && LA353_101 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_101);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 6:
                    int LA353_102 = input.LA(1);

                    int index353_102 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_102 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_102 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_102 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_102 == ASCIIStringLiteral || LA353_102 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_102 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_102 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_102 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_102 == 6 || LA353_102 == 24 || LA353_102 == 36 || LA353_102 == 44 || LA353_102 == 51 || LA353_102 == 54 || (LA353_102 >= DECLARE && LA353_102 <= DELETE) || LA353_102 == 65 || LA353_102 == 70 || (LA353_102 >= EXEC && LA353_102 <= EXECUTE) || LA353_102 == FETCH || (LA353_102 >= F_CONNECTIONS && LA353_102 <= F_VERSION) || LA353_102 == 126 || LA353_102 == 133 || (LA353_102 >= IDENTITY && LA353_102 <= IF) || LA353_102 == 143 || LA353_102 == 148 || LA353_102 == 156 || LA353_102 == 161 || LA353_102 == 167 || LA353_102 == 180 || LA353_102 == 188 || LA353_102 == 202 || LA353_102 == 208 || LA353_102 == 214 || LA353_102 == 216 || LA353_102 == 222 || LA353_102 == 226 || LA353_102 == 228 || LA353_102 == 231 || LA353_102 == 233 || (LA353_102 >= SELECT && LA353_102 <= SEMICOLON) || LA353_102 == 239 || LA353_102 == 262 || (LA353_102 >= UPDATE && LA353_102 <= UPDATETEXT) || LA353_102 == 271 || LA353_102 == 280 || LA353_102 == 284 || LA353_102 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_102 == 15 || LA353_102 == 18 || LA353_102 == 20 || LA353_102 == 34 || LA353_102 == 38 || LA353_102 == 43 || LA353_102 == 46 || LA353_102 == 68 || (LA353_102 >= EXPAND && LA353_102 <= EXPLICIT) || (LA353_102 >= FAST && LA353_102 <= FASTFIRSTROW) || LA353_102 == 85 || LA353_102 == 125 || LA353_102 == 130 || LA353_102 == 146 || (LA353_102 >= KEEP && LA353_102 <= KEEPFIXED) || LA353_102 == LOOP || (LA353_102 >= MATCHED && LA353_102 <= MAXDOP) || LA353_102 == 172 || LA353_102 == 174 || LA353_102 == 194 || LA353_102 == 196 || LA353_102 == 209 || LA353_102 == 213 || LA353_102 == 215 || (LA353_102 >= REFERENCES && LA353_102 <= REPEATABLEREAD) || LA353_102 == 225 || LA353_102 == 227 || LA353_102 == 229 || LA353_102 == 237 || LA353_102 == 244 || (LA353_102 >= TABLOCK && LA353_102 <= TARGET) || LA353_102 == 255 || LA353_102 == 270 || LA353_102 == 272 || (LA353_102 >= VIEW && LA353_102 <= VIEWS) || (LA353_102 >= XLOCK && LA353_102 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if (LA353_102 == QuotedIdentifier)
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_102);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 7:
                    int LA353_104 = input.LA(1);

                    int index353_104 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_104 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_104 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_104 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_104 == ASCIIStringLiteral || LA353_104 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_104 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_104 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_104 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_104 == 6 || LA353_104 == 24 || LA353_104 == 36 || LA353_104 == 44 || LA353_104 == 51 || LA353_104 == 54 || (LA353_104 >= DECLARE && LA353_104 <= DELETE) || LA353_104 == 65 || LA353_104 == 70 || (LA353_104 >= EXEC && LA353_104 <= EXECUTE) || LA353_104 == FETCH || (LA353_104 >= F_CONNECTIONS && LA353_104 <= F_VERSION) || LA353_104 == 126 || LA353_104 == 133 || (LA353_104 >= IDENTITY && LA353_104 <= IF) || LA353_104 == 143 || LA353_104 == 148 || LA353_104 == 156 || LA353_104 == 161 || LA353_104 == 167 || LA353_104 == 180 || LA353_104 == 188 || LA353_104 == 202 || LA353_104 == 208 || LA353_104 == 214 || LA353_104 == 216 || LA353_104 == 222 || LA353_104 == 226 || LA353_104 == 228 || LA353_104 == 231 || LA353_104 == 233 || (LA353_104 >= SELECT && LA353_104 <= SEMICOLON) || LA353_104 == 239 || LA353_104 == 262 || (LA353_104 >= UPDATE && LA353_104 <= UPDATETEXT) || LA353_104 == 271 || LA353_104 == 280 || LA353_104 == 284 || LA353_104 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_104 == 15 || LA353_104 == 18 || LA353_104 == 20 || LA353_104 == 34 || LA353_104 == 38 || LA353_104 == 43 || LA353_104 == 46 || LA353_104 == 68 || (LA353_104 >= EXPAND && LA353_104 <= EXPLICIT) || (LA353_104 >= FAST && LA353_104 <= FASTFIRSTROW) || LA353_104 == 85 || LA353_104 == 125 || LA353_104 == 130 || LA353_104 == 146 || (LA353_104 >= KEEP && LA353_104 <= KEEPFIXED) || LA353_104 == LOOP || (LA353_104 >= MATCHED && LA353_104 <= MAXDOP) || LA353_104 == 172 || LA353_104 == 174 || LA353_104 == 194 || LA353_104 == 196 || LA353_104 == 209 || LA353_104 == 213 || LA353_104 == 215 || (LA353_104 >= REFERENCES && LA353_104 <= REPEATABLEREAD) || LA353_104 == 225 || LA353_104 == 227 || LA353_104 == 229 || LA353_104 == 237 || LA353_104 == 244 || (LA353_104 >= TABLOCK && LA353_104 <= TARGET) || LA353_104 == 255 || LA353_104 == 270 || LA353_104 == 272 || (LA353_104 >= VIEW && LA353_104 <= VIEWS) || (LA353_104 >= XLOCK && LA353_104 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if (LA353_104 == QuotedIdentifier)
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_104);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 8:
                    int LA353_106 = input.LA(1);

                    int index353_106 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_106 == 6 || LA353_106 == 9 || LA353_106 == 12 || LA353_106 == 15 || LA353_106 == 18 || LA353_106 == 20 || LA353_106 == 24 || (LA353_106 >= COLON && LA353_106 <= COLUMNS) || LA353_106 == 36 || LA353_106 == 38 || (LA353_106 >= CONVERSATION && LA353_106 <= CREATE) || LA353_106 == 46 || LA353_106 == 51 || (LA353_106 >= DATABASE && LA353_106 <= DBCC) || (LA353_106 >= DECLARE && LA353_106 <= DELETE) || LA353_106 == 63 || LA353_106 == 65 || LA353_106 == 68 || LA353_106 == 70 || (LA353_106 >= EXEC && LA353_106 <= EXECUTE) || (LA353_106 >= EXPAND && LA353_106 <= EXPLICIT) || (LA353_106 >= FAST && LA353_106 <= FETCH) || LA353_106 == FORCE || (LA353_106 >= F_CONNECTIONS && LA353_106 <= F_VERSION) || (LA353_106 >= GO && LA353_106 <= GOTO) || LA353_106 == 130 || LA353_106 == 133 || (LA353_106 >= IDENTITY && LA353_106 <= IF) || LA353_106 == 143 || LA353_106 == 146 || LA353_106 == 148 || (LA353_106 >= KEEP && LA353_106 <= KEEPFIXED) || LA353_106 == LCURLY || (LA353_106 >= LOOP && LA353_106 <= LPAREN) || (LA353_106 >= MATCHED && LA353_106 <= MINUS) || LA353_106 == 172 || LA353_106 == 174 || (LA353_106 >= NULL && LA353_106 <= NonQuotedIdentifier) || LA353_106 == 188 || LA353_106 == 194 || LA353_106 == 196 || LA353_106 == 202 || LA353_106 == 206 || (LA353_106 >= RAISERROR && LA353_106 <= RAW) || (LA353_106 >= READPAST && LA353_106 <= REPEATABLEREAD) || LA353_106 == RETURN || (LA353_106 >= ROBUST && LA353_106 <= ROWLOCK) || LA353_106 == 231 || LA353_106 == 233 || (LA353_106 >= SELECT && LA353_106 <= SERIALIZABLE) || LA353_106 == 239 || LA353_106 == 244 || (LA353_106 >= TABLOCK && LA353_106 <= TARGET) || LA353_106 == 255 || LA353_106 == 262 || (LA353_106 >= UPDATE && LA353_106 <= USER) || LA353_106 == UnicodeStringLiteral || (LA353_106 >= VIEW && LA353_106 <= Variable) || (LA353_106 >= WHILE && LA353_106 <= WRITETEXT) || (LA353_106 >= XLOCK && LA353_106 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_106 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    input.Seek(index353_106);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 9:
                    int LA353_115 = input.LA(1);

                    int index353_115 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_115 == LPAREN) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = Integer;
                    }

                    else if ((LA353_115 == 15 || LA353_115 == 18 || LA353_115 == 20 || LA353_115 == 34 || LA353_115 == 38 || LA353_115 == 43 || LA353_115 == 46 || LA353_115 == 68 || (LA353_115 >= EXPAND && LA353_115 <= EXPLICIT) || (LA353_115 >= FAST && LA353_115 <= FASTFIRSTROW) || LA353_115 == 85 || LA353_115 == 125 || LA353_115 == 130 || LA353_115 == 146 || (LA353_115 >= KEEP && LA353_115 <= KEEPFIXED) || LA353_115 == LOOP || (LA353_115 >= MATCHED && LA353_115 <= MERGE) || LA353_115 == 172 || LA353_115 == 174 || LA353_115 == 181 || LA353_115 == 194 || LA353_115 == 196 || LA353_115 == 206 || LA353_115 == 209 || LA353_115 == 213 || LA353_115 == 215 || (LA353_115 >= REFERENCES && LA353_115 <= REPEATABLEREAD) || LA353_115 == 225 || LA353_115 == 227 || LA353_115 == 229 || LA353_115 == 237 || LA353_115 == 244 || (LA353_115 >= TABLOCK && LA353_115 <= TARGET) || LA353_115 == 255 || LA353_115 == 270 || LA353_115 == 272 || (LA353_115 >= VIEW && LA353_115 <= VIEWS) || (LA353_115 >= XLOCK && LA353_115 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_115);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 10:
                    int LA353_134 = input.LA(1);

                    int index353_134 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_134 == END))
                    {
                        s = 1;
                    }

                    else if ((LA353_134 == SEMICOLON))
                    {
                        s = 2;
                    }

                    else if ((LA353_134 == WITH))
                    {
                        s = 3;
                    }

                    else if ((LA353_134 == UPDATE))
                    {
                        s = 4;
                    }

                    else if ((LA353_134 == DELETE) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = 5;
                    }

                    else if ((LA353_134 == SELECT) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = 6;
                    }

                    else if ((LA353_134 == LPAREN) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = 7;
                    }

                    else if ((LA353_134 == INSERT) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = 8;
                    }

                    else if ((LA353_134 == BULK) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = 9;
                    }

                    else if ((LA353_134 == WRITETEXT) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = AS;
                    }

                    else if ((LA353_134 == READTEXT) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = ASC;
                    }

                    else if ((LA353_134 == UPDATETEXT) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = ASCIIStringLiteral;
                    }

                    else if ((LA353_134 == MERGE))
                    {
                        s = ASSIGNEQUAL;
                    }

                    else if ((LA353_134 == 15 || LA353_134 == 18 || LA353_134 == 20 || LA353_134 == 34 || LA353_134 == 36 || LA353_134 == 38 || LA353_134 == 43 || LA353_134 == 46 || LA353_134 == 54 || LA353_134 == 56 || LA353_134 == 68 || (LA353_134 >= EXEC && LA353_134 <= EXECUTE) || (LA353_134 >= EXPAND && LA353_134 <= EXPLICIT) || (LA353_134 >= FAST && LA353_134 <= FETCH) || LA353_134 == FORCE || (LA353_134 >= GO && LA353_134 <= GOTO) || LA353_134 == HASH || (LA353_134 >= IDENTITY && LA353_134 <= IF) || LA353_134 == IO || (LA353_134 >= KEEP && LA353_134 <= KEEPFIXED) || LA353_134 == LOOP || (LA353_134 >= MATCHED && LA353_134 <= MAXDOP) || LA353_134 == 172 || LA353_134 == 174 || LA353_134 == 181 || LA353_134 == 188 || LA353_134 == 194 || LA353_134 == 196 || LA353_134 == 202 || LA353_134 == 206 || (LA353_134 >= RAISERROR && LA353_134 <= RAW) || LA353_134 == READPAST || (LA353_134 >= READUNCOMMITTED && LA353_134 <= REPEATABLEREAD) || LA353_134 == RETURN || (LA353_134 >= ROBUST && LA353_134 <= ROWLOCK) || LA353_134 == 233 || LA353_134 == 237 || LA353_134 == 239 || LA353_134 == 244 || (LA353_134 >= TABLOCK && LA353_134 <= TARGET) || LA353_134 == 255 || LA353_134 == 262 || (LA353_134 >= UPDLOCK && LA353_134 <= USER) || (LA353_134 >= VIEW && LA353_134 <= VIEWS) || LA353_134 == WHILE || (LA353_134 >= XLOCK && LA353_134 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_134 == CREATE))
                    {
                        s = AUTO;
                    }

                    else if ((LA353_134 == DROP) && this.EvaluatePredicate(synpred318_TransactSQL_fragment))
                    {
                        s = B;
                    }

                    else if ((LA353_134 == 6) && this.EvaluatePredicate(synpred319_TransactSQL_fragment))
                    {
                        s = BAD;
                    }

                    input.Seek(index353_134);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 11:
                    int LA353_153 = input.LA(1);

                    int index353_153 = input.Index;
                    input.Rewind();
                    s = -1;

                    s = AUTHORIZATION;
                    input.Seek(index353_153);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 12:
                    int LA353_155 = input.LA(1);

                    int index353_155 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_155 == LPAREN))
                    {
                        s = F_SERVICENAME;
                    }

                    else if ((LA353_155 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_SPID;
                    }

                    input.Seek(index353_155);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 13:
                    int LA353_157 = input.LA(1);

                    int index353_157 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_157 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_157 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_157 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_157 == ASCIIStringLiteral || LA353_157 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_157 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_157 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_157 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_157 == 6 || LA353_157 == 24 || LA353_157 == 36 || LA353_157 == 44 || LA353_157 == 51 || LA353_157 == 54 || (LA353_157 >= DECLARE && LA353_157 <= DELETE) || LA353_157 == 65 || LA353_157 == 70 || (LA353_157 >= EXEC && LA353_157 <= EXECUTE) || LA353_157 == FETCH || (LA353_157 >= F_CONNECTIONS && LA353_157 <= F_VERSION) || LA353_157 == 126 || LA353_157 == 133 || (LA353_157 >= IDENTITY && LA353_157 <= IF) || LA353_157 == 143 || LA353_157 == 148 || LA353_157 == 156 || LA353_157 == 161 || LA353_157 == 167 || LA353_157 == 180 || LA353_157 == 188 || LA353_157 == 202 || LA353_157 == 208 || LA353_157 == 214 || LA353_157 == 216 || LA353_157 == 222 || LA353_157 == 226 || LA353_157 == 228 || LA353_157 == 231 || LA353_157 == 233 || (LA353_157 >= SELECT && LA353_157 <= SEMICOLON) || LA353_157 == 239 || LA353_157 == 262 || (LA353_157 >= UPDATE && LA353_157 <= UPDATETEXT) || LA353_157 == 271 || LA353_157 == 280 || LA353_157 == 284 || LA353_157 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_157 == 15 || LA353_157 == 18 || LA353_157 == 20 || LA353_157 == 34 || LA353_157 == 38 || LA353_157 == 43 || LA353_157 == 46 || LA353_157 == 68 || (LA353_157 >= EXPAND && LA353_157 <= EXPLICIT) || (LA353_157 >= FAST && LA353_157 <= FASTFIRSTROW) || LA353_157 == 85 || LA353_157 == 125 || LA353_157 == 130 || LA353_157 == 146 || (LA353_157 >= KEEP && LA353_157 <= KEEPFIXED) || LA353_157 == LOOP || (LA353_157 >= MATCHED && LA353_157 <= MAXDOP) || LA353_157 == 172 || LA353_157 == 174 || LA353_157 == 194 || LA353_157 == 196 || LA353_157 == 209 || LA353_157 == 213 || LA353_157 == 215 || (LA353_157 >= REFERENCES && LA353_157 <= REPEATABLEREAD) || LA353_157 == 225 || LA353_157 == 227 || LA353_157 == 229 || LA353_157 == 237 || LA353_157 == 244 || (LA353_157 >= TABLOCK && LA353_157 <= TARGET) || LA353_157 == 255 || LA353_157 == 270 || LA353_157 == 272 || (LA353_157 >= VIEW && LA353_157 <= VIEWS) || (LA353_157 >= XLOCK && LA353_157 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if (LA353_157 == QuotedIdentifier)
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_157);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 14:
                    int LA353_161 = input.LA(1);

                    int index353_161 = input.Index;
                    input.Rewind();
                    s = -1;

                    if (this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = Integer;
                    }

                    else if (true)
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_161);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 15:
                    int LA353_165 = input.LA(1);

                    int index353_165 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_165 == NonQuotedIdentifier))
                    {
                        s = DOT;
                    }

                    else if ((LA353_165 == 15 || LA353_165 == 18 || LA353_165 == 20 || LA353_165 == 34 || LA353_165 == 38 || LA353_165 == 43 || LA353_165 == 46 || LA353_165 == 68 || (LA353_165 >= EXPAND && LA353_165 <= EXPLICIT) || (LA353_165 >= FAST && LA353_165 <= FASTFIRSTROW) || LA353_165 == 85 || LA353_165 == 125 || LA353_165 == 130 || LA353_165 == 146 || (LA353_165 >= KEEP && LA353_165 <= KEEPFIXED) || LA353_165 == LOOP || (LA353_165 >= MATCHED && LA353_165 <= MERGE) || LA353_165 == 172 || LA353_165 == 174 || LA353_165 == 194 || LA353_165 == 196 || LA353_165 == 209 || LA353_165 == 213 || LA353_165 == 215 || (LA353_165 >= REFERENCES && LA353_165 <= REPEATABLEREAD) || LA353_165 == 225 || LA353_165 == 227 || LA353_165 == 229 || LA353_165 == 237 || LA353_165 == 244 || (LA353_165 >= TABLOCK && LA353_165 <= TARGET) || LA353_165 == 255 || LA353_165 == 270 || LA353_165 == 272 || (LA353_165 >= VIEW && LA353_165 <= VIEWS) || (LA353_165 >= XLOCK && LA353_165 <= XMLDATA)) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = DOT_STAR;
                    }

                    else if ((LA353_165 == QuotedIdentifier) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = DROP;
                    }

                    input.Seek(index353_165);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 16:
                    int LA353_168 = input.LA(1);

                    int index353_168 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_168 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_168 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_168 == NonQuotedIdentifier))
                    {
                        s = IF;
                    }

                    else if ((LA353_168 == ASCIIStringLiteral || LA353_168 == UnicodeStringLiteral) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = IN;
                    }

                    else if ((LA353_168 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_168 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_168 == 6 || LA353_168 == 13 || LA353_168 == 24 || (LA353_168 >= COMMA && LA353_168 <= COMMIT) || LA353_168 == 44 || LA353_168 == 54 || LA353_168 == 56 || LA353_168 == 58 || LA353_168 == 65 || LA353_168 == 70 || (LA353_168 >= EXEC && LA353_168 <= EXECUTE) || LA353_168 == 82 || LA353_168 == 126 || (LA353_168 >= IDENTITY && LA353_168 <= IF) || LA353_168 == 143 || LA353_168 == 161 || LA353_168 == 188 || LA353_168 == 202 || LA353_168 == 208 || LA353_168 == 214 || LA353_168 == 216 || LA353_168 == 222 || LA353_168 == 226 || LA353_168 == 228 || LA353_168 == 233 || (LA353_168 >= SELECT && LA353_168 <= SEMICOLON) || LA353_168 == 239 || LA353_168 == 262 || (LA353_168 >= UPDATE && LA353_168 <= UPDATETEXT) || LA353_168 == 271 || LA353_168 == 284 || LA353_168 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_168 == QuotedIdentifier))
                    {
                        s = INCREMENTAL;
                    }

                    else if ((LA353_168 == 15 || LA353_168 == 18 || LA353_168 == 20 || LA353_168 == 34 || LA353_168 == 38 || LA353_168 == 43 || LA353_168 == 46 || LA353_168 == 68 || (LA353_168 >= EXPAND && LA353_168 <= EXPLICIT) || (LA353_168 >= FAST && LA353_168 <= FASTFIRSTROW) || LA353_168 == 85 || LA353_168 == 125 || LA353_168 == 130 || LA353_168 == 146 || (LA353_168 >= KEEP && LA353_168 <= KEEPFIXED) || LA353_168 == LOOP || (LA353_168 >= MATCHED && LA353_168 <= MAXDOP) || LA353_168 == 172 || LA353_168 == 174 || LA353_168 == 194 || LA353_168 == 196 || LA353_168 == 209 || LA353_168 == 213 || LA353_168 == 215 || (LA353_168 >= REFERENCES && LA353_168 <= REPEATABLEREAD) || LA353_168 == 225 || LA353_168 == 227 || LA353_168 == 229 || LA353_168 == 237 || LA353_168 == 244 || (LA353_168 >= TABLOCK && LA353_168 <= TARGET) || LA353_168 == 255 || LA353_168 == 270 || LA353_168 == 272 || (LA353_168 >= VIEW && LA353_168 <= VIEWS) || (LA353_168 >= XLOCK && LA353_168 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    input.Seek(index353_168);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 17:
                    int LA353_169 = input.LA(1);

                    int index353_169 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_169 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_169 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_169 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_169 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_169 == ASCIIStringLiteral || LA353_169 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_169 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_169 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_169 == 6 || LA353_169 == 24 || LA353_169 == 33 || (LA353_169 >= COMMA && LA353_169 <= COMMIT) || LA353_169 == 44 || LA353_169 == 51 || LA353_169 == 54 || (LA353_169 >= DECLARE && LA353_169 <= DELETE) || LA353_169 == 65 || LA353_169 == 70 || (LA353_169 >= EXEC && LA353_169 <= EXECUTE) || LA353_169 == FETCH || (LA353_169 >= F_CONNECTIONS && LA353_169 <= F_VERSION) || LA353_169 == 126 || LA353_169 == 133 || (LA353_169 >= IDENTITY && LA353_169 <= IF) || LA353_169 == 143 || LA353_169 == 148 || LA353_169 == 156 || LA353_169 == 161 || LA353_169 == 167 || LA353_169 == 180 || LA353_169 == 188 || LA353_169 == 202 || LA353_169 == 208 || LA353_169 == 214 || LA353_169 == 216 || LA353_169 == 222 || LA353_169 == 226 || LA353_169 == 228 || LA353_169 == 231 || LA353_169 == 233 || (LA353_169 >= SELECT && LA353_169 <= SEMICOLON) || LA353_169 == 239 || LA353_169 == 262 || (LA353_169 >= UPDATE && LA353_169 <= UPDATETEXT) || LA353_169 == 271 || LA353_169 == 280 || LA353_169 == 284 || LA353_169 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_169 == 15 || LA353_169 == 18 || LA353_169 == 20 || LA353_169 == 34 || LA353_169 == 38 || LA353_169 == 43 || LA353_169 == 46 || LA353_169 == 68 || (LA353_169 >= EXPAND && LA353_169 <= EXPLICIT) || (LA353_169 >= FAST && LA353_169 <= FASTFIRSTROW) || LA353_169 == 85 || LA353_169 == 125 || LA353_169 == 130 || LA353_169 == 146 || (LA353_169 >= KEEP && LA353_169 <= KEEPFIXED) || LA353_169 == LOOP || (LA353_169 >= MATCHED && LA353_169 <= MAXDOP) || LA353_169 == 172 || LA353_169 == 174 || LA353_169 == 194 || LA353_169 == 196 || LA353_169 == 209 || LA353_169 == 213 || LA353_169 == 215 || (LA353_169 >= REFERENCES && LA353_169 <= REPEATABLEREAD) || LA353_169 == 225 || LA353_169 == 227 || LA353_169 == 229 || LA353_169 == 237 || LA353_169 == 244 || (LA353_169 >= TABLOCK && LA353_169 <= TARGET) || LA353_169 == 255 || LA353_169 == 270 || LA353_169 == 272 || (LA353_169 >= VIEW && LA353_169 <= VIEWS) || (LA353_169 >= XLOCK && LA353_169 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if ((LA353_169 == QuotedIdentifier))
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_169);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 18:
                    int LA353_180 = input.LA(1);

                    int index353_180 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_180 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_180 == 6 || LA353_180 == 12 || LA353_180 == 15 || LA353_180 == 18 || LA353_180 == 20 || LA353_180 == 24 || (LA353_180 >= COLON && LA353_180 <= COLUMNS) || LA353_180 == 36 || LA353_180 == 38 || (LA353_180 >= CONVERSATION && LA353_180 <= CREATE) || LA353_180 == 46 || LA353_180 == 51 || LA353_180 == 54 || (LA353_180 >= DECLARE && LA353_180 <= DELETE) || LA353_180 == 63 || LA353_180 == 65 || LA353_180 == 68 || LA353_180 == 70 || (LA353_180 >= EXEC && LA353_180 <= EXECUTE) || (LA353_180 >= EXPAND && LA353_180 <= EXPLICIT) || (LA353_180 >= FAST && LA353_180 <= FETCH) || LA353_180 == FORCE || (LA353_180 >= F_CONNECTIONS && LA353_180 <= F_VERSION) || (LA353_180 >= GO && LA353_180 <= GOTO) || LA353_180 == 130 || LA353_180 == 133 || (LA353_180 >= IDENTITY && LA353_180 <= IF) || LA353_180 == INSERT || (LA353_180 >= INTO && LA353_180 <= IO) || LA353_180 == Integer || (LA353_180 >= KEEP && LA353_180 <= KEEPFIXED) || LA353_180 == LCURLY || (LA353_180 >= LOOP && LA353_180 <= LPAREN) || (LA353_180 >= MATCHED && LA353_180 <= MINUS) || LA353_180 == 172 || LA353_180 == 174 || (LA353_180 >= NULL && LA353_180 <= NonQuotedIdentifier) || LA353_180 == 188 || LA353_180 == 194 || LA353_180 == 196 || LA353_180 == 202 || LA353_180 == 206 || (LA353_180 >= RAISERROR && LA353_180 <= RAW) || (LA353_180 >= READPAST && LA353_180 <= REPEATABLEREAD) || LA353_180 == RETURN || (LA353_180 >= ROBUST && LA353_180 <= ROWLOCK) || LA353_180 == 231 || LA353_180 == 233 || (LA353_180 >= SELECT && LA353_180 <= SERIALIZABLE) || LA353_180 == 239 || LA353_180 == 244 || (LA353_180 >= TABLOCK && LA353_180 <= TARGET) || LA353_180 == 255 || LA353_180 == 258 || LA353_180 == 262 || (LA353_180 >= UPDATE && LA353_180 <= USER) || LA353_180 == UnicodeStringLiteral || (LA353_180 >= VIEW && LA353_180 <= Variable) || (LA353_180 >= WHILE && LA353_180 <= WRITETEXT) || (LA353_180 >= XLOCK && LA353_180 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_180);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 19:
                    int LA353_181 = input.LA(1);

                    int index353_181 = input.Index;
                    input.Rewind();
                    s = -1;

                    if (this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = Integer;
                    }

                    else if (true)
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_181);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 20:
                    int LA353_182 = input.LA(1);

                    int index353_182 = input.Index;
                    input.Rewind();
                    s = -1;

                    if (this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = Integer;
                    }

                    else if (true)
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_182);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 21:
                    int LA353_184 = input.LA(1);

                    int index353_184 = input.Index;
                    input.Rewind();
                    s = -1;

                    if (((LA353_184 == NonQuotedIdentifier || LA353_184 == QuotedIdentifier)) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = INDEX;
                    }

                    else if ((LA353_184 == 15 || LA353_184 == 18 || LA353_184 == 20 || LA353_184 == 34 || LA353_184 == 38 || LA353_184 == 43 || LA353_184 == 46 || LA353_184 == 68 || (LA353_184 >= EXPAND && LA353_184 <= EXPLICIT) || (LA353_184 >= FAST && LA353_184 <= FASTFIRSTROW) || LA353_184 == 85 || LA353_184 == 125 || LA353_184 == 130 || LA353_184 == 146 || (LA353_184 >= KEEP && LA353_184 <= KEEPFIXED) || LA353_184 == LOOP || (LA353_184 >= MATCHED && LA353_184 <= MERGE) || LA353_184 == 172 || LA353_184 == 174 || LA353_184 == 194 || LA353_184 == 196 || LA353_184 == 209 || LA353_184 == 213 || LA353_184 == 215 || (LA353_184 >= REFERENCES && LA353_184 <= REPEATABLEREAD) || LA353_184 == 225 || LA353_184 == 227 || LA353_184 == 229 || LA353_184 == 237 || LA353_184 == 244 || (LA353_184 >= TABLOCK && LA353_184 <= TARGET) || LA353_184 == 255 || LA353_184 == 270 || LA353_184 == 272 || (LA353_184 >= VIEW && LA353_184 <= VIEWS) || (LA353_184 >= XLOCK && LA353_184 <= XMLDATA)) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = INNER;
                    }

                    else if ((LA353_184 == 12 || LA353_184 == 57 || LA353_184 == UnicodeStringLiteral))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_184);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 22:
                    int LA353_195 = input.LA(1);

                    int index353_195 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_195 == Variable))
                    {
                        s = F_FETCH_STATUS;
                    }

                    else if ((LA353_195 == COLON) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_IDENTITY;
                    }

                    else if ((LA353_195 == DOT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_IDLE;
                    }

                    else if ((LA353_195 == SEMICOLON) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_IO_BUSY;
                    }

                    else if ((LA353_195 == MINUS) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_LANGID;
                    }

                    else if (((LA353_195 == ASCIIStringLiteral || LA353_195 == UnicodeStringLiteral)) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_LANGUAGE;
                    }

                    else if ((LA353_195 == Integer) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_LOCK_TIMEOUT;
                    }

                    else if ((LA353_195 == Real) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_MAX_CONNECTIONS;
                    }

                    else if ((LA353_195 == NULL) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_MAX_PRECISION;
                    }

                    else if ((LA353_195 == HexLiteral) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_NESTLEVEL;
                    }

                    else if ((LA353_195 == Currency) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_OPTIONS;
                    }

                    else if ((LA353_195 == LCURLY) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_PACKET_ERRORS;
                    }

                    else if (((LA353_195 >= F_CONNECTIONS && LA353_195 <= F_VERSION)) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_PACK_RECEIVED;
                    }

                    else if ((LA353_195 == DEFAULT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_PACK_SENT;
                    }

                    else if ((LA353_195 == NonQuotedIdentifier) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_PROCID;
                    }

                    else if ((LA353_195 == WITH) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_REMSERVER;
                    }

                    else if ((LA353_195 == END) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BETWEEN;
                    }

                    else if ((LA353_195 == UPDATE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BITWISEOR;
                    }

                    else if ((LA353_195 == DELETE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BITWISEXOR;
                    }

                    else if ((LA353_195 == SELECT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BROWSE;
                    }

                    else if ((LA353_195 == LPAREN) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BULK;
                    }

                    else if ((LA353_195 == INSERT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BY;
                    }

                    else if ((LA353_195 == BULK) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = C;
                    }

                    else if ((LA353_195 == WRITETEXT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CASCADE;
                    }

                    else if ((LA353_195 == READTEXT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CASE;
                    }

                    else if ((LA353_195 == UPDATETEXT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CHECK;
                    }

                    else if ((LA353_195 == MERGE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CHECKIDENT;
                    }

                    else if ((LA353_195 == PRINT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CLUSTERED;
                    }

                    else if ((LA353_195 == OPEN) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = COLLATE;
                    }

                    else if ((LA353_195 == QuotedIdentifier) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_ROWCOUNT;
                    }

                    else if ((LA353_195 == EXEC) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = COLUMNS;
                    }

                    else if ((LA353_195 == EXECUTE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = COMMA;
                    }

                    else if ((LA353_195 == DECLARE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = COMMIT;
                    }

                    else if ((LA353_195 == FETCH) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = COMPUTE;
                    }

                    else if ((LA353_195 == RECEIVE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CONCAT;
                    }

                    else if ((LA353_195 == ROLLBACK) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CONSTRAINT;
                    }

                    else if ((LA353_195 == SAVE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CONTAINED;
                    }

                    else if ((LA353_195 == COMMIT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CONTAINS;
                    }

                    else if ((LA353_195 == IF) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CONTAINSTABLE;
                    }

                    else if ((LA353_195 == GOTO) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CONVERSATION;
                    }

                    else if ((LA353_195 == RETURN) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CREATE;
                    }

                    else if ((LA353_195 == WHILE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CROSS;
                    }

                    else if ((LA353_195 == SET) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CUBE;
                    }

                    else if ((LA353_195 == RAISERROR) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CURRENT;
                    }

                    else if ((LA353_195 == USE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CURRENT_TIMESTAMP;
                    }

                    else if ((LA353_195 == GO) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CURSOR;
                    }

                    else if ((LA353_195 == TRUNCATE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = Currency;
                    }

                    else if ((LA353_195 == DBCC) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = D;
                    }

                    else if ((LA353_195 == IDENTITY) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DATABASE;
                    }

                    else if ((LA353_195 == IDENTITYCOL) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DBCC;
                    }

                    else if ((LA353_195 == ROWGUIDCOL) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DBREINDEX;
                    }

                    else if ((LA353_195 == CREATE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DECLARE;
                    }

                    else if ((LA353_195 == DROP) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DEFAULT;
                    }

                    else if ((LA353_195 == 6) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DELETE;
                    }

                    else if ((LA353_195 == -1) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = F_SERVERNAME;
                    }

                    else if ((LA353_195 == 15 || LA353_195 == 18 || LA353_195 == 20 || LA353_195 == 34 || LA353_195 == 38 || LA353_195 == 43 || LA353_195 == 46 || LA353_195 == 68 || (LA353_195 >= EXPAND && LA353_195 <= EXPLICIT) || (LA353_195 >= FAST && LA353_195 <= FASTFIRSTROW) || LA353_195 == 85 || LA353_195 == 130 || LA353_195 == 146 || (LA353_195 >= KEEP && LA353_195 <= KEEPFIXED) || LA353_195 == LOOP || (LA353_195 >= MATCHED && LA353_195 <= MAXDOP) || LA353_195 == 172 || LA353_195 == 174 || LA353_195 == 194 || LA353_195 == 196 || LA353_195 == 209 || LA353_195 == 213 || LA353_195 == 215 || (LA353_195 >= REFERENCES && LA353_195 <= REPEATABLEREAD) || LA353_195 == 225 || LA353_195 == 227 || LA353_195 == 229 || LA353_195 == 237 || LA353_195 == 244 || (LA353_195 >= TABLOCK && LA353_195 <= TARGET) || LA353_195 == 255 || LA353_195 == 270 || LA353_195 == 272 || (LA353_195 >= VIEW && LA353_195 <= VIEWS) || (LA353_195 >= XLOCK && LA353_195 <= XMLDATA)) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DOLLAR;
                    }

                    input.Seek(index353_195);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 23:
                    int LA353_209 = input.LA(1);

                    int index353_209 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_209 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_209 == 6 || LA353_209 == 12 || LA353_209 == 15 || LA353_209 == 18 || LA353_209 == 20 || LA353_209 == 24 || (LA353_209 >= COLON && LA353_209 <= COLUMNS) || LA353_209 == 36 || LA353_209 == 38 || (LA353_209 >= CONVERSATION && LA353_209 <= CREATE) || LA353_209 == 46 || LA353_209 == 51 || LA353_209 == 54 || (LA353_209 >= DECLARE && LA353_209 <= DELETE) || LA353_209 == 63 || LA353_209 == 65 || LA353_209 == 68 || LA353_209 == 70 || (LA353_209 >= EXEC && LA353_209 <= EXECUTE) || (LA353_209 >= EXPAND && LA353_209 <= EXPLICIT) || (LA353_209 >= FAST && LA353_209 <= FETCH) || LA353_209 == FORCE || (LA353_209 >= F_CONNECTIONS && LA353_209 <= F_VERSION) || (LA353_209 >= GO && LA353_209 <= GOTO) || LA353_209 == 130 || LA353_209 == 133 || (LA353_209 >= IDENTITY && LA353_209 <= IF) || LA353_209 == 143 || LA353_209 == 146 || LA353_209 == 148 || (LA353_209 >= KEEP && LA353_209 <= KEEPFIXED) || LA353_209 == LCURLY || (LA353_209 >= LOOP && LA353_209 <= LPAREN) || (LA353_209 >= MATCHED && LA353_209 <= MINUS) || LA353_209 == 172 || LA353_209 == 174 || (LA353_209 >= NULL && LA353_209 <= NonQuotedIdentifier) || LA353_209 == 188 || LA353_209 == 194 || LA353_209 == 196 || LA353_209 == 202 || LA353_209 == 206 || (LA353_209 >= RAISERROR && LA353_209 <= RAW) || (LA353_209 >= READPAST && LA353_209 <= REPEATABLEREAD) || LA353_209 == RETURN || (LA353_209 >= ROBUST && LA353_209 <= ROWLOCK) || LA353_209 == 231 || LA353_209 == 233 || (LA353_209 >= SELECT && LA353_209 <= SERIALIZABLE) || LA353_209 == 239 || LA353_209 == 244 || (LA353_209 >= TABLOCK && LA353_209 <= TARGET) || LA353_209 == 255 || LA353_209 == 262 || (LA353_209 >= UPDATE && LA353_209 <= USER) || LA353_209 == UnicodeStringLiteral || (LA353_209 >= VIEW && LA353_209 <= Variable) || (LA353_209 >= WHILE && LA353_209 <= WRITETEXT) || (LA353_209 >= XLOCK && LA353_209 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_209);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 24:
                    int LA353_213 = input.LA(1);

                    int index353_213 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_213 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_213 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_213 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_213 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_213 == ASCIIStringLiteral || LA353_213 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_213 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_213 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_213 == 6 || LA353_213 == 24 || LA353_213 == 33 || LA353_213 == 36 || LA353_213 == 44 || LA353_213 == 51 || LA353_213 == 54 || (LA353_213 >= DECLARE && LA353_213 <= DELETE) || LA353_213 == 65 || LA353_213 == 70 || (LA353_213 >= EXEC && LA353_213 <= EXECUTE) || LA353_213 == FETCH || (LA353_213 >= F_CONNECTIONS && LA353_213 <= F_VERSION) || LA353_213 == 126 || LA353_213 == 133 || (LA353_213 >= IDENTITY && LA353_213 <= IF) || LA353_213 == 143 || LA353_213 == 148 || LA353_213 == 156 || LA353_213 == 161 || LA353_213 == 167 || LA353_213 == 180 || LA353_213 == 188 || LA353_213 == 202 || LA353_213 == 208 || LA353_213 == 214 || LA353_213 == 216 || LA353_213 == 222 || LA353_213 == 226 || LA353_213 == 228 || LA353_213 == 231 || LA353_213 == 233 || (LA353_213 >= SELECT && LA353_213 <= SEMICOLON) || LA353_213 == 239 || LA353_213 == 262 || (LA353_213 >= UPDATE && LA353_213 <= UPDATETEXT) || LA353_213 == 271 || LA353_213 == 280 || LA353_213 == 284 || LA353_213 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_213 == 15 || LA353_213 == 18 || LA353_213 == 20 || LA353_213 == 34 || LA353_213 == 38 || LA353_213 == 43 || LA353_213 == 46 || LA353_213 == 68 || (LA353_213 >= EXPAND && LA353_213 <= EXPLICIT) || (LA353_213 >= FAST && LA353_213 <= FASTFIRSTROW) || LA353_213 == 85 || LA353_213 == 125 || LA353_213 == 130 || LA353_213 == 146 || (LA353_213 >= KEEP && LA353_213 <= KEEPFIXED) || LA353_213 == LOOP || (LA353_213 >= MATCHED && LA353_213 <= MAXDOP) || LA353_213 == 172 || LA353_213 == 174 || LA353_213 == 194 || LA353_213 == 196 || LA353_213 == 209 || LA353_213 == 213 || LA353_213 == 215 || (LA353_213 >= REFERENCES && LA353_213 <= REPEATABLEREAD) || LA353_213 == 225 || LA353_213 == 227 || LA353_213 == 229 || LA353_213 == 237 || LA353_213 == 244 || (LA353_213 >= TABLOCK && LA353_213 <= TARGET) || LA353_213 == 255 || LA353_213 == 270 || LA353_213 == 272 || (LA353_213 >= VIEW && LA353_213 <= VIEWS) || (LA353_213 >= XLOCK && LA353_213 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if ((LA353_213 == QuotedIdentifier))
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_213);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 25:
                    int LA353_263 = input.LA(1);

                    int index353_263 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_263 == TOP) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = FAST;
                    }

                    else if ((LA353_263 == INTO) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = FASTFIRSTROW;
                    }

                    else if ((LA353_263 == NonQuotedIdentifier))
                    {
                        s = FETCH;
                    }

                    else if ((LA353_263 == IDENTITY))
                    {
                        s = FILLFACTOR;
                    }

                    else if ((LA353_263 == IDENTITYCOL))
                    {
                        s = FOR;
                    }

                    else if ((LA353_263 == ROWGUIDCOL))
                    {
                        s = FORCE;
                    }

                    else if ((LA353_263 == MERGE))
                    {
                        s = FOREIGN;
                    }

                    else if ((LA353_263 == Variable))
                    {
                        s = FREETEXT;
                    }

                    else if ((LA353_263 == 6 || LA353_263 == 12 || LA353_263 == 24 || LA353_263 == 33 || LA353_263 == 36 || LA353_263 == 44 || LA353_263 == 51 || LA353_263 == 54 || (LA353_263 >= DECLARE && LA353_263 <= DELETE) || LA353_263 == 63 || LA353_263 == 65 || LA353_263 == 70 || (LA353_263 >= EXEC && LA353_263 <= EXECUTE) || LA353_263 == FETCH || (LA353_263 >= F_CONNECTIONS && LA353_263 <= F_VERSION) || LA353_263 == 126 || LA353_263 == 133 || LA353_263 == 137 || LA353_263 == 143 || LA353_263 == 148 || LA353_263 == 156 || LA353_263 == 161 || LA353_263 == 167 || LA353_263 == 180 || LA353_263 == 188 || LA353_263 == 202 || LA353_263 == 208 || LA353_263 == 214 || LA353_263 == 216 || LA353_263 == 222 || LA353_263 == 226 || LA353_263 == 231 || LA353_263 == 233 || (LA353_263 >= SELECT && LA353_263 <= SEMICOLON) || LA353_263 == 239 || LA353_263 == 262 || (LA353_263 >= UPDATE && LA353_263 <= UPDATETEXT) || LA353_263 == 271 || LA353_263 == 274 || (LA353_263 >= WHILE && LA353_263 <= WRITETEXT)))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_263 == 15 || LA353_263 == 18 || LA353_263 == 20 || LA353_263 == 34 || LA353_263 == 38 || LA353_263 == 43 || LA353_263 == 46 || LA353_263 == 68 || (LA353_263 >= EXPAND && LA353_263 <= EXPLICIT) || (LA353_263 >= FAST && LA353_263 <= FASTFIRSTROW) || LA353_263 == 85 || LA353_263 == 125 || LA353_263 == 130 || LA353_263 == 146 || (LA353_263 >= KEEP && LA353_263 <= KEEPFIXED) || LA353_263 == LOOP || (LA353_263 >= MATCHED && LA353_263 <= MAXDOP) || LA353_263 == 172 || LA353_263 == 174 || LA353_263 == 194 || LA353_263 == 196 || LA353_263 == 209 || LA353_263 == 213 || LA353_263 == 215 || (LA353_263 >= REFERENCES && LA353_263 <= REPEATABLEREAD) || LA353_263 == 225 || LA353_263 == 227 || LA353_263 == 229 || LA353_263 == 237 || LA353_263 == 244 || (LA353_263 >= TABLOCK && LA353_263 <= TARGET) || LA353_263 == 255 || LA353_263 == 270 || LA353_263 == 272 || (LA353_263 >= VIEW && LA353_263 <= VIEWS) || (LA353_263 >= XLOCK && LA353_263 <= XMLDATA)))
                    {
                        s = FREETEXTTABLE;
                    }

                    else if ((LA353_263 == QuotedIdentifier))
                    {
                        s = FROM;
                    }

                    input.Seek(index353_263);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 26:
                    int LA353_266 = input.LA(1);

                    int index353_266 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_266 == TABLE) && this.EvaluatePredicate(synpred316_TransactSQL_fragment))
                    {
                        s = FULL;
                    }

                    else if ((LA353_266 == UNIQUE) && this.EvaluatePredicate(synpred317_TransactSQL_fragment))
                    {
                        s = F_CONNECTIONS;
                    }

                    else if ((LA353_266 == CLUSTERED) && this.EvaluatePredicate(synpred317_TransactSQL_fragment))
                    {
                        s = F_CPU_BUSY;
                    }

                    else if ((LA353_266 == NONCLUSTERED) && this.EvaluatePredicate(synpred317_TransactSQL_fragment))
                    {
                        s = F_CURSOR_ROWS;
                    }

                    else if ((LA353_266 == INDEX) && this.EvaluatePredicate(synpred317_TransactSQL_fragment))
                    {
                        s = F_DATEFIRST;
                    }

                    else if ((LA353_266 == NonQuotedIdentifier) && this.EvaluatePredicate(synpred320_TransactSQL_fragment))
                    {
                        s = F_DBTS;
                    }

                    else if ((LA353_266 == STATISTICS) && this.EvaluatePredicate(synpred321_TransactSQL_fragment))
                    {
                        s = F_ERROR;
                    }

                    input.Seek(index353_266);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 27:
                    int LA353_267 = input.LA(1);

                    int index353_267 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_267 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if (((LA353_267 >= 5 && LA353_267 <= 6) || LA353_267 == 12 || LA353_267 == 15 || LA353_267 == 18 || LA353_267 == 20 || LA353_267 == 24 || (LA353_267 >= COLON && LA353_267 <= COMMIT) || LA353_267 == CONCAT || (LA353_267 >= CONVERSATION && LA353_267 <= CREATE) || LA353_267 == 46 || LA353_267 == 51 || (LA353_267 >= DATABASE && LA353_267 <= DBCC) || (LA353_267 >= DECLARE && LA353_267 <= DELETE) || LA353_267 == 63 || LA353_267 == 65 || LA353_267 == 68 || LA353_267 == 70 || (LA353_267 >= EXEC && LA353_267 <= EXECUTE) || (LA353_267 >= EXPAND && LA353_267 <= EXPLICIT) || (LA353_267 >= FAST && LA353_267 <= FETCH) || LA353_267 == FORCE || (LA353_267 >= F_CONNECTIONS && LA353_267 <= F_VERSION) || (LA353_267 >= GO && LA353_267 <= GOTO) || LA353_267 == 130 || LA353_267 == 133 || (LA353_267 >= IDENTITY && LA353_267 <= IF) || LA353_267 == 143 || LA353_267 == 146 || LA353_267 == 148 || (LA353_267 >= KEEP && LA353_267 <= KEEPFIXED) || LA353_267 == LCURLY || (LA353_267 >= LOOP && LA353_267 <= LPAREN) || (LA353_267 >= MATCHED && LA353_267 <= MINUS) || LA353_267 == 172 || LA353_267 == 174 || (LA353_267 >= NULL && LA353_267 <= Number) || (LA353_267 >= ON && LA353_267 <= OPEN) || LA353_267 == 194 || LA353_267 == 196 || LA353_267 == 202 || LA353_267 == 206 || (LA353_267 >= RAISERROR && LA353_267 <= RAW) || (LA353_267 >= READPAST && LA353_267 <= REPEATABLEREAD) || LA353_267 == RETURN || (LA353_267 >= ROBUST && LA353_267 <= ROWLOCK) || LA353_267 == 231 || LA353_267 == 233 || (LA353_267 >= SELECT && LA353_267 <= SERIALIZABLE) || LA353_267 == 239 || LA353_267 == 244 || (LA353_267 >= TABLOCK && LA353_267 <= TARGET) || LA353_267 == TIES || (LA353_267 >= TRAN && LA353_267 <= TRUNCATE) || LA353_267 == TRY || (LA353_267 >= UPDATE && LA353_267 <= USER) || LA353_267 == UnicodeStringLiteral || (LA353_267 >= VIEW && LA353_267 <= Variable) || (LA353_267 >= WHILE && LA353_267 <= WRITETEXT) || (LA353_267 >= XLOCK && LA353_267 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_267);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 28:
                    int LA353_270 = input.LA(1);

                    int index353_270 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_270 == TOP) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = Digit;
                    }

                    else if ((LA353_270 == Variable) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = E;
                    }

                    else if ((LA353_270 == NonQuotedIdentifier) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = ELEMENTS;
                    }

                    else if ((LA353_270 == LCURLY) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = ELSE;
                    }

                    else if ((LA353_270 == QuotedIdentifier) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = END;
                    }

                    else if ((LA353_270 == IDENTITY) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = ESCAPE;
                    }

                    else if ((LA353_270 == IDENTITYCOL) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = EXCEPT;
                    }

                    else if ((LA353_270 == ROWGUIDCOL) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = EXEC;
                    }

                    else if ((LA353_270 == 15 || LA353_270 == 18 || LA353_270 == 20 || LA353_270 == 34 || LA353_270 == 38 || LA353_270 == 43 || LA353_270 == 46 || LA353_270 == 68 || (LA353_270 >= EXPAND && LA353_270 <= EXPLICIT) || (LA353_270 >= FAST && LA353_270 <= FASTFIRSTROW) || LA353_270 == 85 || LA353_270 == 125 || LA353_270 == 130 || LA353_270 == 146 || (LA353_270 >= KEEP && LA353_270 <= KEEPFIXED) || LA353_270 == LOOP || (LA353_270 >= MATCHED && LA353_270 <= MERGE) || LA353_270 == 172 || LA353_270 == 174 || LA353_270 == 194 || LA353_270 == 196 || LA353_270 == 209 || LA353_270 == 213 || LA353_270 == 215 || (LA353_270 >= REFERENCES && LA353_270 <= REPEATABLEREAD) || LA353_270 == 225 || LA353_270 == 227 || LA353_270 == 229 || LA353_270 == 237 || LA353_270 == 244 || (LA353_270 >= TABLOCK && LA353_270 <= TARGET) || LA353_270 == 255 || LA353_270 == 270 || LA353_270 == 272 || (LA353_270 >= VIEW && LA353_270 <= VIEWS) || (LA353_270 >= XLOCK && LA353_270 <= XMLDATA)) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = EXECUTE;
                    }

                    else if ((LA353_270 == LEFT) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = EXISTS;
                    }

                    else if ((LA353_270 == RIGHT) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = EXPAND;
                    }

                    else if ((LA353_270 == UPDATE) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = EXPLICIT;
                    }

                    else if ((LA353_270 == CONTAINS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = Exponent;
                    }

                    else if ((LA353_270 == CASE) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F;
                    }

                    else if ((LA353_270 == STATISTICS))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_270);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 29:
                    int LA353_279 = input.LA(1);

                    int index353_279 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_279 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if (((LA353_279 >= 5 && LA353_279 <= 6) || LA353_279 == 12 || LA353_279 == 15 || LA353_279 == 18 || LA353_279 == 20 || LA353_279 == 24 || (LA353_279 >= COLON && LA353_279 <= COMMIT) || LA353_279 == CONCAT || (LA353_279 >= CONVERSATION && LA353_279 <= CREATE) || LA353_279 == 46 || LA353_279 == 51 || (LA353_279 >= DATABASE && LA353_279 <= DBCC) || (LA353_279 >= DECLARE && LA353_279 <= DELETE) || LA353_279 == 63 || LA353_279 == 65 || LA353_279 == 68 || LA353_279 == 70 || (LA353_279 >= EXEC && LA353_279 <= EXECUTE) || (LA353_279 >= EXPAND && LA353_279 <= EXPLICIT) || (LA353_279 >= FAST && LA353_279 <= FETCH) || LA353_279 == FORCE || (LA353_279 >= F_CONNECTIONS && LA353_279 <= F_VERSION) || (LA353_279 >= GO && LA353_279 <= GOTO) || LA353_279 == 130 || LA353_279 == 133 || (LA353_279 >= IDENTITY && LA353_279 <= IF) || LA353_279 == 143 || LA353_279 == 146 || LA353_279 == 148 || (LA353_279 >= KEEP && LA353_279 <= KEEPFIXED) || LA353_279 == LCURLY || (LA353_279 >= LOOP && LA353_279 <= LPAREN) || (LA353_279 >= MATCHED && LA353_279 <= MINUS) || LA353_279 == 172 || LA353_279 == 174 || (LA353_279 >= NULL && LA353_279 <= Number) || (LA353_279 >= ON && LA353_279 <= OPEN) || LA353_279 == 194 || LA353_279 == 196 || LA353_279 == 202 || LA353_279 == 206 || (LA353_279 >= RAISERROR && LA353_279 <= RAW) || (LA353_279 >= READPAST && LA353_279 <= REPEATABLEREAD) || LA353_279 == RETURN || (LA353_279 >= ROBUST && LA353_279 <= ROWLOCK) || LA353_279 == 231 || LA353_279 == 233 || (LA353_279 >= SELECT && LA353_279 <= SERIALIZABLE) || LA353_279 == 239 || LA353_279 == 244 || (LA353_279 >= TABLOCK && LA353_279 <= TARGET) || LA353_279 == TIES || (LA353_279 >= TRAN && LA353_279 <= TRUNCATE) || LA353_279 == TRY || (LA353_279 >= UPDATE && LA353_279 <= USER) || LA353_279 == UnicodeStringLiteral || (LA353_279 >= VIEW && LA353_279 <= Variable) || (LA353_279 >= WHILE && LA353_279 <= WRITETEXT) || (LA353_279 >= XLOCK && LA353_279 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_279);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 30:
                    int LA353_281 = input.LA(1);

                    int index353_281 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_281 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if (((LA353_281 >= 5 && LA353_281 <= 6) || LA353_281 == 9 || LA353_281 == 12 || LA353_281 == 15 || LA353_281 == 18 || LA353_281 == 20 || LA353_281 == 24 || (LA353_281 >= COLON && LA353_281 <= COMMIT) || LA353_281 == CONCAT || (LA353_281 >= CONVERSATION && LA353_281 <= CREATE) || LA353_281 == 46 || LA353_281 == 51 || (LA353_281 >= DATABASE && LA353_281 <= DBCC) || (LA353_281 >= DECLARE && LA353_281 <= DELETE) || LA353_281 == 63 || LA353_281 == 65 || LA353_281 == 68 || LA353_281 == 70 || (LA353_281 >= EXEC && LA353_281 <= EXECUTE) || (LA353_281 >= EXPAND && LA353_281 <= EXPLICIT) || (LA353_281 >= FAST && LA353_281 <= FETCH) || LA353_281 == 85 || LA353_281 == 89 || (LA353_281 >= F_CONNECTIONS && LA353_281 <= F_VERSION) || (LA353_281 >= GO && LA353_281 <= GOTO) || LA353_281 == 130 || LA353_281 == 133 || (LA353_281 >= IDENTITY && LA353_281 <= IF) || LA353_281 == 143 || LA353_281 == 146 || LA353_281 == 148 || (LA353_281 >= KEEP && LA353_281 <= KEY) || LA353_281 == LCURLY || (LA353_281 >= LOOP && LA353_281 <= LPAREN) || (LA353_281 >= MATCHED && LA353_281 <= MINUS) || LA353_281 == 172 || LA353_281 == 174 || (LA353_281 >= NULL && LA353_281 <= Number) || (LA353_281 >= ON && LA353_281 <= OPTION) || LA353_281 == 194 || LA353_281 == 196 || LA353_281 == 202 || LA353_281 == 206 || (LA353_281 >= RAISERROR && LA353_281 <= RAW) || (LA353_281 >= READPAST && LA353_281 <= REPLICATION) || LA353_281 == RETURN || (LA353_281 >= ROBUST && LA353_281 <= ROWLOCK) || LA353_281 == 231 || LA353_281 == 233 || (LA353_281 >= SELECT && LA353_281 <= SERIALIZABLE) || LA353_281 == 239 || LA353_281 == 244 || (LA353_281 >= TABLOCK && LA353_281 <= TARGET) || LA353_281 == 255 || LA353_281 == 257 || (LA353_281 >= TRAN && LA353_281 <= TRUNCATE) || LA353_281 == TRY || (LA353_281 >= UPDATE && LA353_281 <= USER) || LA353_281 == UnicodeStringLiteral || (LA353_281 >= VIEW && LA353_281 <= Variable) || (LA353_281 >= WHILE && LA353_281 <= WRITETEXT) || (LA353_281 >= XLOCK && LA353_281 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_281);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 31:
                    int LA353_292 = input.LA(1);

                    int index353_292 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_292 == 15 || LA353_292 == 18 || LA353_292 == 20 || LA353_292 == 34 || LA353_292 == 38 || LA353_292 == 43 || LA353_292 == 46 || LA353_292 == 68 || (LA353_292 >= EXPAND && LA353_292 <= EXPLICIT) || (LA353_292 >= FAST && LA353_292 <= FASTFIRSTROW) || LA353_292 == 85 || LA353_292 == 125 || LA353_292 == 130 || LA353_292 == 146 || (LA353_292 >= KEEP && LA353_292 <= KEEPFIXED) || LA353_292 == LOOP || (LA353_292 >= MATCHED && LA353_292 <= MERGE) || LA353_292 == 172 || LA353_292 == 174 || LA353_292 == 181 || LA353_292 == 194 || LA353_292 == 196 || LA353_292 == 206 || LA353_292 == 209 || LA353_292 == 213 || LA353_292 == 215 || (LA353_292 >= REFERENCES && LA353_292 <= REPEATABLEREAD) || LA353_292 == 225 || LA353_292 == 227 || LA353_292 == 229 || LA353_292 == 237 || LA353_292 == 244 || (LA353_292 >= TABLOCK && LA353_292 <= TARGET) || LA353_292 == 255 || LA353_292 == 270 || LA353_292 == 272 || (LA353_292 >= VIEW && LA353_292 <= VIEWS) || (LA353_292 >= XLOCK && LA353_292 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_292 == LPAREN) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = Integer;
                    }

                    input.Seek(index353_292);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 32:
                    int LA353_295 = input.LA(1);

                    int index353_295 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_295 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_295 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_295 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_295 == ASCIIStringLiteral || LA353_295 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_295 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_295 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_295 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_295 == 6 || LA353_295 == 24 || LA353_295 == 36 || LA353_295 == 44 || LA353_295 == 51 || LA353_295 == 54 || (LA353_295 >= DECLARE && LA353_295 <= DELETE) || LA353_295 == 65 || LA353_295 == 70 || (LA353_295 >= EXEC && LA353_295 <= EXECUTE) || LA353_295 == FETCH || (LA353_295 >= F_CONNECTIONS && LA353_295 <= F_VERSION) || LA353_295 == 126 || LA353_295 == 133 || (LA353_295 >= IDENTITY && LA353_295 <= IF) || LA353_295 == 143 || LA353_295 == 148 || LA353_295 == 156 || LA353_295 == 161 || LA353_295 == 167 || LA353_295 == 180 || LA353_295 == 188 || LA353_295 == 202 || LA353_295 == 208 || LA353_295 == 214 || LA353_295 == 216 || LA353_295 == 222 || LA353_295 == 226 || LA353_295 == 228 || LA353_295 == 231 || LA353_295 == 233 || (LA353_295 >= SELECT && LA353_295 <= SEMICOLON) || LA353_295 == 239 || LA353_295 == 262 || (LA353_295 >= UPDATE && LA353_295 <= UPDATETEXT) || LA353_295 == 271 || LA353_295 == 280 || LA353_295 == 284 || LA353_295 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_295 == 15 || LA353_295 == 18 || LA353_295 == 20 || LA353_295 == 34 || LA353_295 == 38 || LA353_295 == 43 || LA353_295 == 46 || LA353_295 == 68 || (LA353_295 >= EXPAND && LA353_295 <= EXPLICIT) || (LA353_295 >= FAST && LA353_295 <= FASTFIRSTROW) || LA353_295 == 85 || LA353_295 == 125 || LA353_295 == 130 || LA353_295 == 146 || (LA353_295 >= KEEP && LA353_295 <= KEEPFIXED) || LA353_295 == LOOP || (LA353_295 >= MATCHED && LA353_295 <= MAXDOP) || LA353_295 == 172 || LA353_295 == 174 || LA353_295 == 194 || LA353_295 == 196 || LA353_295 == 209 || LA353_295 == 213 || LA353_295 == 215 || (LA353_295 >= REFERENCES && LA353_295 <= REPEATABLEREAD) || LA353_295 == 225 || LA353_295 == 227 || LA353_295 == 229 || LA353_295 == 237 || LA353_295 == 244 || (LA353_295 >= TABLOCK && LA353_295 <= TARGET) || LA353_295 == 255 || LA353_295 == 270 || LA353_295 == 272 || (LA353_295 >= VIEW && LA353_295 <= VIEWS) || (LA353_295 >= XLOCK && LA353_295 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if (LA353_295 == QuotedIdentifier)
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_295);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 33:
                    int LA353_297 = input.LA(1);

                    int index353_297 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_297 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_297 == 6 || LA353_297 == 12 || LA353_297 == 15 || LA353_297 == 18 || LA353_297 == 20 || LA353_297 == 24 || (LA353_297 >= COLON && LA353_297 <= COMMIT) || LA353_297 == CONCAT || (LA353_297 >= CONVERSATION && LA353_297 <= CREATE) || LA353_297 == 46 || LA353_297 == 51 || LA353_297 == 54 || (LA353_297 >= DECLARE && LA353_297 <= DELETE) || LA353_297 == 63 || LA353_297 == 65 || LA353_297 == 68 || LA353_297 == 70 || (LA353_297 >= EXEC && LA353_297 <= EXECUTE) || (LA353_297 >= EXPAND && LA353_297 <= EXPLICIT) || (LA353_297 >= FAST && LA353_297 <= FETCH) || LA353_297 == FORCE || (LA353_297 >= F_CONNECTIONS && LA353_297 <= F_VERSION) || (LA353_297 >= GO && LA353_297 <= GOTO) || LA353_297 == 130 || LA353_297 == 133 || (LA353_297 >= IDENTITY && LA353_297 <= IF) || LA353_297 == 143 || LA353_297 == 146 || LA353_297 == 148 || (LA353_297 >= KEEP && LA353_297 <= KEEPFIXED) || LA353_297 == LCURLY || (LA353_297 >= LOOP && LA353_297 <= LPAREN) || (LA353_297 >= MATCHED && LA353_297 <= MINUS) || LA353_297 == 172 || LA353_297 == 174 || (LA353_297 >= NULL && LA353_297 <= NonQuotedIdentifier) || LA353_297 == 188 || LA353_297 == 194 || LA353_297 == 196 || LA353_297 == 202 || LA353_297 == 206 || (LA353_297 >= RAISERROR && LA353_297 <= RAW) || (LA353_297 >= READPAST && LA353_297 <= REPEATABLEREAD) || LA353_297 == RETURN || (LA353_297 >= ROBUST && LA353_297 <= ROWLOCK) || LA353_297 == 231 || LA353_297 == 233 || (LA353_297 >= SELECT && LA353_297 <= SERIALIZABLE) || LA353_297 == 239 || LA353_297 == 244 || (LA353_297 >= TABLOCK && LA353_297 <= TARGET) || LA353_297 == 255 || LA353_297 == 262 || (LA353_297 >= UPDATE && LA353_297 <= USER) || LA353_297 == UnicodeStringLiteral || (LA353_297 >= VIEW && LA353_297 <= Variable) || (LA353_297 >= WHILE && LA353_297 <= WRITETEXT) || (LA353_297 >= XLOCK && LA353_297 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_297);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 34:
                    int LA353_299 = input.LA(1);

                    int index353_299 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_299 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_299 == 6 || LA353_299 == 12 || LA353_299 == 15 || LA353_299 == 18 || LA353_299 == 20 || LA353_299 == 24 || (LA353_299 >= COLON && LA353_299 <= COMMIT) || LA353_299 == CONCAT || (LA353_299 >= CONVERSATION && LA353_299 <= CREATE) || LA353_299 == 46 || LA353_299 == 51 || LA353_299 == 54 || (LA353_299 >= DECLARE && LA353_299 <= DELETE) || LA353_299 == 63 || LA353_299 == 65 || LA353_299 == 68 || LA353_299 == 70 || (LA353_299 >= EXEC && LA353_299 <= EXECUTE) || (LA353_299 >= EXPAND && LA353_299 <= EXPLICIT) || (LA353_299 >= FAST && LA353_299 <= FETCH) || LA353_299 == 85 || LA353_299 == 89 || (LA353_299 >= F_CONNECTIONS && LA353_299 <= F_VERSION) || (LA353_299 >= GO && LA353_299 <= GOTO) || LA353_299 == 130 || LA353_299 == 133 || (LA353_299 >= IDENTITY && LA353_299 <= IF) || LA353_299 == 143 || LA353_299 == 146 || LA353_299 == 148 || (LA353_299 >= KEEP && LA353_299 <= KEEPFIXED) || LA353_299 == LCURLY || (LA353_299 >= LOOP && LA353_299 <= LPAREN) || (LA353_299 >= MATCHED && LA353_299 <= MINUS) || LA353_299 == 172 || LA353_299 == 174 || (LA353_299 >= NULL && LA353_299 <= NonQuotedIdentifier) || (LA353_299 >= ON && LA353_299 <= OPEN) || LA353_299 == 194 || LA353_299 == 196 || LA353_299 == 202 || LA353_299 == 206 || (LA353_299 >= RAISERROR && LA353_299 <= RAW) || (LA353_299 >= READPAST && LA353_299 <= REPEATABLEREAD) || LA353_299 == RETURN || (LA353_299 >= ROBUST && LA353_299 <= ROWLOCK) || LA353_299 == 231 || LA353_299 == 233 || (LA353_299 >= SELECT && LA353_299 <= SERIALIZABLE) || LA353_299 == 239 || LA353_299 == 244 || (LA353_299 >= TABLOCK && LA353_299 <= TARGET) || LA353_299 == 255 || LA353_299 == 257 || LA353_299 == 262 || (LA353_299 >= UPDATE && LA353_299 <= USER) || LA353_299 == UnicodeStringLiteral || (LA353_299 >= VIEW && LA353_299 <= Variable) || (LA353_299 >= WHILE && LA353_299 <= WRITETEXT) || (LA353_299 >= XLOCK && LA353_299 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_299);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 35:
                    int LA353_302 = input.LA(1);

                    int index353_302 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_302 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_302 == 6 || LA353_302 == 15 || LA353_302 == 18 || LA353_302 == 20 || LA353_302 == 24 || (LA353_302 >= COLUMNS && LA353_302 <= COMMIT) || LA353_302 == CONCAT || (LA353_302 >= CONVERSATION && LA353_302 <= CREATE) || LA353_302 == 46 || LA353_302 == 54 || LA353_302 == 56 || LA353_302 == 58 || LA353_302 == 65 || LA353_302 == 68 || LA353_302 == 70 || (LA353_302 >= EXEC && LA353_302 <= EXECUTE) || (LA353_302 >= EXPAND && LA353_302 <= EXPLICIT) || (LA353_302 >= FAST && LA353_302 <= FETCH) || LA353_302 == FORCE || (LA353_302 >= GO && LA353_302 <= GOTO) || LA353_302 == HASH || (LA353_302 >= IDENTITY && LA353_302 <= IF) || LA353_302 == 143 || LA353_302 == 146 || (LA353_302 >= KEEP && LA353_302 <= KEEPFIXED) || (LA353_302 >= LOOP && LA353_302 <= LPAREN) || (LA353_302 >= MATCHED && LA353_302 <= MERGE) || LA353_302 == 172 || LA353_302 == 174 || LA353_302 == 181 || LA353_302 == 188 || LA353_302 == 194 || LA353_302 == 196 || LA353_302 == 202 || LA353_302 == 206 || (LA353_302 >= RAISERROR && LA353_302 <= RAW) || (LA353_302 >= READPAST && LA353_302 <= REPEATABLEREAD) || LA353_302 == RETURN || (LA353_302 >= ROBUST && LA353_302 <= ROWLOCK) || LA353_302 == SAVE || (LA353_302 >= SELECT && LA353_302 <= SERIALIZABLE) || LA353_302 == 239 || LA353_302 == 244 || (LA353_302 >= TABLOCK && LA353_302 <= TARGET) || LA353_302 == 255 || LA353_302 == 262 || (LA353_302 >= UPDATE && LA353_302 <= USER) || (LA353_302 >= VIEW && LA353_302 <= VIEWS) || (LA353_302 >= WHILE && LA353_302 <= WRITETEXT) || (LA353_302 >= XLOCK && LA353_302 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_302);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 36:
                    int LA353_303 = input.LA(1);

                    int index353_303 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_303 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_303 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_303 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_303 == ASCIIStringLiteral || LA353_303 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_303 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_303 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_303 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_303 == 6 || LA353_303 == 24 || LA353_303 == 36 || LA353_303 == 44 || LA353_303 == 51 || LA353_303 == 54 || (LA353_303 >= DECLARE && LA353_303 <= DELETE) || LA353_303 == 65 || LA353_303 == 70 || (LA353_303 >= EXEC && LA353_303 <= EXECUTE) || LA353_303 == FETCH || (LA353_303 >= F_CONNECTIONS && LA353_303 <= F_VERSION) || LA353_303 == 126 || LA353_303 == 133 || (LA353_303 >= IDENTITY && LA353_303 <= IF) || LA353_303 == 143 || LA353_303 == 148 || LA353_303 == 156 || LA353_303 == 161 || LA353_303 == 167 || LA353_303 == 180 || LA353_303 == 188 || LA353_303 == 202 || LA353_303 == 208 || LA353_303 == 214 || LA353_303 == 216 || LA353_303 == 222 || LA353_303 == 226 || LA353_303 == 228 || LA353_303 == 231 || LA353_303 == 233 || (LA353_303 >= SELECT && LA353_303 <= SEMICOLON) || LA353_303 == 239 || LA353_303 == 262 || (LA353_303 >= UPDATE && LA353_303 <= UPDATETEXT) || LA353_303 == 271 || LA353_303 == 280 || LA353_303 == 284 || LA353_303 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_303 == 15 || LA353_303 == 18 || LA353_303 == 20 || LA353_303 == 34 || LA353_303 == 38 || LA353_303 == 43 || LA353_303 == 46 || LA353_303 == 68 || (LA353_303 >= EXPAND && LA353_303 <= EXPLICIT) || (LA353_303 >= FAST && LA353_303 <= FASTFIRSTROW) || LA353_303 == 85 || LA353_303 == 125 || LA353_303 == 130 || LA353_303 == 146 || (LA353_303 >= KEEP && LA353_303 <= KEEPFIXED) || LA353_303 == LOOP || (LA353_303 >= MATCHED && LA353_303 <= MAXDOP) || LA353_303 == 172 || LA353_303 == 174 || LA353_303 == 194 || LA353_303 == 196 || LA353_303 == 209 || LA353_303 == 213 || LA353_303 == 215 || (LA353_303 >= REFERENCES && LA353_303 <= REPEATABLEREAD) || LA353_303 == 225 || LA353_303 == 227 || LA353_303 == 229 || LA353_303 == 237 || LA353_303 == 244 || (LA353_303 >= TABLOCK && LA353_303 <= TARGET) || LA353_303 == 255 || LA353_303 == 270 || LA353_303 == 272 || (LA353_303 >= VIEW && LA353_303 <= VIEWS) || (LA353_303 >= XLOCK && LA353_303 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if ((LA353_303 == QuotedIdentifier))
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_303);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 37:
                    int LA353_310 = input.LA(1);

                    int index353_310 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_310 == SEMICOLON) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BASE64;
                    }

                    else if ((LA353_310 == END) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BETWEEN;
                    }

                    else if ((LA353_310 == WITH) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BINARY;
                    }

                    else if ((LA353_310 == UPDATE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BITWISEOR;
                    }

                    else if ((LA353_310 == DELETE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BITWISEXOR;
                    }

                    else if ((LA353_310 == SELECT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BROWSE;
                    }

                    else if ((LA353_310 == LPAREN) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BULK;
                    }

                    else if ((LA353_310 == INSERT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = BY;
                    }

                    else if ((LA353_310 == BULK) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = C;
                    }

                    else if ((LA353_310 == WRITETEXT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CASCADE;
                    }

                    else if ((LA353_310 == READTEXT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CASE;
                    }

                    else if ((LA353_310 == UPDATETEXT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CHECK;
                    }

                    else if ((LA353_310 == MERGE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CHECKIDENT;
                    }

                    else if ((LA353_310 == PRINT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CLUSTERED;
                    }

                    else if ((LA353_310 == OPEN) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = COLLATE;
                    }

                    else if ((LA353_310 == NonQuotedIdentifier) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = COLON;
                    }

                    else if ((LA353_310 == EXEC) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = COLUMNS;
                    }

                    else if ((LA353_310 == EXECUTE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = COMMA;
                    }

                    else if ((LA353_310 == DECLARE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = COMMIT;
                    }

                    else if ((LA353_310 == FETCH) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = COMPUTE;
                    }

                    else if ((LA353_310 == RECEIVE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CONCAT;
                    }

                    else if ((LA353_310 == ROLLBACK) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CONSTRAINT;
                    }

                    else if ((LA353_310 == SAVE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CONTAINED;
                    }

                    else if ((LA353_310 == COMMIT) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CONTAINS;
                    }

                    else if ((LA353_310 == IF) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CONTAINSTABLE;
                    }

                    else if ((LA353_310 == GOTO) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CONVERSATION;
                    }

                    else if ((LA353_310 == RETURN) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CREATE;
                    }

                    else if ((LA353_310 == WHILE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CROSS;
                    }

                    else if ((LA353_310 == SET) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CUBE;
                    }

                    else if ((LA353_310 == RAISERROR) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CURRENT;
                    }

                    else if ((LA353_310 == USE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CURRENT_TIMESTAMP;
                    }

                    else if ((LA353_310 == QuotedIdentifier) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CURRENT_USER;
                    }

                    else if ((LA353_310 == GO) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = CURSOR;
                    }

                    else if ((LA353_310 == TRUNCATE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = Currency;
                    }

                    else if ((LA353_310 == DBCC) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = D;
                    }

                    else if ((LA353_310 == IDENTITY) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DATABASE;
                    }

                    else if ((LA353_310 == IDENTITYCOL) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DBCC;
                    }

                    else if ((LA353_310 == ROWGUIDCOL) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DBREINDEX;
                    }

                    else if ((LA353_310 == CREATE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DECLARE;
                    }

                    else if ((LA353_310 == DROP) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DEFAULT;
                    }

                    else if ((LA353_310 == 6) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DELETE;
                    }

                    else if ((LA353_310 == ELSE) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DESC;
                    }

                    else if ((LA353_310 == CONVERSATION))
                    {
                        s = DISTINCT;
                    }

                    else if ((LA353_310 == -1) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DIVIDE;
                    }

                    else if ((LA353_310 == 15 || LA353_310 == 18 || LA353_310 == 20 || LA353_310 == 34 || LA353_310 == 38 || LA353_310 == 46 || LA353_310 == 68 || (LA353_310 >= EXPAND && LA353_310 <= EXPLICIT) || (LA353_310 >= FAST && LA353_310 <= FASTFIRSTROW) || LA353_310 == 85 || LA353_310 == 130 || LA353_310 == 146 || (LA353_310 >= KEEP && LA353_310 <= KEEPFIXED) || LA353_310 == LOOP || (LA353_310 >= MATCHED && LA353_310 <= MAXDOP) || LA353_310 == 172 || LA353_310 == 174 || LA353_310 == 194 || LA353_310 == 196 || LA353_310 == 209 || LA353_310 == 213 || LA353_310 == 215 || (LA353_310 >= REFERENCES && LA353_310 <= REPEATABLEREAD) || LA353_310 == 225 || LA353_310 == 227 || LA353_310 == 229 || LA353_310 == 237 || LA353_310 == 244 || (LA353_310 >= TABLOCK && LA353_310 <= TARGET) || LA353_310 == 255 || LA353_310 == 270 || LA353_310 == 272 || (LA353_310 >= VIEW && LA353_310 <= VIEWS) || (LA353_310 >= XLOCK && LA353_310 <= XMLDATA)) && this.EvaluatePredicate(synpred322_TransactSQL_fragment))
                    {
                        s = DOLLAR;
                    }

                    input.Seek(index353_310);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 38:
                    int LA353_324 = input.LA(1);

                    int index353_324 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_324 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_324 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_324 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_324 == ASCIIStringLiteral || LA353_324 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_324 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_324 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_324 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_324 == 6 || LA353_324 == 24 || LA353_324 == 36 || LA353_324 == 44 || LA353_324 == 51 || LA353_324 == 54 || (LA353_324 >= DECLARE && LA353_324 <= DELETE) || LA353_324 == 65 || LA353_324 == 70 || (LA353_324 >= EXEC && LA353_324 <= EXECUTE) || LA353_324 == FETCH || (LA353_324 >= F_CONNECTIONS && LA353_324 <= F_VERSION) || LA353_324 == 126 || LA353_324 == 133 || (LA353_324 >= IDENTITY && LA353_324 <= IF) || LA353_324 == 143 || LA353_324 == 148 || LA353_324 == 156 || LA353_324 == 161 || LA353_324 == 167 || LA353_324 == 180 || LA353_324 == 188 || LA353_324 == 202 || LA353_324 == 208 || LA353_324 == 214 || LA353_324 == 216 || LA353_324 == 222 || LA353_324 == 226 || LA353_324 == 228 || LA353_324 == 231 || LA353_324 == 233 || (LA353_324 >= SELECT && LA353_324 <= SEMICOLON) || LA353_324 == 239 || LA353_324 == 262 || (LA353_324 >= UPDATE && LA353_324 <= UPDATETEXT) || LA353_324 == 271 || LA353_324 == 280 || LA353_324 == 284 || LA353_324 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_324 == 15 || LA353_324 == 18 || LA353_324 == 20 || LA353_324 == 34 || LA353_324 == 38 || LA353_324 == 43 || LA353_324 == 46 || LA353_324 == 68 || (LA353_324 >= EXPAND && LA353_324 <= EXPLICIT) || (LA353_324 >= FAST && LA353_324 <= FASTFIRSTROW) || LA353_324 == 85 || LA353_324 == 125 || LA353_324 == 130 || LA353_324 == 146 || (LA353_324 >= KEEP && LA353_324 <= KEEPFIXED) || LA353_324 == LOOP || (LA353_324 >= MATCHED && LA353_324 <= MAXDOP) || LA353_324 == 172 || LA353_324 == 174 || LA353_324 == 194 || LA353_324 == 196 || LA353_324 == 209 || LA353_324 == 213 || LA353_324 == 215 || (LA353_324 >= REFERENCES && LA353_324 <= REPEATABLEREAD) || LA353_324 == 225 || LA353_324 == 227 || LA353_324 == 229 || LA353_324 == 237 || LA353_324 == 244 || (LA353_324 >= TABLOCK && LA353_324 <= TARGET) || LA353_324 == 255 || LA353_324 == 270 || LA353_324 == 272 || (LA353_324 >= VIEW && LA353_324 <= VIEWS) || (LA353_324 >= XLOCK && LA353_324 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if (LA353_324 == QuotedIdentifier)
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_324);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 39:
                    int LA353_329 = input.LA(1);

                    int index353_329 = input.Index;
                    input.Rewind();
                    s = -1;

                    if (this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = Integer;
                    }

                    else if (true)
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_329);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 40:
                    int LA353_330 = input.LA(1);

                    int index353_330 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_330 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_330 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_330 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_330 == ASCIIStringLiteral || LA353_330 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_330 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_330 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_330 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_330 == 6 || LA353_330 == 24 || LA353_330 == 36 || LA353_330 == 44 || LA353_330 == 51 || LA353_330 == 54 || (LA353_330 >= DECLARE && LA353_330 <= DELETE) || LA353_330 == 65 || LA353_330 == 70 || (LA353_330 >= EXEC && LA353_330 <= EXECUTE) || LA353_330 == FETCH || (LA353_330 >= F_CONNECTIONS && LA353_330 <= F_VERSION) || LA353_330 == 126 || LA353_330 == 133 || (LA353_330 >= IDENTITY && LA353_330 <= IF) || LA353_330 == 143 || LA353_330 == 148 || LA353_330 == 156 || LA353_330 == 161 || LA353_330 == 167 || LA353_330 == 180 || LA353_330 == 188 || LA353_330 == 202 || LA353_330 == 208 || LA353_330 == 214 || LA353_330 == 216 || LA353_330 == 222 || LA353_330 == 226 || LA353_330 == 228 || LA353_330 == 231 || LA353_330 == 233 || (LA353_330 >= SELECT && LA353_330 <= SEMICOLON) || LA353_330 == 239 || LA353_330 == 262 || (LA353_330 >= UPDATE && LA353_330 <= UPDATETEXT) || LA353_330 == 271 || LA353_330 == 280 || LA353_330 == 284 || LA353_330 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_330 == 15 || LA353_330 == 18 || LA353_330 == 20 || LA353_330 == 34 || LA353_330 == 38 || LA353_330 == 43 || LA353_330 == 46 || LA353_330 == 68 || (LA353_330 >= EXPAND && LA353_330 <= EXPLICIT) || (LA353_330 >= FAST && LA353_330 <= FASTFIRSTROW) || LA353_330 == 85 || LA353_330 == 125 || LA353_330 == 130 || LA353_330 == 146 || (LA353_330 >= KEEP && LA353_330 <= KEEPFIXED) || LA353_330 == LOOP || (LA353_330 >= MATCHED && LA353_330 <= MAXDOP) || LA353_330 == 172 || LA353_330 == 174 || LA353_330 == 194 || LA353_330 == 196 || LA353_330 == 209 || LA353_330 == 213 || LA353_330 == 215 || (LA353_330 >= REFERENCES && LA353_330 <= REPEATABLEREAD) || LA353_330 == 225 || LA353_330 == 227 || LA353_330 == 229 || LA353_330 == 237 || LA353_330 == 244 || (LA353_330 >= TABLOCK && LA353_330 <= TARGET) || LA353_330 == 255 || LA353_330 == 270 || LA353_330 == 272 || (LA353_330 >= VIEW && LA353_330 <= VIEWS) || (LA353_330 >= XLOCK && LA353_330 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if (LA353_330 == QuotedIdentifier)
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_330);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 41:
                    int LA353_332 = input.LA(1);

                    int index353_332 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_332 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_332 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_332 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_332 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_332 == ASCIIStringLiteral || LA353_332 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_332 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_332 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_332 == 6 || LA353_332 == 24 || LA353_332 == 36 || LA353_332 == 44 || LA353_332 == 51 || LA353_332 == 54 || (LA353_332 >= DECLARE && LA353_332 <= DELETE) || LA353_332 == 65 || LA353_332 == 70 || (LA353_332 >= EXEC && LA353_332 <= EXECUTE) || LA353_332 == FETCH || (LA353_332 >= F_CONNECTIONS && LA353_332 <= F_VERSION) || LA353_332 == 126 || LA353_332 == 133 || (LA353_332 >= IDENTITY && LA353_332 <= IF) || LA353_332 == 143 || LA353_332 == 148 || LA353_332 == 156 || LA353_332 == 161 || LA353_332 == 167 || LA353_332 == 180 || LA353_332 == 188 || LA353_332 == 202 || LA353_332 == 208 || LA353_332 == 214 || LA353_332 == 216 || LA353_332 == 222 || LA353_332 == 226 || LA353_332 == 228 || LA353_332 == 231 || LA353_332 == 233 || (LA353_332 >= SELECT && LA353_332 <= SEMICOLON) || LA353_332 == 239 || LA353_332 == 262 || (LA353_332 >= UPDATE && LA353_332 <= UPDATETEXT) || LA353_332 == 271 || LA353_332 == 280 || LA353_332 == 284 || LA353_332 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_332 == 15 || LA353_332 == 18 || LA353_332 == 20 || LA353_332 == 34 || LA353_332 == 38 || LA353_332 == 43 || LA353_332 == 46 || LA353_332 == 68 || (LA353_332 >= EXPAND && LA353_332 <= EXPLICIT) || (LA353_332 >= FAST && LA353_332 <= FASTFIRSTROW) || LA353_332 == 85 || LA353_332 == 125 || LA353_332 == 130 || LA353_332 == 146 || (LA353_332 >= KEEP && LA353_332 <= KEEPFIXED) || LA353_332 == LOOP || (LA353_332 >= MATCHED && LA353_332 <= MAXDOP) || LA353_332 == 172 || LA353_332 == 174 || LA353_332 == 194 || LA353_332 == 196 || LA353_332 == 209 || LA353_332 == 213 || LA353_332 == 215 || (LA353_332 >= REFERENCES && LA353_332 <= REPEATABLEREAD) || LA353_332 == 225 || LA353_332 == 227 || LA353_332 == 229 || LA353_332 == 237 || LA353_332 == 244 || (LA353_332 >= TABLOCK && LA353_332 <= TARGET) || LA353_332 == 255 || LA353_332 == 270 || LA353_332 == 272 || (LA353_332 >= VIEW && LA353_332 <= VIEWS) || (LA353_332 >= XLOCK && LA353_332 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if (LA353_332 == QuotedIdentifier)
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_332);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 42:
                    int LA353_338 = input.LA(1);

                    int index353_338 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_338 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_338 == 6 || LA353_338 == 12 || LA353_338 == 15 || LA353_338 == 18 || LA353_338 == 20 || LA353_338 == 24 || (LA353_338 >= COLON && LA353_338 <= COMMIT) || LA353_338 == CONCAT || (LA353_338 >= CONVERSATION && LA353_338 <= CREATE) || LA353_338 == 46 || LA353_338 == 51 || LA353_338 == 54 || (LA353_338 >= DECLARE && LA353_338 <= DELETE) || LA353_338 == 63 || LA353_338 == 65 || LA353_338 == 68 || LA353_338 == 70 || (LA353_338 >= EXEC && LA353_338 <= EXECUTE) || (LA353_338 >= EXPAND && LA353_338 <= EXPLICIT) || (LA353_338 >= FAST && LA353_338 <= FETCH) || LA353_338 == FORCE || (LA353_338 >= F_CONNECTIONS && LA353_338 <= F_VERSION) || (LA353_338 >= GO && LA353_338 <= GOTO) || LA353_338 == 130 || LA353_338 == 133 || (LA353_338 >= IDENTITY && LA353_338 <= IF) || LA353_338 == 143 || LA353_338 == 146 || LA353_338 == 148 || (LA353_338 >= KEEP && LA353_338 <= KEEPFIXED) || LA353_338 == LCURLY || (LA353_338 >= LOOP && LA353_338 <= LPAREN) || (LA353_338 >= MATCHED && LA353_338 <= MINUS) || LA353_338 == 172 || LA353_338 == 174 || (LA353_338 >= NULL && LA353_338 <= NonQuotedIdentifier) || LA353_338 == 188 || LA353_338 == 194 || LA353_338 == 196 || LA353_338 == 202 || LA353_338 == 206 || (LA353_338 >= RAISERROR && LA353_338 <= RAW) || (LA353_338 >= READPAST && LA353_338 <= REPEATABLEREAD) || LA353_338 == RETURN || (LA353_338 >= ROBUST && LA353_338 <= ROWLOCK) || LA353_338 == 231 || LA353_338 == 233 || (LA353_338 >= SELECT && LA353_338 <= SERIALIZABLE) || LA353_338 == 239 || LA353_338 == 244 || (LA353_338 >= TABLOCK && LA353_338 <= TARGET) || LA353_338 == 255 || LA353_338 == 262 || (LA353_338 >= UPDATE && LA353_338 <= USER) || LA353_338 == UnicodeStringLiteral || (LA353_338 >= VIEW && LA353_338 <= Variable) || (LA353_338 >= WHILE && LA353_338 <= WRITETEXT) || (LA353_338 >= XLOCK && LA353_338 <= XMLDATA)))
                    {
                        s = AUTHORIZATION;
                    }

                    input.Seek(index353_338);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 43:
                    int LA353_341 = input.LA(1);

                    int index353_341 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_341 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_341 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_341 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_341 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_341 == ASCIIStringLiteral || LA353_341 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_341 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_341 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_341 == 6 || LA353_341 == 24 || LA353_341 == 36 || LA353_341 == 44 || LA353_341 == 51 || LA353_341 == 54 || (LA353_341 >= DECLARE && LA353_341 <= DELETE) || LA353_341 == 65 || LA353_341 == 70 || (LA353_341 >= EXEC && LA353_341 <= EXECUTE) || LA353_341 == FETCH || (LA353_341 >= F_CONNECTIONS && LA353_341 <= F_VERSION) || LA353_341 == 126 || LA353_341 == 133 || (LA353_341 >= IDENTITY && LA353_341 <= IF) || LA353_341 == 143 || LA353_341 == 148 || LA353_341 == 156 || LA353_341 == 161 || LA353_341 == 167 || LA353_341 == 180 || LA353_341 == 188 || LA353_341 == 202 || LA353_341 == 208 || LA353_341 == 214 || LA353_341 == 216 || LA353_341 == 222 || LA353_341 == 226 || LA353_341 == 228 || LA353_341 == 231 || LA353_341 == 233 || (LA353_341 >= SELECT && LA353_341 <= SEMICOLON) || LA353_341 == 239 || LA353_341 == 262 || (LA353_341 >= UPDATE && LA353_341 <= UPDATETEXT) || LA353_341 == 271 || LA353_341 == 280 || LA353_341 == 284 || LA353_341 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_341 == 15 || LA353_341 == 18 || LA353_341 == 20 || LA353_341 == 34 || LA353_341 == 38 || LA353_341 == 43 || LA353_341 == 46 || LA353_341 == 68 || (LA353_341 >= EXPAND && LA353_341 <= EXPLICIT) || (LA353_341 >= FAST && LA353_341 <= FASTFIRSTROW) || LA353_341 == 85 || LA353_341 == 125 || LA353_341 == 130 || LA353_341 == 146 || (LA353_341 >= KEEP && LA353_341 <= KEEPFIXED) || LA353_341 == LOOP || (LA353_341 >= MATCHED && LA353_341 <= MAXDOP) || LA353_341 == 172 || LA353_341 == 174 || LA353_341 == 194 || LA353_341 == 196 || LA353_341 == 209 || LA353_341 == 213 || LA353_341 == 215 || (LA353_341 >= REFERENCES && LA353_341 <= REPEATABLEREAD) || LA353_341 == 225 || LA353_341 == 227 || LA353_341 == 229 || LA353_341 == 237 || LA353_341 == 244 || (LA353_341 >= TABLOCK && LA353_341 <= TARGET) || LA353_341 == 255 || LA353_341 == 270 || LA353_341 == 272 || (LA353_341 >= VIEW && LA353_341 <= VIEWS) || (LA353_341 >= XLOCK && LA353_341 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if ((LA353_341 == QuotedIdentifier))
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_341);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 44:
                    int LA353_347 = input.LA(1);

                    int index353_347 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_347 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_347 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_347 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_347 == NonQuotedIdentifier))
                    {
                        s = HexLiteral;
                    }

                    else if ((LA353_347 == ASCIIStringLiteral || LA353_347 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_347 == MERGE))
                    {
                        s = I;
                    }

                    else if ((LA353_347 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_347 == 6 || LA353_347 == 24 || LA353_347 == 33 || LA353_347 == 36 || LA353_347 == 44 || LA353_347 == 51 || LA353_347 == 54 || (LA353_347 >= DECLARE && LA353_347 <= DELETE) || LA353_347 == 65 || LA353_347 == 70 || (LA353_347 >= EXEC && LA353_347 <= EXECUTE) || LA353_347 == FETCH || (LA353_347 >= F_CONNECTIONS && LA353_347 <= F_VERSION) || LA353_347 == 126 || LA353_347 == 133 || (LA353_347 >= IDENTITY && LA353_347 <= IF) || LA353_347 == 143 || LA353_347 == 145 || LA353_347 == 148 || LA353_347 == 156 || LA353_347 == 161 || LA353_347 == 167 || LA353_347 == 180 || LA353_347 == 188 || LA353_347 == 202 || LA353_347 == 208 || LA353_347 == 214 || LA353_347 == 216 || LA353_347 == 222 || LA353_347 == 226 || LA353_347 == 228 || LA353_347 == 231 || LA353_347 == 233 || (LA353_347 >= SELECT && LA353_347 <= SEMICOLON) || LA353_347 == 239 || LA353_347 == 258 || LA353_347 == 262 || (LA353_347 >= UPDATE && LA353_347 <= UPDATETEXT) || LA353_347 == 271 || LA353_347 == 280 || LA353_347 == 284 || LA353_347 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_347 == 15 || LA353_347 == 18 || LA353_347 == 20 || LA353_347 == 34 || LA353_347 == 38 || LA353_347 == 43 || LA353_347 == 46 || LA353_347 == 68 || (LA353_347 >= EXPAND && LA353_347 <= EXPLICIT) || (LA353_347 >= FAST && LA353_347 <= FASTFIRSTROW) || LA353_347 == 85 || LA353_347 == 125 || LA353_347 == 130 || LA353_347 == 146 || (LA353_347 >= KEEP && LA353_347 <= KEEPFIXED) || LA353_347 == LOOP || (LA353_347 >= MATCHED && LA353_347 <= MAXDOP) || LA353_347 == 172 || LA353_347 == 174 || LA353_347 == 194 || LA353_347 == 196 || LA353_347 == 209 || LA353_347 == 213 || LA353_347 == 215 || (LA353_347 >= REFERENCES && LA353_347 <= REPEATABLEREAD) || LA353_347 == 225 || LA353_347 == 227 || LA353_347 == 229 || LA353_347 == 237 || LA353_347 == 244 || (LA353_347 >= TABLOCK && LA353_347 <= TARGET) || LA353_347 == 255 || LA353_347 == 270 || LA353_347 == 272 || (LA353_347 >= VIEW && LA353_347 <= VIEWS) || (LA353_347 >= XLOCK && LA353_347 <= XMLDATA)))
                    {
                        s = IDENTITY;
                    }

                    else if (LA353_347 == QuotedIdentifier)
                    {
                        s = IDENTITYCOL;
                    }

                    input.Seek(index353_347);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 45:
                    int LA353_355 = input.LA(1);

                    int index353_355 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_355 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_355 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_355 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_355 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_355 == ASCIIStringLiteral || LA353_355 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_355 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_355 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_355 == 6 || LA353_355 == 24 || LA353_355 == 36 || LA353_355 == 44 || LA353_355 == 51 || LA353_355 == 54 || (LA353_355 >= DECLARE && LA353_355 <= DELETE) || LA353_355 == 65 || LA353_355 == 70 || (LA353_355 >= EXEC && LA353_355 <= EXECUTE) || LA353_355 == FETCH || (LA353_355 >= F_CONNECTIONS && LA353_355 <= F_VERSION) || LA353_355 == 126 || LA353_355 == 133 || (LA353_355 >= IDENTITY && LA353_355 <= IF) || LA353_355 == 143 || LA353_355 == 148 || LA353_355 == 156 || LA353_355 == 161 || LA353_355 == 167 || LA353_355 == 180 || LA353_355 == 188 || LA353_355 == 202 || LA353_355 == 208 || LA353_355 == 214 || LA353_355 == 216 || LA353_355 == 222 || LA353_355 == 226 || LA353_355 == 228 || LA353_355 == 231 || LA353_355 == 233 || (LA353_355 >= SELECT && LA353_355 <= SEMICOLON) || LA353_355 == 239 || LA353_355 == 262 || (LA353_355 >= UPDATE && LA353_355 <= UPDATETEXT) || LA353_355 == 271 || LA353_355 == 280 || LA353_355 == 284 || LA353_355 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_355 == 15 || LA353_355 == 18 || LA353_355 == 20 || LA353_355 == 34 || LA353_355 == 38 || LA353_355 == 43 || LA353_355 == 46 || LA353_355 == 68 || (LA353_355 >= EXPAND && LA353_355 <= EXPLICIT) || (LA353_355 >= FAST && LA353_355 <= FASTFIRSTROW) || LA353_355 == 85 || LA353_355 == 125 || LA353_355 == 130 || LA353_355 == 146 || (LA353_355 >= KEEP && LA353_355 <= KEEPFIXED) || LA353_355 == LOOP || (LA353_355 >= MATCHED && LA353_355 <= MAXDOP) || LA353_355 == 172 || LA353_355 == 174 || LA353_355 == 194 || LA353_355 == 196 || LA353_355 == 209 || LA353_355 == 213 || LA353_355 == 215 || (LA353_355 >= REFERENCES && LA353_355 <= REPEATABLEREAD) || LA353_355 == 225 || LA353_355 == 227 || LA353_355 == 229 || LA353_355 == 237 || LA353_355 == 244 || (LA353_355 >= TABLOCK && LA353_355 <= TARGET) || LA353_355 == 255 || LA353_355 == 270 || LA353_355 == 272 || (LA353_355 >= VIEW && LA353_355 <= VIEWS) || (LA353_355 >= XLOCK && LA353_355 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if (LA353_355 == QuotedIdentifier)
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_355);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
                case 46:
                    int LA353_357 = input.LA(1);

                    int index353_357 = input.Index;
                    input.Rewind();
                    s = -1;

                    if ((LA353_357 == WITH))
                    {
                        s = GROUP;
                    }

                    else if ((LA353_357 == AS) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_TOTAL_ERRORS;
                    }

                    else if ((LA353_357 == NonQuotedIdentifier))
                    {
                        s = H;
                    }

                    else if ((LA353_357 == ASCIIStringLiteral || LA353_357 == UnicodeStringLiteral))
                    {
                        s = F_TOTAL_WRITE;
                    }

                    else if ((LA353_357 == MERGE))
                    {
                        s = HASH;
                    }

                    else if ((LA353_357 == USING) && this.EvaluatePredicate(synpred315_TransactSQL_fragment))
                    {
                        s = F_VERSION;
                    }

                    else if ((LA353_357 == DOT))
                    {
                        s = F_TEXTSIZE;
                    }

                    else if ((LA353_357 == 6 || LA353_357 == 24 || LA353_357 == 36 || LA353_357 == 44 || LA353_357 == 51 || LA353_357 == 54 || (LA353_357 >= DECLARE && LA353_357 <= DELETE) || LA353_357 == 65 || LA353_357 == 70 || (LA353_357 >= EXEC && LA353_357 <= EXECUTE) || LA353_357 == FETCH || (LA353_357 >= F_CONNECTIONS && LA353_357 <= F_VERSION) || LA353_357 == 126 || LA353_357 == 133 || (LA353_357 >= IDENTITY && LA353_357 <= IF) || LA353_357 == 143 || LA353_357 == 148 || LA353_357 == 156 || LA353_357 == 161 || LA353_357 == 167 || LA353_357 == 180 || LA353_357 == 188 || LA353_357 == 202 || LA353_357 == 208 || LA353_357 == 214 || LA353_357 == 216 || LA353_357 == 222 || LA353_357 == 226 || LA353_357 == 228 || LA353_357 == 231 || LA353_357 == 233 || (LA353_357 >= SELECT && LA353_357 <= SEMICOLON) || LA353_357 == 239 || LA353_357 == 262 || (LA353_357 >= UPDATE && LA353_357 <= UPDATETEXT) || LA353_357 == 271 || LA353_357 == 280 || LA353_357 == 284 || LA353_357 == WRITETEXT))
                    {
                        s = AUTHORIZATION;
                    }

                    else if ((LA353_357 == 15 || LA353_357 == 18 || LA353_357 == 20 || LA353_357 == 34 || LA353_357 == 38 || LA353_357 == 43 || LA353_357 == 46 || LA353_357 == 68 || (LA353_357 >= EXPAND && LA353_357 <= EXPLICIT) || (LA353_357 >= FAST && LA353_357 <= FASTFIRSTROW) || LA353_357 == 85 || LA353_357 == 125 || LA353_357 == 130 || LA353_357 == 146 || (LA353_357 >= KEEP && LA353_357 <= KEEPFIXED) || LA353_357 == LOOP || (LA353_357 >= MATCHED && LA353_357 <= MAXDOP) || LA353_357 == 172 || LA353_357 == 174 || LA353_357 == 194 || LA353_357 == 196 || LA353_357 == 209 || LA353_357 == 213 || LA353_357 == 215 || (LA353_357 >= REFERENCES && LA353_357 <= REPEATABLEREAD) || LA353_357 == 225 || LA353_357 == 227 || LA353_357 == 229 || LA353_357 == 237 || LA353_357 == 244 || (LA353_357 >= TABLOCK && LA353_357 <= TARGET) || LA353_357 == 255 || LA353_357 == 270 || LA353_357 == 272 || (LA353_357 >= VIEW && LA353_357 <= VIEWS) || (LA353_357 >= XLOCK && LA353_357 <= XMLDATA)))
                    {
                        s = HAVING;
                    }

                    else if (LA353_357 == QuotedIdentifier)
                    {
                        s = HOLDLOCK;
                    }

                    input.Seek(index353_357);
                    if (s >= 0)
                    {
                        return s;
                    }

                    break;
            }

            if (this.state.backtracking > 0)
            {
                this.state.failed = true;
                return -1;
            }

            Antlr.Runtime.NoViableAltException nvae353 =
                new Antlr.Runtime.NoViableAltException(dfa.Description, 353, _s, input);
            dfa.Error(nvae353);
            throw nvae353;
        }
    }
}
