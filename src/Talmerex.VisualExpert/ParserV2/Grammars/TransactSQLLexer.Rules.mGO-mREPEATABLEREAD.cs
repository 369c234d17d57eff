#pragma warning disable 168

using System.Collections;
using System.Collections.Generic;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using System.Collections;
using System.Linq;using Antlr.Runtime;
using System.Collections.Generic;

public partial class TransactSQLLexer : BaseLexer {
	/// <summary>
	/// mGO is the shortest form of the pattern, with two calls, mG then mO. If mG sets
	/// state.failed, the method returns before mO runs, and neither the type nor the channel is
	/// written.
	/// </summary>
	[GrammarRule("GO")]
    private void mGO() {
        try {
            // The type sits in a local so that nothing is published until every letter has
            // matched. Writing state.type first would leave GO behind after a partial match.
            int _type = GO;
            // Every rule here uses DefaultTokenChannel, so each of these keywords is placed on the
            // default channel rather than a hidden one.
            int _channel = DefaultTokenChannel;
            {
            	// Each state.failed check stops the rule at the first letter call that reported
            	// failure. This method does not rewind the input itself, so it never undoes the
            	// calls that already ran.
            	mG(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            }

            // These two writes are reached only after both calls succeed. Apart from whatever its
            // letter calls do, they are the only effect this method has on the recognizer state.
            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// GOTO starts with the same two calls as mGO and adds mT and mO, for four calls in all. Input
	/// GOTO therefore satisfies both rules' first two calls, and these methods do not pick between
	/// them.
	/// </summary>
	[GrammarRule("GOTO")]
    private void mGOTO() {
        try {
            int _type = GOTO;
            int _channel = DefaultTokenChannel;
            {
            	mG(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	// mO appears twice, at positions two and four, one call for each O in GOTO.
            	mO(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// Five calls spell GROUP. A stop at mU, the fourth call, happens after mG, mR and mO have
	/// already run.
	/// </summary>
	[GrammarRule("GROUP")]
    private void mGROUP() {
        try {
            int _type = GROUP;
            int _channel = DefaultTokenChannel;
            {
            	mG(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mU(); if (state.failed) return ;
            	mP(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// HASH calls mH at both the first and the fourth positions. state.type becomes HASH only after
	/// all four calls succeed.
	/// </summary>
	[GrammarRule("HASH")]
    private void mHASH() {
        try {
            int _type = HASH;
            int _channel = DefaultTokenChannel;
            {
            	mH(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mS(); if (state.failed) return ;
            	mH(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// HAVING shares its first two calls, mH and mA, with mHASH. The two rules part at the third
	/// call, where HAVING calls mV and HASH calls mS.
	/// </summary>
	[GrammarRule("HAVING")]
    private void mHAVING() {
        try {
            int _type = HAVING;
            int _channel = DefaultTokenChannel;
            {
            	mH(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mV(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	// HAVING makes six calls, and mG comes last. A failure here still leaves
            	// state.type untouched, even though five letters have already passed.
            	mG(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// HOLDLOCK makes eight calls. mO appears at positions 2 and 6 and mL at positions 3 and 5, so
	/// each letter rule is simply called again at its later position.
	/// </summary>
	[GrammarRule("HOLDLOCK")]
    private void mHOLDLOCK() {
        try {
            int _type = HOLDLOCK;
            int _channel = DefaultTokenChannel;
            {
            	mH(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mL(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            	mL(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mK(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// IDENTITY makes eight calls, with mI at positions 1 and 6 and mT at positions 5 and 7.
	/// </summary>
	[GrammarRule("IDENTITY")]
    private void mIDENTITY() {
        try {
            int _type = IDENTITY;
            int _channel = DefaultTokenChannel;
            {
            	mI(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mY(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// The first eight calls are exactly those of mIDENTITY, and mC, mO and mL bring the total to
	/// eleven. Input IDENTITYCOL therefore also satisfies every call of mIDENTITY.
	/// </summary>
	[GrammarRule("IDENTITYCOL")]
    private void mIDENTITYCOL() {
        try {
            int _type = IDENTITYCOL;
            int _channel = DefaultTokenChannel;
            {
            	mI(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mY(); if (state.failed) return ;
            	// If this call fails after all eight IDENTITY letters have passed, the method
            	// still returns without setting any type. This rule never falls back to IDENTITY
            	// itself.
            	mC(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mL(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// IF makes two calls, mI then mF. IF, IO, IN and IS all begin with the same mI call and differ
	/// only in the second.
	/// </summary>
	[GrammarRule("IF")]
    private void mIF() {
        try {
            int _type = IF;
            int _channel = DefaultTokenChannel;
            {
            	mI(); if (state.failed) return ;
            	mF(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// IO uses mO as its second call. state.type becomes IO only when both calls succeed.
	/// </summary>
	[GrammarRule("IO")]
    private void mIO() {
        try {
            int _type = IO;
            int _channel = DefaultTokenChannel;
            {
            	mI(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// IN's two calls are also the first two of INCREMENTAL, INDEX, INNER, INSERT, INSENSITIVE,
	/// INTERSECT and INTO. This rule therefore succeeds on the start of each of those words.
	/// </summary>
	[GrammarRule("IN")]
    private void mIN() {
        try {
            int _type = IN;
            int _channel = DefaultTokenChannel;
            {
            	mI(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// INCREMENTAL makes eleven calls. mN appears at positions 2 and 8, and mE at positions 5 and
	/// 7.
	/// </summary>
	[GrammarRule("INCREMENTAL")]
    private void mINCREMENTAL() {
        try {
            int _type = INCREMENTAL;
            int _channel = DefaultTokenChannel;
            {
            	mI(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mM(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mL(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// After the shared mI, mN start, INDEX continues with mD, mE and mX, for five calls in all.
	/// </summary>
	[GrammarRule("INDEX")]
    private void mINDEX() {
        try {
            int _type = INDEX;
            int _channel = DefaultTokenChannel;
            {
            	mI(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mX(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// INNER calls mN twice in a row, at positions 2 and 3, and then ends with mE and mR.
	/// </summary>
	[GrammarRule("INNER")]
    private void mINNER() {
        try {
            int _type = INNER;
            int _channel = DefaultTokenChannel;
            {
            	mI(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// INSERT and INSENSITIVE share their first four calls: mI, mN, mS and mE. INSERT then adds mR
	/// and mT, for six calls in total.
	/// </summary>
	[GrammarRule("INSERT")]
    private void mINSERT() {
        try {
            int _type = INSERT;
            int _channel = DefaultTokenChannel;
            {
            	mI(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mS(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// INSENSITIVE makes eleven calls and parts from mINSERT at the fifth, where it calls mN and
	/// mINSERT calls mR. mS appears at positions 3 and 6, and mI at positions 1, 7 and 9.
	/// </summary>
	[GrammarRule("INSENSITIVE")]
    private void mINSENSITIVE() {
        try {
            int _type = INSENSITIVE;
            int _channel = DefaultTokenChannel;
            {
            	mI(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mS(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mS(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mV(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// INTERSECT makes nine calls, with mT at positions 3 and 9 and mE at positions 4 and 7.
	/// </summary>
	[GrammarRule("INTERSECT")]
    private void mINTERSECT() {
        try {
            int _type = INTERSECT;
            int _channel = DefaultTokenChannel;
            {
            	mI(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mS(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// INTO shares mI, mN and mT with INTERSECT. The two part at the fourth call, where INTO calls
	/// mO and INTERSECT calls mE.
	/// </summary>
	[GrammarRule("INTO")]
    private void mINTO() {
        try {
            int _type = INTO;
            int _channel = DefaultTokenChannel;
            {
            	mI(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// IS makes two calls. No keyword among these rules begins with IS.
	/// </summary>
	[GrammarRule("IS")]
    private void mIS() {
        try {
            int _type = IS;
            int _channel = DefaultTokenChannel;
            {
            	mI(); if (state.failed) return ;
            	mS(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// Four calls spell JOIN: mJ, mO, mI, mN. No other rule here begins with mJ.
	/// </summary>
	[GrammarRule("JOIN")]
    private void mJOIN() {
        try {
            int _type = JOIN;
            int _channel = DefaultTokenChannel;
            {
            	mJ(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// KEEP calls mE twice in a row. The same four calls open mKEEPFIXED.
	/// </summary>
	[GrammarRule("KEEP")]
    private void mKEEP() {
        try {
            int _type = KEEP;
            int _channel = DefaultTokenChannel;
            {
            	mK(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mP(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// KEEPFIXED makes nine calls: KEEP's four, then mF, mI, mX, mE and mD. mE therefore appears at
	/// positions 2, 3 and 8.
	/// </summary>
	[GrammarRule("KEEPFIXED")]
    private void mKEEPFIXED() {
        try {
            int _type = KEEPFIXED;
            int _channel = DefaultTokenChannel;
            {
            	mK(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mP(); if (state.failed) return ;
            	// On input KEEP followed by some other character, the four earlier calls pass, and
            	// a failure reported by mF ends this rule with no type written.
            	mF(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mX(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// KEY shares mK and mE with KEEP and KEEPFIXED. It parts from them at the third call, mY
	/// instead of mE.
	/// </summary>
	[GrammarRule("KEY")]
    private void mKEY() {
        try {
            int _type = KEY;
            int _channel = DefaultTokenChannel;
            {
            	mK(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mY(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// Four calls spell LEFT, and state.type becomes LEFT only when all four pass.
	/// </summary>
	[GrammarRule("LEFT")]
    private void mLEFT() {
        try {
            int _type = LEFT;
            int _channel = DefaultTokenChannel;
            {
            	mL(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mF(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// LIKE parts from LEFT at the second call, where LIKE calls mI and LEFT calls mE.
	/// </summary>
	[GrammarRule("LIKE")]
    private void mLIKE() {
        try {
            int _type = LIKE;
            int _channel = DefaultTokenChannel;
            {
            	mL(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mK(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// LOOP calls mO twice in succession, between mL and mP.
	/// </summary>
	[GrammarRule("LOOP")]
    private void mLOOP() {
        try {
            int _type = LOOP;
            int _channel = DefaultTokenChannel;
            {
            	mL(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mP(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// MAXDOP makes six calls and shares mM and mA with MATCHED. It shares only mM with MERGE.
	/// </summary>
	[GrammarRule("MAXDOP")]
    private void mMAXDOP() {
        try {
            int _type = MAXDOP;
            int _channel = DefaultTokenChannel;
            {
            	mM(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mX(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mP(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// MERGE makes five calls, with mE at positions 2 and 5.
	/// </summary>
	[GrammarRule("MERGE")]
    private void mMERGE() {
        try {
            int _type = MERGE;
            int _channel = DefaultTokenChannel;
            {
            	mM(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mG(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// MATCHED makes seven calls and parts from MAXDOP at the third, where it calls mT and MAXDOP
	/// calls mX.
	/// </summary>
	[GrammarRule("MATCHED")]
    private void mMATCHED() {
        try {
            int _type = MATCHED;
            int _channel = DefaultTokenChannel;
            {
            	mM(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mH(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// NEXT is the only rule here that begins mN, mE. Every other N keyword in this group continues
	/// with mO or mU.
	/// </summary>
	[GrammarRule("NEXT")]
    private void mNEXT() {
        try {
            int _type = NEXT;
            int _channel = DefaultTokenChannel;
            {
            	mN(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mX(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// NOCHECK makes seven calls, with mC at positions 3 and 6.
	/// </summary>
	[GrammarRule("NOCHECK")]
    private void mNOCHECK() {
        try {
            int _type = NOCHECK;
            int _channel = DefaultTokenChannel;
            {
            	mN(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mH(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mK(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// NOLOCK makes six calls, with mO at positions 2 and 4. It shares its first two calls with
	/// every other NO keyword here.
	/// </summary>
	[GrammarRule("NOLOCK")]
    private void mNOLOCK() {
        try {
            int _type = NOLOCK;
            int _channel = DefaultTokenChannel;
            {
            	mN(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mL(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mK(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// NONCLUSTERED makes twelve calls. mN appears at positions 1 and 3, and mE at positions 9 and
	/// 11.
	/// </summary>
	[GrammarRule("NONCLUSTERED")]
    private void mNONCLUSTERED() {
        try {
            int _type = NONCLUSTERED;
            int _channel = DefaultTokenChannel;
            {
            	mN(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mL(); if (state.failed) return ;
            	mU(); if (state.failed) return ;
            	mS(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// NORECOMPUTE makes eleven calls and shares mN, mO, mR and mE with NORESEED. The two part at
	/// the fifth call, mC here and mS there, and mO appears again at position 6.
	/// </summary>
	[GrammarRule("NORECOMPUTE")]
    private void mNORECOMPUTE() {
        try {
            int _type = NORECOMPUTE;
            int _channel = DefaultTokenChannel;
            {
            	mN(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mM(); if (state.failed) return ;
            	mP(); if (state.failed) return ;
            	mU(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// NORESEED makes eight calls, with mE at positions 4, 6 and 7.
	/// </summary>
	[GrammarRule("NORESEED")]
    private void mNORESEED() {
        try {
            int _type = NORESEED;
            int _channel = DefaultTokenChannel;
            {
            	mN(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mS(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// NOT's three calls are also the first three of NOTRUNCATE. Input beginning NOTRUNCATE
	/// therefore satisfies this rule too.
	/// </summary>
	[GrammarRule("NOT")]
    private void mNOT() {
        try {
            int _type = NOT;
            int _channel = DefaultTokenChannel;
            {
            	mN(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// NOTRUNCATE makes ten calls. mT appears at positions 3 and 9, and mN at positions 1 and 6.
	/// </summary>
	[GrammarRule("NOTRUNCATE")]
    private void mNOTRUNCATE() {
        try {
            int _type = NOTRUNCATE;
            int _channel = DefaultTokenChannel;
            {
            	mN(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mU(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// NULL ends with two back-to-back calls to mL, for four calls in all.
	/// </summary>
	[GrammarRule("NULL")]
    private void mNULL() {
        try {
            int _type = NULL;
            int _channel = DefaultTokenChannel;
            {
            	mN(); if (state.failed) return ;
            	mU(); if (state.failed) return ;
            	mL(); if (state.failed) return ;
            	mL(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// OF's two calls also open mOFF, which adds one more mF.
	/// </summary>
	[GrammarRule("OF")]
    private void mOF() {
        try {
            int _type = OF;
            int _channel = DefaultTokenChannel;
            {
            	mO(); if (state.failed) return ;
            	mF(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// OFF makes three calls, with mF repeated at positions 2 and 3.
	/// </summary>
	[GrammarRule("OFF")]
    private void mOFF() {
        try {
            int _type = OFF;
            int _channel = DefaultTokenChannel;
            {
            	mO(); if (state.failed) return ;
            	mF(); if (state.failed) return ;
            	mF(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// ON parts from OF at the second call, where ON calls mN and OF calls mF.
	/// </summary>
	[GrammarRule("ON")]
    private void mON() {
        try {
            int _type = ON;
            int _channel = DefaultTokenChannel;
            {
            	mO(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// OPEN shares mO and mP with OPTION. The two part at the third call, mE here and mT there.
	/// </summary>
	[GrammarRule("OPEN")]
    private void mOPEN() {
        try {
            int _type = OPEN;
            int _channel = DefaultTokenChannel;
            {
            	mO(); if (state.failed) return ;
            	mP(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// OPTION makes six calls, with mO at positions 1 and 5.
	/// </summary>
	[GrammarRule("OPTION")]
    private void mOPTION() {
        try {
            int _type = OPTION;
            int _channel = DefaultTokenChannel;
            {
            	mO(); if (state.failed) return ;
            	mP(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// OR's two calls also open ORDER. Input ORDER therefore satisfies this rule as well.
	/// </summary>
	[GrammarRule("OR")]
    private void mOR() {
        try {
            int _type = OR;
            int _channel = DefaultTokenChannel;
            {
            	mO(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// ORDER makes five calls, with mR at positions 2 and 5.
	/// </summary>
	[GrammarRule("ORDER")]
    private void mORDER() {
        try {
            int _type = ORDER;
            int _channel = DefaultTokenChannel;
            {
            	mO(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// OUTER makes five calls: mO, mU, mT, mE, mR. No other rule here begins mO, mU.
	/// </summary>
	[GrammarRule("OUTER")]
    private void mOUTER() {
        try {
            int _type = OUTER;
            int _channel = DefaultTokenChannel;
            {
            	mO(); if (state.failed) return ;
            	mU(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// OVER's four calls are the first four of mOVERRIDE.
	/// </summary>
	[GrammarRule("OVER")]
    private void mOVER() {
        try {
            int _type = OVER;
            int _channel = DefaultTokenChannel;
            {
            	mO(); if (state.failed) return ;
            	mV(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// OVERRIDE makes eight calls. mR appears back to back at positions 4 and 5, and mE at
	/// positions 3 and 8.
	/// </summary>
	[GrammarRule("OVERRIDE")]
    private void mOVERRIDE() {
        try {
            int _type = OVERRIDE;
            int _channel = DefaultTokenChannel;
            {
            	mO(); if (state.failed) return ;
            	mV(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	// This second mR is where OVERRIDE goes beyond OVER. A failure here comes after
            	// all four OVER letters have passed, and it still writes no type.
            	mR(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// PARTITION makes nine calls. mT appears at positions 4 and 6, and mI at positions 5 and 7.
	/// </summary>
	[GrammarRule("PARTITION")]
    private void mPARTITION() {
        try {
            int _type = PARTITION;
            int _channel = DefaultTokenChannel;
            {
            	mP(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// PAGLOCK shares mP and mA with PARTITION. The two part at the third call, mG here and mR
	/// there.
	/// </summary>
	[GrammarRule("PAGLOCK")]
    private void mPAGLOCK() {
        try {
            int _type = PAGLOCK;
            int _channel = DefaultTokenChannel;
            {
            	mP(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mG(); if (state.failed) return ;
            	mL(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mK(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// PERCENT makes seven calls, with mE at positions 2 and 5.
	/// </summary>
	[GrammarRule("PERCENT")]
    private void mPERCENT() {
        try {
            int _type = PERCENT;
            int _channel = DefaultTokenChannel;
            {
            	mP(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// PLAN makes four calls and is the only rule here in which mP is followed by mL.
	/// </summary>
	[GrammarRule("PLAN")]
    private void mPLAN() {
        try {
            int _type = PLAN;
            int _channel = DefaultTokenChannel;
            {
            	mP(); if (state.failed) return ;
            	mL(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// PRIMARY makes seven calls, with mR at positions 2 and 6.
	/// </summary>
	[GrammarRule("PRIMARY")]
    private void mPRIMARY() {
        try {
            int _type = PRIMARY;
            int _channel = DefaultTokenChannel;
            {
            	mP(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mM(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mY(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// PRINT shares mP, mR and mI with PRIMARY. The two part at the fourth call, mN here and mM
	/// there.
	/// </summary>
	[GrammarRule("PRINT")]
    private void mPRINT() {
        try {
            int _type = PRINT;
            int _channel = DefaultTokenChannel;
            {
            	mP(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// PROC's four calls are also the first four of PROCEDURE.
	/// </summary>
	[GrammarRule("PROC")]
    private void mPROC() {
        try {
            int _type = PROC;
            int _channel = DefaultTokenChannel;
            {
            	mP(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// PROCEDURE makes nine calls. mR appears at positions 2 and 8, and mE at positions 5 and 9.
	/// </summary>
	[GrammarRule("PROCEDURE")]
    private void mPROCEDURE() {
        try {
            int _type = PROCEDURE;
            int _channel = DefaultTokenChannel;
            {
            	mP(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            	mU(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// RAISERROR makes nine calls, with mR at positions 1, 6, 7 and 9.
	/// </summary>
	[GrammarRule("RAISERROR")]
    private void mRAISERROR() {
        try {
            int _type = RAISERROR;
            int _channel = DefaultTokenChannel;
            {
            	mR(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mS(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// RAW shares mR and mA with RAISERROR. The two part at the third call, mW here and mI there.
	/// </summary>
	[GrammarRule("RAW")]
    private void mRAW() {
        try {
            int _type = RAW;
            int _channel = DefaultTokenChannel;
            {
            	mR(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mW(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// READ's four calls open READCOMMITTED, READPAST, READTEXT and READUNCOMMITTED, so all five
	/// rules agree on their first four calls.
	/// </summary>
	[GrammarRule("READ")]
    private void mREAD() {
        try {
            int _type = READ;
            int _channel = DefaultTokenChannel;
            {
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// READCOMMITTED makes thirteen calls. mM and mT each appear twice in succession, at positions
	/// 7 and 8 and at positions 10 and 11.
	/// </summary>
	[GrammarRule("READCOMMITTED")]
    private void mREADCOMMITTED() {
        try {
            int _type = READCOMMITTED;
            int _channel = DefaultTokenChannel;
            {
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mM(); if (state.failed) return ;
            	mM(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// READPAST makes eight calls, with mA at positions 3 and 6.
	/// </summary>
	[GrammarRule("READPAST")]
    private void mREADPAST() {
        try {
            int _type = READPAST;
            int _channel = DefaultTokenChannel;
            {
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            	mP(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mS(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// READTEXT makes eight calls. mT appears at positions 5 and 8, and mE at positions 2 and 6.
	/// </summary>
	[GrammarRule("READTEXT")]
    private void mREADTEXT() {
        try {
            int _type = READTEXT;
            int _channel = DefaultTokenChannel;
            {
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mX(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// READUNCOMMITTED makes fifteen calls, the most of any rule here. Its last nine calls, mC
	/// through mD, are the last nine of READCOMMITTED, with mU and mN inserted at positions 5 and
	/// 6.
	/// </summary>
	[GrammarRule("READUNCOMMITTED")]
    private void mREADUNCOMMITTED() {
        try {
            int _type = READUNCOMMITTED;
            int _channel = DefaultTokenChannel;
            {
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            	// This fifth call is where the rule leaves the READ prefix. If mU sets
            	// state.failed, the method returns after four passed letters and leaves state.type
            	// as it was.
            	mU(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mM(); if (state.failed) return ;
            	mM(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// RECEIVE makes seven calls, with mE at positions 2, 4 and 7.
	/// </summary>
	[GrammarRule("RECEIVE")]
    private void mRECEIVE() {
        try {
            int _type = RECEIVE;
            int _channel = DefaultTokenChannel;
            {
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mI(); if (state.failed) return ;
            	mV(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// REFERENCES makes ten calls, with mE at positions 2, 4, 6 and 9.
	/// </summary>
	[GrammarRule("REFERENCES")]
    private void mREFERENCES() {
        try {
            int _type = REFERENCES;
            int _channel = DefaultTokenChannel;
            {
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mF(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mN(); if (state.failed) return ;
            	mC(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mS(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// REMOTE makes six calls, with mE at positions 2 and 6.
	/// </summary>
	[GrammarRule("REMOTE")]
    private void mREMOTE() {
        try {
            int _type = REMOTE;
            int _channel = DefaultTokenChannel;
            {
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mM(); if (state.failed) return ;
            	mO(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            }

            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
	/// <summary>
	/// REPEATABLEREAD makes fourteen calls and is the only rule here that calls mB. Its last four
	/// calls, at positions 11 to 14, repeat the sequence of mREAD.
	/// </summary>
	[GrammarRule("REPEATABLEREAD")]
    private void mREPEATABLEREAD() {
        try {
            int _type = REPEATABLEREAD;
            int _channel = DefaultTokenChannel;
            {
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mP(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mT(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mB(); if (state.failed) return ;
            	mL(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	// If mR here sets state.failed after the ten letters of REPEATABLE have passed,
            	// the method returns with no type written.
            	mR(); if (state.failed) return ;
            	mE(); if (state.failed) return ;
            	mA(); if (state.failed) return ;
            	mD(); if (state.failed) return ;
            }

            // This line is reached only after all fourteen calls succeed.
            state.type = _type;
            state.channel = _channel;
        }
        finally {
        }
    }
}
}
