// Restored piece of the generated PL/SQL lexer: the 77 token rule methods that mTokens (and
// mPLSQL_NON_RESERVED_MODEL) call but that were not shipped. Written by
// tools/antlr-restore/plsql/gen_lexer_keywords.py in the pattern of the shipped keyword rules.
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Lexer : BaseLexer
    {
        // $ANTLR start MODEL_KEYWORD
        [GrammarRule("MODEL_KEYWORD")]
        private void mMODEL_KEYWORD()
        {
            // Unlike the other rules in this class, this one declares no _type or _channel and
            // never writes state.type or state.channel, so it leaves the token type and channel to
            // whatever rule calls it and only contributes its five calls to that rule's match.
            try
            {
                // ( M O D E L )
                {
                // The calls run in fixed order with no branch or loop; the first four are the same
                // calls, in the same order, that mPLSQL_RESERVED_MODE makes, so a choice between
                // the two has to look past the fourth position, and neither method makes that
                // choice itself.
                mM(); 
                mO(); 
                mD(); 
                mE(); 
                mL(); 
                }
            }
            finally 
            {
                // The finally block holds only an empty statement and there is no catch, so an
                // exception from any call above passes straight to the caller and skips the calls
                // after it.
                ;
            }
        }
        // $ANTLR end MODEL_KEYWORD

        // $ANTLR start PLSQL_NON_RESERVED_ELSIF
        [GrammarRule("PLSQL_NON_RESERVED_ELSIF")]
        private void mPLSQL_NON_RESERVED_ELSIF()
        {
            try
            {
                // The token type constant of the same name, kept in a local and copied into the
                // shared state only after every call has returned.
                int _type = PLSQL_NON_RESERVED_ELSIF;
                // TokenChannels.Default is the channel a token stream hands to the parser, as
                // opposed to Hidden, so this keyword token takes part in parsing.
                int _channel = TokenChannels.Default;
                // ( E L S I F )
                {
                // The first three calls, mE, mL and mS, are also how mSQL92_RESERVED_ELSE begins;
                // the two rules first differ at the fourth call, mI here against mE there.
                mE(); 
                mL(); 
                mS(); 
                mI(); 
                mF(); 
                }

                // Written last so that state.type and state.channel change only on a complete
                // match; the ANTLR 3 runtime's lexer reads these two fields when it emits the
                // token after the rule returns.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_NON_RESERVED_ELSIF

        // $ANTLR start PLSQL_NON_RESERVED_USING
        [GrammarRule("PLSQL_NON_RESERVED_USING")]
        private void mPLSQL_NON_RESERVED_USING()
        {
            try
            {
                // Apart from this constant, the method has the same shape as every reserved-word
                // rule in this class; nothing in its body treats a non-reserved word differently.
                int _type = PLSQL_NON_RESERVED_USING;
                int _channel = TokenChannels.Default;
                // ( U S I N G )
                {
                // Five calls; mU also opens mSQL92_RESERVED_UNION, mSQL92_RESERVED_UNIQUE,
                // mSQL92_RESERVED_UPDATE and mUPDATEBLOB, but each of those continues with mN or
                // mP, while this one continues with mS.
                mU(); 
                mS(); 
                mI(); 
                mN(); 
                mG(); 
                }

                // Reached only when all five calls return normally; a throw from any of them skips
                // both assignments.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_NON_RESERVED_USING

        // $ANTLR start PLSQL_RESERVED_EXCLUSIVE
        [GrammarRule("PLSQL_RESERVED_EXCLUSIVE")]
        private void mPLSQL_RESERVED_EXCLUSIVE()
        {
            try
            {
                int _type = PLSQL_RESERVED_EXCLUSIVE;
                int _channel = TokenChannels.Default;
                // ( E X C L U S I V E )
                {
                // Nine calls with mE first and last. mE then mX is also how mSQL92_RESERVED_EXISTS
                // starts, and the third call, mC here against mI there, is the first place the two
                // differ.
                mE(); 
                mX(); 
                mC(); 
                mL(); 
                mU(); 
                mS(); 
                mI(); 
                mV(); 
                mE(); 
                }

                // Set once, after the ninth call; a throw partway through leaves both fields
                // unwritten by this rule.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_EXCLUSIVE

        // $ANTLR start PLSQL_RESERVED_IDENTIFIED
        [GrammarRule("PLSQL_RESERVED_IDENTIFIED")]
        private void mPLSQL_RESERVED_IDENTIFIED()
        {
            try
            {
                int _type = PLSQL_RESERVED_IDENTIFIED;
                int _channel = TokenChannels.Default;
                // ( I D E N T I F I E D )
                {
                // Ten calls, the longest sequence in this class together with NOCOMPRESS,
                // SELECTBLOB and UPDATEBLOB. mI runs three times and mD and mE twice each, and
                // every repeat is a separate call in its own position.
                mI(); 
                mD(); 
                mE(); 
                mN(); 
                mT(); 
                mI(); 
                mF(); 
                mI(); 
                mE(); 
                mD(); 
                }

                // Only a run through all ten calls records PLSQL_RESERVED_IDENTIFIED.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_IDENTIFIED

        // $ANTLR start PLSQL_RESERVED_IF
        [GrammarRule("PLSQL_RESERVED_IF")]
        private void mPLSQL_RESERVED_IF()
        {
            try
            {
                int _type = PLSQL_RESERVED_IF;
                int _channel = TokenChannels.Default;
                // ( I F )
                {
                // Only two calls. mI also opens mPLSQL_RESERVED_IDENTIFIED, mPLSQL_RESERVED_INDEX,
                // mSQL92_RESERVED_IN, mSQL92_RESERVED_INSERT, mSQL92_RESERVED_INTERSECT,
                // mSQL92_RESERVED_INTO and mSQL92_RESERVED_IS; this method does no lookahead, so
                // once called it commits to mF as its second step.
                mI(); 
                mF(); 
                }

                // With both calls returning, the shared state ends up holding PLSQL_RESERVED_IF on
                // the default channel; if mF throws, neither field is written here.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_IF

        // $ANTLR start PLSQL_RESERVED_INDEX
        [GrammarRule("PLSQL_RESERVED_INDEX")]
        private void mPLSQL_RESERVED_INDEX()
        {
            try
            {
                int _type = PLSQL_RESERVED_INDEX;
                int _channel = TokenChannels.Default;
                // ( I N D E X )
                {
                // The first two calls, mI and mN, are the whole of mSQL92_RESERVED_IN, and INSERT,
                // INTERSECT and INTO start with the same pair; this rule is the one whose third
                // call is mD.
                mI(); 
                mN(); 
                mD(); 
                mE(); 
                mX(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_INDEX

        // $ANTLR start PLSQL_RESERVED_LOCK
        [GrammarRule("PLSQL_RESERVED_LOCK")]
        private void mPLSQL_RESERVED_LOCK()
        {
            // The try has no catch, so the body either finishes all four calls and records the
            // token type or ends with an exception that reaches the caller.
            try
            {
                int _type = PLSQL_RESERVED_LOCK;
                int _channel = TokenChannels.Default;
                // ( L O C K )
                {
                // Four calls; mL also opens mSQL92_RESERVED_LIKE, which continues with mI where
                // this rule continues with mO.
                mL(); 
                mO(); 
                mC(); 
                mK(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_LOCK

        // $ANTLR start PLSQL_RESERVED_MINUS
        [GrammarRule("PLSQL_RESERVED_MINUS")]
        private void mPLSQL_RESERVED_MINUS()
        {
            try
            {
                int _type = PLSQL_RESERVED_MINUS;
                int _channel = TokenChannels.Default;
                // ( M I N U S )
                {
                // Five calls; mM also opens mMODEL_KEYWORD and mPLSQL_RESERVED_MODE, which take mO
                // second where this rule takes mI.
                mM(); 
                mI(); 
                mN(); 
                mU(); 
                mS(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_MINUS

        // $ANTLR start PLSQL_RESERVED_MODE
        [GrammarRule("PLSQL_RESERVED_MODE")]
        private void mPLSQL_RESERVED_MODE()
        {
            try
            {
                int _type = PLSQL_RESERVED_MODE;
                int _channel = TokenChannels.Default;
                // ( M O D E )
                {
                // These four calls are exactly the first four of mMODEL_KEYWORD; this method stops
                // after mE and records a token type of its own, while mMODEL_KEYWORD goes on to mL
                // and records none.
                mM(); 
                mO(); 
                mD(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_MODE

        // $ANTLR start PLSQL_RESERVED_NOCOMPRESS
        [GrammarRule("PLSQL_RESERVED_NOCOMPRESS")]
        private void mPLSQL_RESERVED_NOCOMPRESS()
        {
            try
            {
                int _type = PLSQL_RESERVED_NOCOMPRESS;
                int _channel = TokenChannels.Default;
                // ( N O C O M P R E S S )
                {
                // Ten calls with mO second and fourth and mS twice at the end, each repeat its own
                // call. mN, mO is also how mPLSQL_RESERVED_NOWAIT and mSQL92_RESERVED_NOT begin;
                // the third call, mC here, is where the three part.
                mN(); 
                mO(); 
                mC(); 
                mO(); 
                mM(); 
                mP(); 
                mR(); 
                mE(); 
                mS(); 
                mS(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_NOCOMPRESS

        // $ANTLR start PLSQL_RESERVED_NOWAIT
        [GrammarRule("PLSQL_RESERVED_NOWAIT")]
        private void mPLSQL_RESERVED_NOWAIT()
        {
            try
            {
                int _type = PLSQL_RESERVED_NOWAIT;
                int _channel = TokenChannels.Default;
                // ( N O W A I T )
                {
                // Six calls. Of the four rules that open with mN, NULL leaves the group at the
                // second call with mU, and NOCOMPRESS, NOT and this rule split at the third with
                // mC, mT and mW.
                mN(); 
                mO(); 
                mW(); 
                mA(); 
                mI(); 
                mT(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_NOWAIT

        // $ANTLR start PLSQL_RESERVED_RESOURCE
        [GrammarRule("PLSQL_RESERVED_RESOURCE")]
        private void mPLSQL_RESERVED_RESOURCE()
        {
            try
            {
                int _type = PLSQL_RESERVED_RESOURCE;
                int _channel = TokenChannels.Default;
                // ( R E S O U R C E )
                {
                // Eight calls with mR and mE each appearing twice. mPLSQL_RESERVED_RETURNING and
                // mSQL92_RESERVED_REVOKE begin with the same mR, mE pair and differ at the third
                // call, where this rule has mS and they have mT and mV.
                mR(); 
                mE(); 
                mS(); 
                mO(); 
                mU(); 
                mR(); 
                mC(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_RESOURCE

        // $ANTLR start PLSQL_RESERVED_RETURNING
        [GrammarRule("PLSQL_RESERVED_RETURNING")]
        private void mPLSQL_RESERVED_RETURNING()
        {
            try
            {
                int _type = PLSQL_RESERVED_RETURNING;
                int _channel = TokenChannels.Default;
                // ( R E T U R N I N G )
                {
                // Nine calls in which mR and mN each occur twice. RETURNING, RESOURCE and REVOKE
                // share their first two calls, so telling these three apart needs at least the
                // third position, which this method does not look at before committing.
                mR(); 
                mE(); 
                mT(); 
                mU(); 
                mR(); 
                mN(); 
                mI(); 
                mN(); 
                mG(); 
                }

                // Only a full run of all nine calls reaches this assignment.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_RETURNING

        // $ANTLR start PLSQL_RESERVED_SHARE
        [GrammarRule("PLSQL_RESERVED_SHARE")]
        private void mPLSQL_RESERVED_SHARE()
        {
            try
            {
                int _type = PLSQL_RESERVED_SHARE;
                int _channel = TokenChannels.Default;
                // ( S H A R E )
                {
                // Five calls. Of the rules opening with mS, namely SHARE, START, SELECTBLOB,
                // SELECT, SIZE and SUBTYPE, this is the only one whose second call is mH.
                mS(); 
                mH(); 
                mA(); 
                mR(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_SHARE

        // $ANTLR start PLSQL_RESERVED_START
        [GrammarRule("PLSQL_RESERVED_START")]
        private void mPLSQL_RESERVED_START()
        {
            try
            {
                int _type = PLSQL_RESERVED_START;
                int _channel = TokenChannels.Default;
                // ( S T A R T )
                {
                // Five calls with mT both second and last; the two mT calls are separate steps, so
                // the sequence has a fixed length of five with no optional part.
                mS(); 
                mT(); 
                mA(); 
                mR(); 
                mT(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_START

        // $ANTLR start PLSQL_RESERVED_TABAUTH
        [GrammarRule("PLSQL_RESERVED_TABAUTH")]
        private void mPLSQL_RESERVED_TABAUTH()
        {
            try
            {
                int _type = PLSQL_RESERVED_TABAUTH;
                int _channel = TokenChannels.Default;
                // ( T A B A U T H )
                {
                // Seven calls with mT first and sixth and mA second and fourth. The first three,
                // mT, mA, mB, also open mSQL92_RESERVED_TABLE, which goes on with mL where this
                // rule goes on with mA.
                mT(); 
                mA(); 
                mB(); 
                mA(); 
                mU(); 
                mT(); 
                mH(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_TABAUTH

        // $ANTLR start PLSQL_RESERVED_VIEWS
        [GrammarRule("PLSQL_RESERVED_VIEWS")]
        private void mPLSQL_RESERVED_VIEWS()
        {
            try
            {
                int _type = PLSQL_RESERVED_VIEWS;
                int _channel = TokenChannels.Default;
                // ( V I E W S )
                {
                // The first four calls are the whole of mSQL92_RESERVED_VIEW; this rule adds mS as
                // a fifth call and stores a different constant, so the two differ only by that
                // last step.
                mV(); 
                mI(); 
                mE(); 
                mW(); 
                mS(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_VIEWS

        // $ANTLR start PLSQL_RESERVED_WRAPPED
        [GrammarRule("PLSQL_RESERVED_WRAPPED")]
        private void mPLSQL_RESERVED_WRAPPED()
        {
            try
            {
                int _type = PLSQL_RESERVED_WRAPPED;
                int _channel = TokenChannels.Default;
                // ( W R A P P E D )
                {
                // Seven calls with mP fourth and fifth. Among the rules that open with mW, only
                // this one follows it with mR; WHEN and WHERE take mH and WITH takes mI.
                mW(); 
                mR(); 
                mA(); 
                mP(); 
                mP(); 
                mE(); 
                mD(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end PLSQL_RESERVED_WRAPPED

        // $ANTLR start SELECTBLOB
        [GrammarRule("SELECTBLOB")]
        private void mSELECTBLOB()
        {
            try
            {
                int _type = SELECTBLOB;
                int _channel = TokenChannels.Default;
                // ( S E L E C T B L O B )
                {
                // Ten calls whose first six are exactly the sequence of mSQL92_RESERVED_SELECT,
                // with mB seventh and tenth. Worked case: on text that fits all ten, calling
                // mSQL92_RESERVED_SELECT instead would stop after six calls and record
                // SQL92_RESERVED_SELECT, so the choice between the two is not made in either
                // method.
                mS(); 
                mE(); 
                mL(); 
                mE(); 
                mC(); 
                mT(); 
                mB(); 
                mL(); 
                mO(); 
                mB(); 
                }

                // Written only after the tenth call returns, so this method records SELECTBLOB
                // only on a full ten-call run.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SELECTBLOB

        // $ANTLR start SQL92_RESERVED_CREATE
        [GrammarRule("SQL92_RESERVED_CREATE")]
        private void mSQL92_RESERVED_CREATE()
        {
            try
            {
                int _type = SQL92_RESERVED_CREATE;
                int _channel = TokenChannels.Default;
                // ( C R E A T E )
                {
                // Six calls with mE third and sixth; mC also opens CURRENT and CURSOR, which
                // continue with mU where this rule continues with mR.
                mC(); 
                mR(); 
                mE(); 
                mA(); 
                mT(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_CREATE

        // $ANTLR start SQL92_RESERVED_CURRENT
        [GrammarRule("SQL92_RESERVED_CURRENT")]
        private void mSQL92_RESERVED_CURRENT()
        {
            try
            {
                int _type = SQL92_RESERVED_CURRENT;
                int _channel = TokenChannels.Default;
                // ( C U R R E N T )
                {
                // Seven calls with mR third and fourth in a row. It shares mC, mU, mR with
                // mSQL92_RESERVED_CURSOR and first differs at the fourth call, mR here against mS
                // there.
                mC(); 
                mU(); 
                mR(); 
                mR(); 
                mE(); 
                mN(); 
                mT(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_CURRENT

        // $ANTLR start SQL92_RESERVED_CURSOR
        [GrammarRule("SQL92_RESERVED_CURSOR")]
        private void mSQL92_RESERVED_CURSOR()
        {
            try
            {
                int _type = SQL92_RESERVED_CURSOR;
                int _channel = TokenChannels.Default;
                // ( C U R S O R )
                {
                // Six calls with mR third and last; the three-call opening shared with
                // mSQL92_RESERVED_CURRENT means the fourth call is the earliest point where the
                // two part.
                mC(); 
                mU(); 
                mR(); 
                mS(); 
                mO(); 
                mR(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_CURSOR

        // $ANTLR start SQL92_RESERVED_DATE
        [GrammarRule("SQL92_RESERVED_DATE")]
        private void mSQL92_RESERVED_DATE()
        {
            try
            {
                int _type = SQL92_RESERVED_DATE;
                int _channel = TokenChannels.Default;
                // ( D A T E )
                {
                // Four calls. Of the rules that open with mD, this is the only one whose second
                // call is mA; DECLARE, DEFAULT, DELETE and DESC take mE, DISTINCT takes mI and
                // DROP takes mR.
                mD(); 
                mA(); 
                mT(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_DATE

        // $ANTLR start SQL92_RESERVED_DECLARE
        [GrammarRule("SQL92_RESERVED_DECLARE")]
        private void mSQL92_RESERVED_DECLARE()
        {
            try
            {
                int _type = SQL92_RESERVED_DECLARE;
                int _channel = TokenChannels.Default;
                // ( D E C L A R E )
                {
                // Seven calls with mE second and last. mD, mE also open DEFAULT, DELETE and DESC,
                // and the third call separates all four: mC here, and mF, mL and mS there.
                mD(); 
                mE(); 
                mC(); 
                mL(); 
                mA(); 
                mR(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_DECLARE

        // $ANTLR start SQL92_RESERVED_DEFAULT
        [GrammarRule("SQL92_RESERVED_DEFAULT")]
        private void mSQL92_RESERVED_DEFAULT()
        {
            try
            {
                int _type = SQL92_RESERVED_DEFAULT;
                int _channel = TokenChannels.Default;
                // ( D E F A U L T )
                {
                // Like every rule in this class it takes no argument and returns nothing; its only
                // outputs are the effects of its seven calls and, on success, the two state fields
                // set below.
                mD(); 
                mE(); 
                mF(); 
                mA(); 
                mU(); 
                mL(); 
                mT(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_DEFAULT

        // $ANTLR start SQL92_RESERVED_DELETE
        [GrammarRule("SQL92_RESERVED_DELETE")]
        private void mSQL92_RESERVED_DELETE()
        {
            try
            {
                int _type = SQL92_RESERVED_DELETE;
                int _channel = TokenChannels.Default;
                // ( D E L E T E )
                {
                // Six calls with mE second, fourth and sixth: three separate calls to the same
                // method, each in its own position.
                mD(); 
                mE(); 
                mL(); 
                mE(); 
                mT(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_DELETE

        // $ANTLR start SQL92_RESERVED_DESC
        [GrammarRule("SQL92_RESERVED_DESC")]
        private void mSQL92_RESERVED_DESC()
        {
            try
            {
                int _type = SQL92_RESERVED_DESC;
                int _channel = TokenChannels.Default;
                // ( D E S C )
                {
                // Four calls, the shortest of the rules opening with mD, mE; nothing after mC is
                // checked in this method.
                mD(); 
                mE(); 
                mS(); 
                mC(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_DESC

        // $ANTLR start SQL92_RESERVED_DISTINCT
        [GrammarRule("SQL92_RESERVED_DISTINCT")]
        private void mSQL92_RESERVED_DISTINCT()
        {
            try
            {
                int _type = SQL92_RESERVED_DISTINCT;
                int _channel = TokenChannels.Default;
                // ( D I S T I N C T )
                {
                // Eight calls with mI second and fifth and mT fourth and eighth.
                mD(); 
                mI(); 
                mS(); 
                mT(); 
                mI(); 
                mN(); 
                mC(); 
                mT(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_DISTINCT

        // $ANTLR start SQL92_RESERVED_DROP
        [GrammarRule("SQL92_RESERVED_DROP")]
        private void mSQL92_RESERVED_DROP()
        {
            try
            {
                int _type = SQL92_RESERVED_DROP;
                int _channel = TokenChannels.Default;
                // ( D R O P )
                {
                mD(); 
                mR(); 
                mO(); 
                mP(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                // As in the other rules, the empty finally catches nothing, so a failure in any of
                // the four calls propagates and DROP is not recorded.
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_DROP

        // $ANTLR start SQL92_RESERVED_ELSE
        [GrammarRule("SQL92_RESERVED_ELSE")]
        private void mSQL92_RESERVED_ELSE()
        {
            try
            {
                int _type = SQL92_RESERVED_ELSE;
                int _channel = TokenChannels.Default;
                // ( E L S E )
                {
                // Four calls with mE first and last. Of the five rules in this class whose first
                // call is mE, ELSE and ELSIF continue with mL, EXCLUSIVE and EXISTS with mX, and
                // END with mN.
                mE(); 
                mL(); 
                mS(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_ELSE

        // $ANTLR start SQL92_RESERVED_END
        [GrammarRule("SQL92_RESERVED_END")]
        private void mSQL92_RESERVED_END()
        {
            try
            {
                int _type = SQL92_RESERVED_END;
                int _channel = TokenChannels.Default;
                // ( E N D )
                {
                // Three calls; a complete match records SQL92_RESERVED_END only after mE, mN and
                // mD have all returned.
                mE(); 
                mN(); 
                mD(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_END

        // $ANTLR start SQL92_RESERVED_EXCEPTION
        [GrammarRule("SQL92_RESERVED_EXCEPTION")]
        private void mSQL92_RESERVED_EXCEPTION()
        {
            try
            {
                int _type = SQL92_RESERVED_EXCEPTION;
                int _channel = TokenChannels.Default;
                // ( EXCEPTION_KEYWORD )
                {
                // Instead of a chain of single calls the body is one call to mEXCEPTION_KEYWORD;
                // the type and channel are written after it returns, so they replace whatever that
                // rule may have left in state.type or state.channel.
                mEXCEPTION_KEYWORD(); 
                }

                // On success the token carries SQL92_RESERVED_EXCEPTION on the default channel; if
                // mEXCEPTION_KEYWORD throws, these two lines never run.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_EXCEPTION

        // $ANTLR start SQL92_RESERVED_EXISTS
        [GrammarRule("SQL92_RESERVED_EXISTS")]
        private void mSQL92_RESERVED_EXISTS()
        {
            try
            {
                int _type = SQL92_RESERVED_EXISTS;
                int _channel = TokenChannels.Default;
                // ( E X I S T S )
                {
                // Six calls with mS fourth and sixth. After the shared mE, mX opening it differs
                // from mPLSQL_RESERVED_EXCLUSIVE at the third call, mI against mC.
                mE(); 
                mX(); 
                mI(); 
                mS(); 
                mT(); 
                mS(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_EXISTS

        // $ANTLR start SQL92_RESERVED_FALSE
        [GrammarRule("SQL92_RESERVED_FALSE")]
        private void mSQL92_RESERVED_FALSE()
        {
            try
            {
                int _type = SQL92_RESERVED_FALSE;
                int _channel = TokenChannels.Default;
                // ( F A L S E )
                {
                // Five calls. The four rules opening with mF, namely FALSE, FETCH, FOR and FROM,
                // each have a different second call: mA, mE, mO and mR.
                mF(); 
                mA(); 
                mL(); 
                mS(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_FALSE

        // $ANTLR start SQL92_RESERVED_FETCH
        [GrammarRule("SQL92_RESERVED_FETCH")]
        private void mSQL92_RESERVED_FETCH()
        {
            try
            {
                int _type = SQL92_RESERVED_FETCH;
                int _channel = TokenChannels.Default;
                // ( F E T C H )
                {
                // Five calls in fixed order with no optional part, so the rule either makes all
                // five or stops at the first one that throws.
                mF(); 
                mE(); 
                mT(); 
                mC(); 
                mH(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_FETCH

        // $ANTLR start SQL92_RESERVED_FOR
        [GrammarRule("SQL92_RESERVED_FOR")]
        private void mSQL92_RESERVED_FOR()
        {
            try
            {
                int _type = SQL92_RESERVED_FOR;
                int _channel = TokenChannels.Default;
                // ( F O R )
                {
                // Three calls. This rule calls mO then mR, while mSQL92_RESERVED_FROM calls mR
                // then mO, so the same two methods appear in opposite order and that order is what
                // separates the two rules.
                mF(); 
                mO(); 
                mR(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_FOR

        // $ANTLR start SQL92_RESERVED_FROM
        [GrammarRule("SQL92_RESERVED_FROM")]
        private void mSQL92_RESERVED_FROM()
        {
            try
            {
                int _type = SQL92_RESERVED_FROM;
                int _channel = TokenChannels.Default;
                // ( F R O M )
                {
                // Four calls; if mM, the last one, throws, three calls have already run and this
                // rule still writes nothing to the shared state.
                mF(); 
                mR(); 
                mO(); 
                mM(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_FROM

        // $ANTLR start SQL92_RESERVED_GOTO
        [GrammarRule("SQL92_RESERVED_GOTO")]
        private void mSQL92_RESERVED_GOTO()
        {
            try
            {
                int _type = SQL92_RESERVED_GOTO;
                int _channel = TokenChannels.Default;
                // ( G O T O )
                {
                // Four calls with mO second and fourth. Among the rules opening with mG, GRANT and
                // GROUP take mR second, and this one takes mO.
                mG(); 
                mO(); 
                mT(); 
                mO(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_GOTO

        // $ANTLR start SQL92_RESERVED_GRANT
        [GrammarRule("SQL92_RESERVED_GRANT")]
        private void mSQL92_RESERVED_GRANT()
        {
            try
            {
                int _type = SQL92_RESERVED_GRANT;
                int _channel = TokenChannels.Default;
                // ( G R A N T )
                {
                // Five calls; GRANT and GROUP share mG, mR and part at the third call, mA here
                // against mO there.
                mG(); 
                mR(); 
                mA(); 
                mN(); 
                mT(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_GRANT

        // $ANTLR start SQL92_RESERVED_GROUP
        [GrammarRule("SQL92_RESERVED_GROUP")]
        private void mSQL92_RESERVED_GROUP()
        {
            try
            {
                int _type = SQL92_RESERVED_GROUP;
                int _channel = TokenChannels.Default;
                // ( G R O U P )
                {
                mG(); 
                mR(); 
                mO(); 
                mU(); 
                mP(); 
                }

                // SQL92_RESERVED_GROUP is stored only after mP, the fifth call, returns.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_GROUP

        // $ANTLR start SQL92_RESERVED_HAVING
        [GrammarRule("SQL92_RESERVED_HAVING")]
        private void mSQL92_RESERVED_HAVING()
        {
            try
            {
                int _type = SQL92_RESERVED_HAVING;
                int _channel = TokenChannels.Default;
                // ( H A V I N G )
                {
                // Six calls; this is the only rule in this class whose first call is mH.
                mH(); 
                mA(); 
                mV(); 
                mI(); 
                mN(); 
                mG(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_HAVING

        // $ANTLR start SQL92_RESERVED_IN
        [GrammarRule("SQL92_RESERVED_IN")]
        private void mSQL92_RESERVED_IN()
        {
            try
            {
                int _type = SQL92_RESERVED_IN;
                int _channel = TokenChannels.Default;
                // ( I N )
                {
                // These two calls are also the first two of mPLSQL_RESERVED_INDEX,
                // mSQL92_RESERVED_INSERT, mSQL92_RESERVED_INTERSECT and mSQL92_RESERVED_INTO; the
                // method does not look past mN, so choosing it over those longer rules is not done
                // here.
                mI(); 
                mN(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_IN

        // $ANTLR start SQL92_RESERVED_INSERT
        [GrammarRule("SQL92_RESERVED_INSERT")]
        private void mSQL92_RESERVED_INSERT()
        {
            try
            {
                int _type = SQL92_RESERVED_INSERT;
                int _channel = TokenChannels.Default;
                // ( I N S E R T )
                {
                // Six calls. After the shared mI, mN opening, mS at the third call separates this
                // rule from INDEX, which has mD there, and from INTERSECT and INTO, which have mT.
                mI(); 
                mN(); 
                mS(); 
                mE(); 
                mR(); 
                mT(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_INSERT

        // $ANTLR start SQL92_RESERVED_INTERSECT
        [GrammarRule("SQL92_RESERVED_INTERSECT")]
        private void mSQL92_RESERVED_INTERSECT()
        {
            try
            {
                int _type = SQL92_RESERVED_INTERSECT;
                int _channel = TokenChannels.Default;
                // ( I N T E R S E C T )
                {
                // Nine calls with mT third and ninth and mE fourth and seventh. The first three,
                // mI, mN, mT, are also the first three of mSQL92_RESERVED_INTO, and the fourth
                // call, mE against mO, is where the two differ.
                mI(); 
                mN(); 
                mT(); 
                mE(); 
                mR(); 
                mS(); 
                mE(); 
                mC(); 
                mT(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_INTERSECT

        // $ANTLR start SQL92_RESERVED_INTO
        [GrammarRule("SQL92_RESERVED_INTO")]
        private void mSQL92_RESERVED_INTO()
        {
            try
            {
                int _type = SQL92_RESERVED_INTO;
                int _channel = TokenChannels.Default;
                // ( I N T O )
                {
                // Four calls; the sequence is not the opening of any other rule in this class, but
                // its first three calls are shared with INTERSECT.
                mI(); 
                mN(); 
                mT(); 
                mO(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_INTO

        // $ANTLR start SQL92_RESERVED_IS
        [GrammarRule("SQL92_RESERVED_IS")]
        private void mSQL92_RESERVED_IS()
        {
            try
            {
                int _type = SQL92_RESERVED_IS;
                int _channel = TokenChannels.Default;
                // ( I S )
                {
                // Two calls. With IF and IN this is one of three two-call rules starting with mI,
                // told apart only by the second call: mF, mN and mS.
                mI(); 
                mS(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_IS

        // $ANTLR start SQL92_RESERVED_LIKE
        [GrammarRule("SQL92_RESERVED_LIKE")]
        private void mSQL92_RESERVED_LIKE()
        {
            try
            {
                int _type = SQL92_RESERVED_LIKE;
                int _channel = TokenChannels.Default;
                // ( L I K E )
                {
                // Four calls; LIKE and LOCK both start with mL and split at the second call, mI
                // here against mO there.
                mL(); 
                mI(); 
                mK(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_LIKE

        // $ANTLR start SQL92_RESERVED_NOT
        [GrammarRule("SQL92_RESERVED_NOT")]
        private void mSQL92_RESERVED_NOT()
        {
            try
            {
                int _type = SQL92_RESERVED_NOT;
                int _channel = TokenChannels.Default;
                // ( N O T )
                {
                // Three calls. mN, mO is also how NOCOMPRESS and NOWAIT begin, and this rule is
                // the one that stops after its third call, mT.
                mN(); 
                mO(); 
                mT(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_NOT

        // $ANTLR start SQL92_RESERVED_NULL
        [GrammarRule("SQL92_RESERVED_NULL")]
        private void mSQL92_RESERVED_NULL()
        {
            try
            {
                int _type = SQL92_RESERVED_NULL;
                int _channel = TokenChannels.Default;
                // ( N U L L )
                {
                // Four calls with mL twice at the end, each a separate call; the type is recorded
                // only after the second mL returns.
                mN(); 
                mU(); 
                mL(); 
                mL(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_NULL

        // $ANTLR start SQL92_RESERVED_OF
        [GrammarRule("SQL92_RESERVED_OF")]
        private void mSQL92_RESERVED_OF()
        {
            try
            {
                int _type = SQL92_RESERVED_OF;
                int _channel = TokenChannels.Default;
                // ( O F )
                {
                // Two calls. Of the rules opening with mO, namely OF, ON, OPTION, OR, ORDER and
                // OVERLAPS, this is the only one whose second call is mF.
                mO(); 
                mF(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_OF

        // $ANTLR start SQL92_RESERVED_ON
        [GrammarRule("SQL92_RESERVED_ON")]
        private void mSQL92_RESERVED_ON()
        {
            try
            {
                int _type = SQL92_RESERVED_ON;
                int _channel = TokenChannels.Default;
                // ( O N )
                {
                // Two calls, mO then mN; no other rule in this class begins with that pair.
                mO(); 
                mN(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_ON

        // $ANTLR start SQL92_RESERVED_OPTION
        [GrammarRule("SQL92_RESERVED_OPTION")]
        private void mSQL92_RESERVED_OPTION()
        {
            try
            {
                int _type = SQL92_RESERVED_OPTION;
                int _channel = TokenChannels.Default;
                // ( O P T I O N )
                {
                // Six calls with mO first and fifth; mP at the second call separates it from the
                // other rules that open with mO.
                mO(); 
                mP(); 
                mT(); 
                mI(); 
                mO(); 
                mN(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_OPTION

        // $ANTLR start SQL92_RESERVED_OR
        [GrammarRule("SQL92_RESERVED_OR")]
        private void mSQL92_RESERVED_OR()
        {
            try
            {
                int _type = SQL92_RESERVED_OR;
                int _channel = TokenChannels.Default;
                // ( O R )
                {
                // Both calls are the first two of mSQL92_RESERVED_ORDER, so this two-call rule is
                // a prefix of that five-call one; nothing here checks for the mD that ORDER
                // continues with.
                mO(); 
                mR(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_OR

        // $ANTLR start SQL92_RESERVED_ORDER
        [GrammarRule("SQL92_RESERVED_ORDER")]
        private void mSQL92_RESERVED_ORDER()
        {
            try
            {
                int _type = SQL92_RESERVED_ORDER;
                int _channel = TokenChannels.Default;
                // ( O R D E R )
                {
                // Five calls with mR second and fifth, opening with the same pair as
                // mSQL92_RESERVED_OR.
                mO(); 
                mR(); 
                mD(); 
                mE(); 
                mR(); 
                }

                // Recorded only after all five calls, so a run that stops after the second call
                // never yields SQL92_RESERVED_ORDER from this method.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_ORDER

        // $ANTLR start SQL92_RESERVED_OVERLAPS
        [GrammarRule("SQL92_RESERVED_OVERLAPS")]
        private void mSQL92_RESERVED_OVERLAPS()
        {
            try
            {
                int _type = SQL92_RESERVED_OVERLAPS;
                int _channel = TokenChannels.Default;
                // ( O V E R L A P S )
                {
                // Eight calls; the only rule opening with mO whose second call is mV.
                mO(); 
                mV(); 
                mE(); 
                mR(); 
                mL(); 
                mA(); 
                mP(); 
                mS(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_OVERLAPS

        // $ANTLR start SQL92_RESERVED_PRIOR
        [GrammarRule("SQL92_RESERVED_PRIOR")]
        private void mSQL92_RESERVED_PRIOR()
        {
            try
            {
                int _type = SQL92_RESERVED_PRIOR;
                int _channel = TokenChannels.Default;
                // ( P R I O R )
                {
                // Five calls with mR second and fifth. PRIOR and PROCEDURE share mP, mR and first
                // differ at the third call, mI against mO, while PUBLIC leaves the mP group at its
                // second call with mU.
                mP(); 
                mR(); 
                mI(); 
                mO(); 
                mR(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_PRIOR

        // $ANTLR start SQL92_RESERVED_PROCEDURE
        [GrammarRule("SQL92_RESERVED_PROCEDURE")]
        private void mSQL92_RESERVED_PROCEDURE()
        {
            try
            {
                int _type = SQL92_RESERVED_PROCEDURE;
                int _channel = TokenChannels.Default;
                // ( P R O C E D U R E )
                {
                // Nine calls with mR second and eighth and mE fifth and ninth.
                mP(); 
                mR(); 
                mO(); 
                mC(); 
                mE(); 
                mD(); 
                mU(); 
                mR(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_PROCEDURE

        // $ANTLR start SQL92_RESERVED_PUBLIC
        [GrammarRule("SQL92_RESERVED_PUBLIC")]
        private void mSQL92_RESERVED_PUBLIC()
        {
            try
            {
                int _type = SQL92_RESERVED_PUBLIC;
                int _channel = TokenChannels.Default;
                // ( P U B L I C )
                {
                mP(); 
                mU(); 
                mB(); 
                mL(); 
                mI(); 
                mC(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                // The empty finally changes nothing on either path; on an exception the two state
                // assignments above it have been skipped.
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_PUBLIC

        // $ANTLR start SQL92_RESERVED_REVOKE
        [GrammarRule("SQL92_RESERVED_REVOKE")]
        private void mSQL92_RESERVED_REVOKE()
        {
            try
            {
                int _type = SQL92_RESERVED_REVOKE;
                int _channel = TokenChannels.Default;
                // ( R E V O K E )
                {
                // Six calls with mE second and sixth; mV at the third call separates it from
                // RESOURCE, which has mS there, and RETURNING, which has mT.
                mR(); 
                mE(); 
                mV(); 
                mO(); 
                mK(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_REVOKE

        // $ANTLR start SQL92_RESERVED_SELECT
        [GrammarRule("SQL92_RESERVED_SELECT")]
        private void mSQL92_RESERVED_SELECT()
        {
            try
            {
                int _type = SQL92_RESERVED_SELECT;
                int _channel = TokenChannels.Default;
                // ( S E L E C T )
                {
                // These six calls are the first six of mSELECTBLOB's ten, so on the same text this
                // method records SQL92_RESERVED_SELECT after six calls while mSELECTBLOB would go
                // on for four more; which of them runs is not decided here.
                mS(); 
                mE(); 
                mL(); 
                mE(); 
                mC(); 
                mT(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_SELECT

        // $ANTLR start SQL92_RESERVED_SIZE
        [GrammarRule("SQL92_RESERVED_SIZE")]
        private void mSQL92_RESERVED_SIZE()
        {
            try
            {
                int _type = SQL92_RESERVED_SIZE;
                int _channel = TokenChannels.Default;
                // ( S I Z E )
                {
                // Four calls; mZ is called by no other rule in this class.
                mS(); 
                mI(); 
                mZ(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_SIZE

        // $ANTLR start SQL92_RESERVED_SUBTYPE
        [GrammarRule("SQL92_RESERVED_SUBTYPE")]
        private void mSQL92_RESERVED_SUBTYPE()
        {
            try
            {
                int _type = SQL92_RESERVED_SUBTYPE;
                int _channel = TokenChannels.Default;
                // ( S U B T Y P E )
                {
                // Seven calls; the only rule opening with mS whose second call is mU, and the only
                // rule in this class that calls mY.
                mS(); 
                mU(); 
                mB(); 
                mT(); 
                mY(); 
                mP(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_SUBTYPE

        // $ANTLR start SQL92_RESERVED_TABLE
        [GrammarRule("SQL92_RESERVED_TABLE")]
        private void mSQL92_RESERVED_TABLE()
        {
            try
            {
                int _type = SQL92_RESERVED_TABLE;
                int _channel = TokenChannels.Default;
                // ( T A B L E )
                {
                // Five calls; shares mT, mA, mB with mPLSQL_RESERVED_TABAUTH and differs at the
                // fourth call, mL against mA.
                mT(); 
                mA(); 
                mB(); 
                mL(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_TABLE

        // $ANTLR start SQL92_RESERVED_THE
        [GrammarRule("SQL92_RESERVED_THE")]
        private void mSQL92_RESERVED_THE()
        {
            try
            {
                int _type = SQL92_RESERVED_THE;
                int _channel = TokenChannels.Default;
                // ( T H E )
                {
                // Three calls that are the first three of mSQL92_RESERVED_THEN; this rule stops
                // after mE, so picking it over THEN when mN could follow is not done in this
                // method.
                mT(); 
                mH(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_THE

        // $ANTLR start SQL92_RESERVED_THEN
        [GrammarRule("SQL92_RESERVED_THEN")]
        private void mSQL92_RESERVED_THEN()
        {
            try
            {
                int _type = SQL92_RESERVED_THEN;
                int _channel = TokenChannels.Default;
                // ( T H E N )
                {
                // Four calls that extend THE's three by mN; both rules record the default channel,
                // and only the stored constant differs.
                mT(); 
                mH(); 
                mE(); 
                mN(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_THEN

        // $ANTLR start SQL92_RESERVED_TO
        [GrammarRule("SQL92_RESERVED_TO")]
        private void mSQL92_RESERVED_TO()
        {
            try
            {
                int _type = SQL92_RESERVED_TO;
                int _channel = TokenChannels.Default;
                // ( T O )
                {
                // Two calls. Among the rules opening with mT, TABAUTH and TABLE take mA second,
                // THE and THEN take mH, TRUE takes mR, and this one takes mO.
                mT(); 
                mO(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_TO

        // $ANTLR start SQL92_RESERVED_TRUE
        [GrammarRule("SQL92_RESERVED_TRUE")]
        private void mSQL92_RESERVED_TRUE()
        {
            try
            {
                int _type = SQL92_RESERVED_TRUE;
                int _channel = TokenChannels.Default;
                // ( T R U E )
                {
                // Four calls with no repeated callee; on success it records SQL92_RESERVED_TRUE on
                // the default channel.
                mT(); 
                mR(); 
                mU(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_TRUE

        // $ANTLR start SQL92_RESERVED_UNION
        [GrammarRule("SQL92_RESERVED_UNION")]
        private void mSQL92_RESERVED_UNION()
        {
            try
            {
                int _type = SQL92_RESERVED_UNION;
                int _channel = TokenChannels.Default;
                // ( U N I O N )
                {
                // Five calls with mN second and fifth; UNION and UNIQUE share mU, mN, mI and split
                // at the fourth call, mO here against mQ there.
                mU(); 
                mN(); 
                mI(); 
                mO(); 
                mN(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_UNION

        // $ANTLR start SQL92_RESERVED_UNIQUE
        [GrammarRule("SQL92_RESERVED_UNIQUE")]
        private void mSQL92_RESERVED_UNIQUE()
        {
            try
            {
                int _type = SQL92_RESERVED_UNIQUE;
                int _channel = TokenChannels.Default;
                // ( U N I Q U E )
                {
                // Six calls with mU first and fifth; mQ is called by no other rule in this class.
                mU(); 
                mN(); 
                mI(); 
                mQ(); 
                mU(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_UNIQUE

        // $ANTLR start SQL92_RESERVED_UPDATE
        [GrammarRule("SQL92_RESERVED_UPDATE")]
        private void mSQL92_RESERVED_UPDATE()
        {
            try
            {
                int _type = SQL92_RESERVED_UPDATE;
                int _channel = TokenChannels.Default;
                // ( U P D A T E )
                {
                // These six calls are the first six of mUPDATEBLOB's ten; as with SELECT and
                // SELECTBLOB, this method cannot on its own tell the shorter word from the longer
                // one.
                mU(); 
                mP(); 
                mD(); 
                mA(); 
                mT(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_UPDATE

        // $ANTLR start SQL92_RESERVED_VALUES
        [GrammarRule("SQL92_RESERVED_VALUES")]
        private void mSQL92_RESERVED_VALUES()
        {
            try
            {
                int _type = SQL92_RESERVED_VALUES;
                int _channel = TokenChannels.Default;
                // ( V A L U E S )
                {
                // Six calls; among the rules opening with mV this is the one whose second call is
                // mA, while VIEW and VIEWS take mI.
                mV(); 
                mA(); 
                mL(); 
                mU(); 
                mE(); 
                mS(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_VALUES

        // $ANTLR start SQL92_RESERVED_VIEW
        [GrammarRule("SQL92_RESERVED_VIEW")]
        private void mSQL92_RESERVED_VIEW()
        {
            try
            {
                int _type = SQL92_RESERVED_VIEW;
                int _channel = TokenChannels.Default;
                // ( V I E W )
                {
                // Four calls, the full opening of mPLSQL_RESERVED_VIEWS; the two record constants
                // from different groups, SQL92_RESERVED_VIEW here and PLSQL_RESERVED_VIEWS there.
                mV(); 
                mI(); 
                mE(); 
                mW(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_VIEW

        // $ANTLR start SQL92_RESERVED_WHEN
        [GrammarRule("SQL92_RESERVED_WHEN")]
        private void mSQL92_RESERVED_WHEN()
        {
            try
            {
                int _type = SQL92_RESERVED_WHEN;
                int _channel = TokenChannels.Default;
                // ( W H E N )
                {
                // Four calls; WHEN and WHERE share mW, mH, mE and split at the fourth call, mN
                // here against mR there.
                mW(); 
                mH(); 
                mE(); 
                mN(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_WHEN

        // $ANTLR start SQL92_RESERVED_WHERE
        [GrammarRule("SQL92_RESERVED_WHERE")]
        private void mSQL92_RESERVED_WHERE()
        {
            try
            {
                int _type = SQL92_RESERVED_WHERE;
                int _channel = TokenChannels.Default;
                // ( W H E R E )
                {
                // Five calls with mE third and fifth; it stores SQL92_RESERVED_WHERE only after
                // the final mE returns.
                mW(); 
                mH(); 
                mE(); 
                mR(); 
                mE(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_WHERE

        // $ANTLR start SQL92_RESERVED_WITH
        [GrammarRule("SQL92_RESERVED_WITH")]
        private void mSQL92_RESERVED_WITH()
        {
            try
            {
                int _type = SQL92_RESERVED_WITH;
                int _channel = TokenChannels.Default;
                // ( W I T H )
                {
                // Four calls; mI at the second call sets it apart from the other rules opening
                // with mW, which take mH for WHEN and WHERE and mR for WRAPPED.
                mW(); 
                mI(); 
                mT(); 
                mH(); 
                }

                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                ;
            }
        }
        // $ANTLR end SQL92_RESERVED_WITH

        // $ANTLR start UPDATEBLOB
        [GrammarRule("UPDATEBLOB")]
        private void mUPDATEBLOB()
        {
            try
            {
                int _type = UPDATEBLOB;
                int _channel = TokenChannels.Default;
                // ( U P D A T E B L O B )
                {
                // Ten calls: the six of mSQL92_RESERVED_UPDATE followed by mB, mL, mO, mB, the
                // same four that close mSELECTBLOB.
                mU(); 
                mP(); 
                mD(); 
                mA(); 
                mT(); 
                mE(); 
                mB(); 
                mL(); 
                mO(); 
                mB(); 
                }

                // Written only after the tenth call, mB, returns; like every rule here that has a
                // type, it ends with its constant and the default channel in the shared state for
                // the lexer to emit.
                state.type = _type;
                state.channel = _channel;
            }
            finally 
            {
                // As throughout this class, the finally runs no code, so an exception from any of
                // the ten calls reaches the caller with UPDATEBLOB unrecorded.
                ;
            }
        }
        // $ANTLR end UPDATEBLOB
    }
}
