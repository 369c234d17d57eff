/*
 * Parses two forms of DO…LOOP statement and a preprocessor #if statement, with each rule reading
 * tokens from input, steering optional parts by one to three tokens of lookahead, and returning
 * early whenever state.failed is set. do_while_loop_statement takes its header from
 * do_while_loop_statement_predicate and a boolean expression before the body.
 * do_loop_while_statement takes DO from do_loop_while_statement_predicate and puts an UNTIL or
 * WHILE condition after LOOP. Both bodies repeat statement() while the next token can start a
 * statement. Both rules bracket their work with EnterRule/LeaveRule and a rule-specific helper
 * pair; for do_loop_while_statement that pair pushes and pops DoLoopWhileStatement on a method
 * stack, but only outside backtracking.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
  using System;
  using Antlr.Runtime;
  using Hashtable = System.Collections.Hashtable;

  using Talmerex.VisualExpert.ParserV2;
  using Talmerex.VisualExpert.ParserManagerV2;

  
  using System.CodeDom.Compiler;

[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707: Identifiers should not contain underscores", Justification = "We use underscore for grammar rules.")]
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502: Avoid excessive complexity", Justification = "Could be decomposed.")]
public partial class PBTypesGrammarV3ExtParser : BaseParser
{
  /// <summary>
  /// Several of these token types are bounds of the range tests below: IN..INTEGER,
  /// RELEASE..ROLLBACK, STATIC..STRING and TIME..TIMETYPE. UNTIL and WHILE are the two keywords
  /// accepted after LOOP, so changing a value changes which tokens those tests admit.
  /// </summary>
  public const int IN = 98;
  public const int INPUT = 100;
  public const int INSERT = 101;
  public const int RELEASE = 176;
  public const int STRING = 192;
  public const int TIMETYPE = 204;
  public const int UNTIL = 215;
  public const int WHILE = 222;


  [GrammarRule("do_while_loop_statement")]
  private void do_while_loop_statement()
  {
    // This helper is paired with LeaveRule_do_while_loop_statement in the finally block, so
    // whatever it records is undone however the rule exits, including the early returns on
    // state.failed.
    EnterRule_do_while_loop_statement();
    EnterRule("do_while_loop_statement", 98);
    try
    {
      // The header comes first: the predicate rule, then the loop condition, each followed by a
      // failure check so a failed speculative attempt stops before consuming the body.
      this.PushFollow(Follow._do_while_loop_statement_predicate_in_do_while_loop_statement8591);
      do_while_loop_statement_predicate();
      this.PopFollow();
      if (state.failed) return ;

      this.PushFollow(Follow._boolean_expression_in_do_while_loop_statement8596);
      boolean_expression();
      this.PopFollow();
      if (state.failed) return ;

      // The semicolon after the condition is optional; alt93 becomes 1 only when the next token is
      // SEMI, otherwise nothing is consumed here.
      int alt93 = 2;
      try
      {
        try
        {
          int LA93_1 = input.LA(1);

          if ((LA93_1 == SEMI))
          {
            alt93 = 1;
          }
        }
        finally
        {
        }
      }
      finally
      {
      }
      switch (alt93)
      {
        case 1 :

          this.Match(input,SEMI,Follow._SEMI_in_do_while_loop_statement8598); if (state.failed) return ;

          break;

      }

      // A delimiter is parsed only when the next token is end of input (-1 is ANTLR's end-of-file
      // type) or NEWLINE; any other token leads straight into the body loop.
      int alt94 = 2;
      try
      {
        try
        {
          int LA94_1 = input.LA(1);

          if ((LA94_1 == -1 || LA94_1 == NEWLINE))
          {
            alt94 = 1;
          }
        }
        finally
        {
        }
      }
      finally
      {
      }
      switch (alt94)
      {
        case 1 :

          this.PushFollow(Follow._delim_in_do_while_loop_statement8602);
          delim();
          this.PopFollow();
          if (state.failed) return ;

          break;

      }

      // The body repeats statement() while the next token is in the statement-start set. LOOP lies
      // just past LONGPTR, outside the LOCAL..LONGPTR range, so reaching LOOP ends the body.
      while (true)
      {
        int alt95 = 2;
        try
        {
          try
          {
            int LA95_1 = input.LA(1);

            // The range tests depend on token numbering keeping each group adjacent; for example,
            // every type from IN through INTEGER counts as a possible statement start.
            if ((LA95_1 == 5 || LA95_1 == 8 || (LA95_1 >= BLOB && LA95_1 <= BYTE) || LA95_1 == CALL ||
                 (LA95_1 >= CHAR && LA95_1 <= CHARACTER) || (LA95_1 >= CHOOSE && LA95_1 <= COLON) || LA95_1 == COMMIT ||
                 (LA95_1 >= CONNECT && LA95_1 <= CONTINUE) || LA95_1 == CREATE || (LA95_1 >= DATETIME && LA95_1 <= DESCRIBE) ||
                 (LA95_1 >= DESTROY && LA95_1 <= DISCONNECT) || LA95_1 == DO || LA95_1 == 50 ||
                 (LA95_1 >= DQUOTED_STRING && LA95_1 <= DynamicIdentifier) || LA95_1 == ENUM || (LA95_1 >= EVENT && LA95_1 <= EXIT) ||
                 LA95_1 == EXTERNAL || (LA95_1 >= FALSE && LA95_1 <= FETCH) || LA95_1 == FOR || LA95_1 == FUNCTION ||
                 (LA95_1 >= GLOBALCALL && LA95_1 <= GOTO) || LA95_1 == HALT || LA95_1 == HashIF || LA95_1 == 94 || LA95_1 == 96 ||
                 (LA95_1 >= IN && LA95_1 <= INTEGER) || (LA95_1 >= LOCAL && LA95_1 <= LONGPTR) ||
                 LA95_1 == 124 || LA95_1 == 139 || LA95_1 == 141 || LA95_1 == OPEN || (LA95_1 >= OUT && LA95_1 <= OUTPUT) ||
                 LA95_1 == 149 || LA95_1 == 156 || LA95_1 == 158 || (LA95_1 >= PRIVATE && LA95_1 <= PROTECTEDWRITE) ||
                 LA95_1 == 168 || LA95_1 == 170 || LA95_1 == 174 || (LA95_1 >= RELEASE && LA95_1 <= ROLLBACK) ||
                 (LA95_1 >= SELECT && LA95_1 <= SELECTBLOB) || (LA95_1 >= STATIC && LA95_1 <= STRING) ||
                 LA95_1 == SUPER || LA95_1 == THROW || (LA95_1 >= TIME && LA95_1 <= TIMETYPE) ||
                 (LA95_1 >= TRIGGER && LA95_1 <= TRY) || (LA95_1 >= UINT && LA95_1 <= UNSIGNEDLONG) ||
                 (LA95_1 >= UPDATE && LA95_1 <= UPDATEBLOB) || LA95_1 == WINDOW))
            {
              alt95 = 1;
            }
          }
          finally
          {
          }
        }
        finally
        {
        }
        if (alt95 != 1)
          break;

        this.PushFollow(Follow._statement_in_do_while_loop_statement8609);
        statement();
        this.PopFollow();
        if (state.failed) return ;
      }

      // Leftover statement delimiters are skipped before LOOP is matched, but only outside
      // backtracking, so a speculative pass leaves those tokens in place for Match to see.
      if (state.backtracking == 0)
      {
         skip_statement_delimeters(); 
      }
      this.Match(input,LOOP,Follow._LOOP_in_do_while_loop_statement8618); if (state.failed) return ;

      int alt96 = 2;
      try
      {
        try
        {
          int LA96_1 = input.LA(1);

          if ((LA96_1 == SEMI))
          {
            alt96 = 1;
          }
        }
        finally
        {
        }
      }
      finally
      {
      }
      switch (alt96)
      {
        case 1 :

          this.Match(input,SEMI,Follow._SEMI_in_do_while_loop_statement8620); if (state.failed) return ;

          break;

      }

      // The trailing delimiter can need three tokens. NEWLINE alone selects it. End of input at
      // LA(1) selects it only when LA(2) is in the wider set or when LA(2) and LA(3) are both end
      // of input: -1, -1, -1 gives alt97 = 1, while -1, -1 followed by another type leaves alt97 =
      // 2 and no delimiter is parsed.
      int alt97 = 2;
      try
      {
        try
        {
          int LA97_1 = input.LA(1);

          if ((LA97_1 == -1))
          {
            int LA97_2 = input.LA(2);

            // This set is wider than the statement-start set: it adds ranges such as ELSE..ENUM,
            // FALSE..FINALLY, LOCAL..LOOP, ON..OPEN, SHARED and TRIGGER..TYPE, so tokens that can
            // follow a finished loop inside an enclosing block also qualify.
            if ((LA97_2 == 5 || LA97_2 == 8 || (LA97_2 >= BLOB && LA97_2 <= BYTE) || (LA97_2 >= CALL && LA97_2 <= CHARACTER) ||
                 (LA97_2 >= CHOOSE && LA97_2 <= COLON) || LA97_2 == COMMIT || (LA97_2 >= CONNECT && LA97_2 <= CONTINUE) ||
                 LA97_2 == CREATE || (LA97_2 >= DATETIME && LA97_2 <= DESCRIBE) || (LA97_2 >= DESTROY && LA97_2 <= DISCONNECT) ||
                 LA97_2 == DO || LA97_2 == 50 || (LA97_2 >= DQUOTED_STRING && LA97_2 <= DynamicIdentifier) ||
                 (LA97_2 >= ELSE && LA97_2 <= ENUM) || (LA97_2 >= EVENT && LA97_2 <= EXIT) || LA97_2 == EXTERNAL ||
                 (LA97_2 >= FALSE && LA97_2 <= FINALLY) || (LA97_2 >= FOR && LA97_2 <= FORWARD) || LA97_2 == FUNCTION ||
                 (LA97_2 >= GLOBAL && LA97_2 <= GOTO) || (LA97_2 >= HALT && LA97_2 <= HashIF) || LA97_2 == 94 || LA97_2 == 96 ||
                 (LA97_2 >= IN && LA97_2 <= INTEGER) || (LA97_2 >= LOCAL && LA97_2 <= LOOP) ||
                 LA97_2 == 124 || LA97_2 == 137 || LA97_2 == 139 || LA97_2 == 141 || (LA97_2 >= ON && LA97_2 <= OPEN) ||
                 (LA97_2 >= OUT && LA97_2 <= OUTPUT) || LA97_2 == 149 || LA97_2 == 156 || LA97_2 == 158 ||
                 (LA97_2 >= PRIVATE && LA97_2 <= PROTECTEDWRITE) || LA97_2 == 168 || LA97_2 == 170 || LA97_2 == 174 ||
                 (LA97_2 >= RELEASE && LA97_2 <= ROLLBACK) || (LA97_2 >= SELECT && LA97_2 <= SELECTBLOB) || LA97_2 == SHARED ||
                 (LA97_2 >= STATIC && LA97_2 <= SUPER) || LA97_2 == THROW || (LA97_2 >= TIME && LA97_2 <= TIMETYPE) ||
                 (LA97_2 >= TRIGGER && LA97_2 <= TYPE) || (LA97_2 >= UINT && LA97_2 <= UNSIGNEDLONG) ||
                 (LA97_2 >= UPDATE && LA97_2 <= UPDATEBLOB) || LA97_2 == WINDOW))
            {
              alt97 = 1;
            }
            else if ((LA97_2 == -1))
            {
              int LA97_3 = input.LA(3);

              if ((LA97_3 == -1))
              {
                alt97 = 1;
              }
            }
          }
          else if ((LA97_1 == NEWLINE))
          {
            alt97 = 1;
          }
        }
        finally
        {
        }
      }
      finally
      {
      }
      switch (alt97)
      {
        case 1 :

          this.PushFollow(Follow._delim_in_do_while_loop_statement8624);
          delim();
          this.PopFollow();
          if (state.failed) return ;

          break;

      }

    }
    catch (RecognitionException re)
    {
      // After reporting, Recover skips tokens so parsing continues with the next construct; the
      // finally block still runs afterwards.
      ReportError(re);
      Recover(input,re);
    }

    finally
    {
      // The leave calls run in reverse order of the enter calls, so the generic rule tracking
      // closes before the rule-specific helper.
      LeaveRule("do_while_loop_statement", 98);
      LeaveRule_do_while_loop_statement();
    }
  }

  [GrammarRule("do_loop_while_statement_predicate")]
  private void do_loop_while_statement_predicate()
  {
    // Matches only the opening of the bottom-tested form: DO, an optional semicolon and an
    // optional delimiter. It has no stack helper of its own; do_loop_while_statement brackets it.
    EnterRule("do_loop_while_statement_predicate", 99);
    try
    {
      {
      this.Match(input,DO,Follow._DO_in_do_loop_while_statement_predicate8641); if (state.failed) return ;

      int alt98 = 2;
      try
      {
        try
        {
          int LA98_1 = input.LA(1);

          if ((LA98_1 == SEMI))
          {
            alt98 = 1;
          }
        }
        finally
        {
        }
      }
      finally
      {
      }
      switch (alt98)
      {
        case 1 :
          {
          this.Match(input,SEMI,Follow._SEMI_in_do_loop_while_statement_predicate8643); if (state.failed) return ;

          }
          break;

      }

      int alt99 = 2;
      try
      {
        try
        {
          int LA99_1 = input.LA(1);

          // When LA(1) is end of input, the delimiter is taken if LA(2) is also end of input or
          // starts a statement. The LOCAL..LOOP range here also admits LOOP, so a DO whose body is
          // empty still has its delimiter parsed.
          if ((LA99_1 == -1))
          {
            int LA99_2 = input.LA(2);

            if ((LA99_2 == -1 || LA99_2 == 5 || LA99_2 == 8 || (LA99_2 >= BLOB && LA99_2 <= BYTE) || LA99_2 == CALL ||
                 (LA99_2 >= CHAR && LA99_2 <= CHARACTER) || (LA99_2 >= CHOOSE && LA99_2 <= COLON) || LA99_2 == COMMIT ||
                 (LA99_2 >= CONNECT && LA99_2 <= CONTINUE) || LA99_2 == CREATE || (LA99_2 >= DATETIME && LA99_2 <= DESCRIBE) ||
                 (LA99_2 >= DESTROY && LA99_2 <= DISCONNECT) || LA99_2 == DO || LA99_2 == 50 ||
                 (LA99_2 >= DQUOTED_STRING && LA99_2 <= DynamicIdentifier) || LA99_2 == ENUM || (LA99_2 >= EVENT && LA99_2 <= EXIT) ||
                 LA99_2 == EXTERNAL || (LA99_2 >= FALSE && LA99_2 <= FETCH) || LA99_2 == FOR || LA99_2 == FUNCTION ||
                 (LA99_2 >= GLOBALCALL && LA99_2 <= GOTO) || LA99_2 == HALT || LA99_2 == HashIF || LA99_2 == 94 || LA99_2 == 96 ||
                 (LA99_2 >= IN && LA99_2 <= INTEGER) || (LA99_2 >= LOCAL && LA99_2 <= LOOP) ||
                 LA99_2 == 124 || LA99_2 == 139 || LA99_2 == 141 || LA99_2 == OPEN || (LA99_2 >= OUT && LA99_2 <= OUTPUT) ||
                 LA99_2 == 149 || LA99_2 == 156 || LA99_2 == 158 || (LA99_2 >= PRIVATE && LA99_2 <= PROTECTEDWRITE) ||
                 LA99_2 == 168 || LA99_2 == 170 || LA99_2 == 174 || (LA99_2 >= RELEASE && LA99_2 <= ROLLBACK) ||
                 (LA99_2 >= SELECT && LA99_2 <= SELECTBLOB) || (LA99_2 >= STATIC && LA99_2 <= STRING) ||
                 LA99_2 == SUPER || LA99_2 == THROW || (LA99_2 >= TIME && LA99_2 <= TIMETYPE) ||
                 (LA99_2 >= TRIGGER && LA99_2 <= TRY) || (LA99_2 >= UINT && LA99_2 <= UNSIGNEDLONG) ||
                 (LA99_2 >= UPDATE && LA99_2 <= UPDATEBLOB) || LA99_2 == WINDOW))
            {
              alt99 = 1;
            }
          }
          else if ((LA99_1 == NEWLINE))
          {
            alt99 = 1;
          }
        }
        finally
        {
        }
      }
      finally
      {
      }
      switch (alt99)
      {
        case 1 :
          {
          this.PushFollow(Follow._delim_in_do_loop_while_statement_predicate8647);
          delim();
          this.PopFollow();
          if (state.failed) return ;

          }
          break;

      }

      }
    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input,re);
    }

    finally
    {
      LeaveRule("do_loop_while_statement_predicate", 99);
    }
  }

  /// <summary>
  /// Pushes DoLoopWhileStatement only when not backtracking, so speculative parses leave the method
  /// stack untouched.
  /// </summary>
  private void EnterRule_do_loop_while_statement()
  {
    if (state.backtracking != 0) return;

    AddToStack(VEPBMethodsStack.VEPBMethodType.DoLoopWhileStatement);
  }

  /// <summary>
  /// Pops under the same backtracking test as the push, which keeps the stack balanced as long as
  /// the backtracking level is the same at entry and exit.
  /// </summary>
  private void LeaveRule_do_loop_while_statement()
  {
    if (state.backtracking != 0) return;

    RemoveFromStack(VEPBMethodsStack.VEPBMethodType.DoLoopWhileStatement);
  }

  [GrammarRule("do_loop_while_statement")]
  private void do_loop_while_statement()
  {
    // Called before the try block, so the push precedes any parsing and the finally block's
    // LeaveRule_do_loop_while_statement always pops it.
    EnterRule_do_loop_while_statement();
    EnterRule("do_loop_while_statement", 100);
    try
    {
      this.PushFollow(Follow._do_loop_while_statement_predicate_in_do_loop_while_statement8666);
      do_loop_while_statement_predicate();
      this.PopFollow();
      if (state.failed) return ;

      // The body loop uses the same statement-start set as do_while_loop_statement and ends at the
      // first token outside it, normally LOOP.
      while (true)
      {
        int alt100 = 2;
        try
        {
          try
          {
            int LA100_1 = input.LA(1);

            if ((LA100_1 == 5 || LA100_1 == 8 || (LA100_1 >= BLOB && LA100_1 <= BYTE) || LA100_1 == CALL ||
                 (LA100_1 >= CHAR && LA100_1 <= CHARACTER) || (LA100_1 >= CHOOSE && LA100_1 <= COLON) || LA100_1 == COMMIT ||
                 (LA100_1 >= CONNECT && LA100_1 <= CONTINUE) || LA100_1 == CREATE || (LA100_1 >= DATETIME && LA100_1 <= DESCRIBE) ||
                 (LA100_1 >= DESTROY && LA100_1 <= DISCONNECT) || LA100_1 == DO || LA100_1 == 50 ||
                 (LA100_1 >= DQUOTED_STRING && LA100_1 <= DynamicIdentifier) || LA100_1 == ENUM || (LA100_1 >= EVENT && LA100_1 <= EXIT) ||
                 LA100_1 == EXTERNAL || (LA100_1 >= FALSE && LA100_1 <= FETCH) || LA100_1 == FOR || LA100_1 == FUNCTION ||
                 (LA100_1 >= GLOBALCALL && LA100_1 <= GOTO) || LA100_1 == HALT || LA100_1 == HashIF || LA100_1 == 94 || LA100_1 == 96 ||
                 (LA100_1 >= IN && LA100_1 <= INTEGER) || (LA100_1 >= LOCAL && LA100_1 <= LONGPTR) ||
                 LA100_1 == 124 || LA100_1 == 139 || LA100_1 == 141 || LA100_1 == OPEN || (LA100_1 >= OUT && LA100_1 <= OUTPUT) ||
                 LA100_1 == 149 || LA100_1 == 156 || LA100_1 == 158 || (LA100_1 >= PRIVATE && LA100_1 <= PROTECTEDWRITE) ||
                 LA100_1 == 168 || LA100_1 == 170 || LA100_1 == 174 || (LA100_1 >= RELEASE && LA100_1 <= ROLLBACK) ||
                 (LA100_1 >= SELECT && LA100_1 <= SELECTBLOB) || (LA100_1 >= STATIC && LA100_1 <= STRING) ||
                 LA100_1 == SUPER || LA100_1 == THROW || (LA100_1 >= TIME && LA100_1 <= TIMETYPE) ||
                 (LA100_1 >= TRIGGER && LA100_1 <= TRY) || (LA100_1 >= UINT && LA100_1 <= UNSIGNEDLONG) ||
                 (LA100_1 >= UPDATE && LA100_1 <= UPDATEBLOB) || LA100_1 == WINDOW))
            {
              alt100 = 1;
            }
          }
          finally
          {
          }
        }
        finally
        {
        }
        if (alt100 != 1)
          break;

        this.PushFollow(Follow._statement_in_do_loop_while_statement8672);
        statement();
        this.PopFollow();
        if (state.failed) return ;
      }

      if (state.backtracking == 0)
      {
         skip_statement_delimeters(); 
      }
      // LOOP closes the body; if delimiters skipped above were not removed during backtracking,
      // this match sets state.failed instead.
      this.Match(input,LOOP,Follow._LOOP_in_do_loop_while_statement8681); if (state.failed) return ;

      // Exactly one of UNTIL or WHILE must follow LOOP. It is consumed as a set match and clears
      // errorRecovery so later errors are reported. A mismatch fails quietly while backtracking;
      // otherwise it throws MismatchedSetException, which the catch below reports.
      if (input.LA(1) == UNTIL || input.LA(1) == WHILE)
      {
          input.Consume();
          state.errorRecovery = false; state.failed = false;
      }
      else
      {
          if (state.backtracking > 0) { state.failed = true; return ; }
          MismatchedSetException mse = new MismatchedSetException(null,input);
          throw mse;
      }

      // The loop condition comes after the keyword. The optional semicolon and trailing delimiter
      // that follow use the same lookahead tests as in do_while_loop_statement.
      this.PushFollow(Follow._boolean_expression_in_do_loop_while_statement8691);
      boolean_expression();
      this.PopFollow();
      if (state.failed) return ;

      int alt101 = 2;
      try
      {
        try
        {
          int LA101_1 = input.LA(1);

          if ((LA101_1 == SEMI))
          {
            alt101 = 1;
          }
        }
        finally
        {
        }
      }
      finally
      {
      }
      switch (alt101)
      {
        case 1 :

          this.Match(input,SEMI,Follow._SEMI_in_do_loop_while_statement8693); if (state.failed) return ;

          break;

      }

      // Same three-token decision as the trailing delimiter of do_while_loop_statement: NEWLINE,
      // or end of input followed by a token from the wider set, or three ends of input.
      int alt102 = 2;
      try
      {
        try
        {
          int LA102_1 = input.LA(1);

          if ((LA102_1 == -1))
          {
            int LA102_2 = input.LA(2);

            if ((LA102_2 == 5 || LA102_2 == 8 || (LA102_2 >= BLOB && LA102_2 <= BYTE) || (LA102_2 >= CALL && LA102_2 <= CHARACTER) ||
                 (LA102_2 >= CHOOSE && LA102_2 <= COLON) || LA102_2 == COMMIT || (LA102_2 >= CONNECT && LA102_2 <= CONTINUE) ||
                 LA102_2 == CREATE || (LA102_2 >= DATETIME && LA102_2 <= DESCRIBE) || (LA102_2 >= DESTROY && LA102_2 <= DISCONNECT) ||
                 LA102_2 == DO || LA102_2 == 50 || (LA102_2 >= DQUOTED_STRING && LA102_2 <= DynamicIdentifier) ||
                 (LA102_2 >= ELSE && LA102_2 <= ENUM) || (LA102_2 >= EVENT && LA102_2 <= EXIT) || LA102_2 == EXTERNAL ||
                 (LA102_2 >= FALSE && LA102_2 <= FINALLY) || (LA102_2 >= FOR && LA102_2 <= FORWARD) || LA102_2 == FUNCTION ||
                 (LA102_2 >= GLOBAL && LA102_2 <= GOTO) || (LA102_2 >= HALT && LA102_2 <= HashIF) || LA102_2 == 94 || LA102_2 == 96 ||
                 (LA102_2 >= IN && LA102_2 <= INTEGER) || (LA102_2 >= LOCAL && LA102_2 <= LOOP) ||
                 LA102_2 == 124 || LA102_2 == 137 || LA102_2 == 139 || LA102_2 == 141 || (LA102_2 >= ON && LA102_2 <= OPEN) ||
                 (LA102_2 >= OUT && LA102_2 <= OUTPUT) || LA102_2 == 149 || LA102_2 == 156 || LA102_2 == 158 ||
                 (LA102_2 >= PRIVATE && LA102_2 <= PROTECTEDWRITE) || LA102_2 == 168 || LA102_2 == 170 || LA102_2 == 174 ||
                 (LA102_2 >= RELEASE && LA102_2 <= ROLLBACK) || (LA102_2 >= SELECT && LA102_2 <= SELECTBLOB) || LA102_2 == SHARED ||
                 (LA102_2 >= STATIC && LA102_2 <= SUPER) || LA102_2 == THROW || (LA102_2 >= TIME && LA102_2 <= TIMETYPE) ||
                 (LA102_2 >= TRIGGER && LA102_2 <= TYPE) || (LA102_2 >= UINT && LA102_2 <= UNSIGNEDLONG) ||
                 (LA102_2 >= UPDATE && LA102_2 <= UPDATEBLOB) || LA102_2 == WINDOW))
            {
              alt102 = 1;
            }
            else if ((LA102_2 == -1))
            {
              int LA102_3 = input.LA(3);

              if ((LA102_3 == -1))
              {
                alt102 = 1;
              }
            }
          }
          else if ((LA102_1 == NEWLINE))
          {
            alt102 = 1;
          }
        }
        finally
        {
        }
      }
      finally
      {
      }
      switch (alt102)
      {
        case 1 :

          this.PushFollow(Follow._delim_in_do_loop_while_statement8696);
          delim();
          this.PopFollow();
          if (state.failed) return ;

          break;

      }

    }
    catch (RecognitionException re)
    {
      ReportError(re);
      Recover(input,re);
    }

    finally
    {
      LeaveRule("do_loop_while_statement", 100);
      LeaveRule_do_loop_while_statement();
    }
  }

  [GrammarRule("preprocessor_if_statement")]
  private void preprocessor_if_statement()
  {
    EnterRule("preprocessor_if_statement", 101);
    // The rule method is passed as a delegate to EvaluatePredicate, and its result chooses the
    // path: false hands the input to SkipUntilHasEndIfOrEOF instead of parsing it, true parses
    // preprocessor_if_statement_rule normally.
    if ( !(EvaluatePredicate(new Action(preprocessor_if_statement_rule))) )
    {
      SkipUntilHasEndIfOrEOF();
    }

    else
    {
      try
      {
        // Only on this branch is the #if content parsed as grammar, inside the usual
        // report-and-recover handling.
        this.PushFollow(Follow._preprocessor_if_statement_rule_in_preprocessor_if_statement8716);
        preprocessor_if_statement_rule();
        this.PopFollow();
        if (state.failed) return ;

      }
      catch (RecognitionException re)
      {
        ReportError(re);
        Recover(input,re);
      }

      finally
      {
        LeaveRule("preprocessor_if_statement", 101);
      }
    }
  }
}
}
