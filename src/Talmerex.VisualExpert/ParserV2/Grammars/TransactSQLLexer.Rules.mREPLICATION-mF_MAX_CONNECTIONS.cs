/*
 * Each method in this part of TransactSQLLexer recognizes one keyword or one @@-prefixed name and
 * labels it with a token type. Keyword methods call letter sub-rules in spelling order. The @@
 * methods compare one whole literal with a single Match call. Every method checks state.failed
 * after each call and returns at once on failure, so the shared state.type and state.channel are
 * written only after the whole sequence has matched. No method looks at the character after its
 * last call, so choosing between rules whose spellings are prefixes of one another (RETURN and
 * RETURNS, TO and TOP, VIEW and VIEWS) must happen before either is entered. In the ANTLR 3
 * runtime, the lexer builds the emitted token from state.type and state.channel once the rule
 * returns.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

namespace  Talmerex.VisualExpert.ParserV2.Grammars {
#pragma warning disable 168, 219
#pragma warning disable 162

	
	using System.Diagnostics.CodeAnalysis;


	public partial class TransactSQLLexer : BaseLexer
	{
		/// <summary>
		/// Runs eleven sub-rule calls in a fixed order, each followed by a state.failed check. For
		/// example, if the fifth call (mI) reports failure, the remaining six calls never run and
		/// the method returns without touching the shared state.
		/// </summary>
		[GrammarRule("REPLICATION")]
		private void mREPLICATION()
		{
			try
			{
			    // The token type is kept in a local and copied into state.type only at the end, so
			    // a partial match never leaves REPLICATION recorded in the shared state.
			    int _type = REPLICATION;
				// TokenChannels.Default puts the token on the channel the parser reads, rather
				// than a hidden channel; every rule in this file uses the default.
				int _channel = TokenChannels.Default;
			    {
				mR(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mP(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 

			    }

			    // Reached only when all eleven calls succeeded. Type and channel are assigned
			    // together so that the two fields always describe the same match.
			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Six calls, with mE at the second, fourth and fifth positions. The order of calls is the
		/// spelling the rule accepts, so swapping any two calls changes which input succeeds.
		/// </summary>
		[GrammarRule("RESEED")]
		private void mRESEED()
		{
			try
			{
			    int _type = RESEED;
				int _channel = TokenChannels.Default;
			    {
				mR(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mD(); if (state.failed) return ; 

			    }

			    // Written after mD, the sixth and last call, succeeds. An earlier failure returns
			    // before this line, leaving state.type as it was before the rule began.
			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Accepts six units and stops. mRETURNS runs these same six calls and then mS, so anything
		/// this rule accepts is also a prefix of what mRETURNS accepts. Neither rule looks ahead,
		/// so the choice between them is made before one is called.
		/// </summary>
		[GrammarRule("RETURN")]
		private void mRETURN()
		{
			try
			{
			    int _type = RETURN;
				int _channel = TokenChannels.Default;
			    {
				mR(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mU(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// The first six calls are identical to mRETURN. Only the trailing mS separates the two,
		/// which is why this method records the distinct type RETURNS.
		/// </summary>
		[GrammarRule("RETURNS")]
		private void mRETURNS()
		{
			try
			{
			    int _type = RETURNS;
				int _channel = TokenChannels.Default;
			    {
				mR(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mU(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Five calls. A failure at any one of them returns with state.type and state.channel still
		/// holding whatever they held before this rule ran.
		/// </summary>
		[GrammarRule("RIGHT")]
		private void mRIGHT()
		{
			try
			{
			    int _type = RIGHT;
				int _channel = TokenChannels.Default;
			    {
				mR(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mG(); if (state.failed) return ; 
				mH(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Starts with the same mR, mO pair as mROLLBACK, mROLLUP, mROWGUIDCOL and mROWLOCK. These
		/// rules first differ at their third call.
		/// </summary>
		[GrammarRule("ROBUST")]
		private void mROBUST()
		{
			try
			{
			    int _type = ROBUST;
				int _channel = TokenChannels.Default;
			    {
				mR(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mB(); if (state.failed) return ; 
				mU(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Shares its first four calls (mR, mO, mL, mL) with mROLLUP. The two part at the fifth
		/// call, which is mB here and mU there.
		/// </summary>
		[GrammarRule("ROLLBACK")]
		private void mROLLBACK()
		{
			try
			{
			    int _type = ROLLBACK;
				int _channel = TokenChannels.Default;
			    {
				mR(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mB(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mK(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("ROLLUP")]
		private void mROLLUP()
		{
			try
			{
			    // Set only after mP, the sixth call, succeeds. The four calls this rule shares
			    // with mROLLBACK do not by themselves decide which type is recorded.
			    int _type = ROLLUP;
				int _channel = TokenChannels.Default;
			    {
				mR(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mU(); if (state.failed) return ; 
				mP(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Ten calls. Only the first three (mR, mO, mW) are shared with mROWLOCK, so the two rules
		/// diverge at the fourth call, mG here versus mL there.
		/// </summary>
		[GrammarRule("ROWGUIDCOL")]
		private void mROWGUIDCOL()
		{
			try
			{
			    int _type = ROWGUIDCOL;
				int _channel = TokenChannels.Default;
			    {
				mR(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mW(); if (state.failed) return ; 
				mG(); if (state.failed) return ; 
				mU(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mD(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("ROWLOCK")]
		private void mROWLOCK()
		{
			try
			{
			    // The type is recorded only after all seven calls succeed. The final four calls
			    // (mL, mO, mC, mK) are the same tail that mTABLOCK, mUPDLOCK and mXLOCK end with.
			    int _type = ROWLOCK;
				int _channel = TokenChannels.Default;
			    {
				mR(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mW(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mK(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Four calls. Like every keyword rule here, it consumes nothing past its last call, so a
		/// longer word that starts with the same sequence is not rejected by this method itself.
		/// </summary>
		[GrammarRule("SAVE")]
		private void mSAVE()
		{
			try
			{
			    int _type = SAVE;
				int _channel = TokenChannels.Default;
			    {
				mS(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mV(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Six calls that share only the leading mS with most S rules here. The second call, mC, is
		/// where this rule leaves the others.
		/// </summary>
		[GrammarRule("SCHEMA")]
		private void mSCHEMA()
		{
			try
			{
			    int _type = SCHEMA;
				int _channel = TokenChannels.Default;
			    {
				mS(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mH(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mM(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Shares mS, mE with mSET, mSERIALIZABLE and mSESSION_USER. The third call, mL, is the
		/// point where this sequence departs from those.
		/// </summary>
		[GrammarRule("SELECT")]
		private void mSELECT()
		{
			try
			{
			    int _type = SELECT;
				int _channel = TokenChannels.Default;
			    {
				mS(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Twelve calls in order. A failure at, say, the eighth call (mZ) skips the last four and
		/// returns without assigning SERIALIZABLE.
		/// </summary>
		[GrammarRule("SERIALIZABLE")]
		private void mSERIALIZABLE()
		{
			try
			{
			    int _type = SERIALIZABLE;
				int _channel = TokenChannels.Default;
			    {
				mS(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mZ(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mB(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("SESSION_USER")]
		private void mSESSION_USER()
		{
			try
			{
			    // Held locally until all twelve matching calls in the block below succeed; only
			    // then is SESSION_USER copied into state.type.
			    int _type = SESSION_USER;
				int _channel = TokenChannels.Default;
			    {
				mS(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 
				Match(F_DBTS); if (state.failed) return ; 
				mU(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Three calls. Its first two match the start of mSELECT and mSERIALIZABLE, and the third
		/// call, mT, is what this rule alone expects there.
		/// </summary>
		[GrammarRule("SET")]
		private void mSET()
		{
			try
			{
			    int _type = SET;
				int _channel = TokenChannels.Default;
			    {
				mS(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Fourteen calls, the longest keyword sequence in this file. The first six (through mK)
		/// are the same as mSHRINKFILE's, and the seventh call, mD here versus mF there, is where
		/// they part.
		/// </summary>
		[GrammarRule("SHRINKDATABASE")]
		private void mSHRINKDATABASE()
		{
			try
			{
			    int _type = SHRINKDATABASE;
				int _channel = TokenChannels.Default;
			    {
				mS(); if (state.failed) return ; 
				mH(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 
				mK(); if (state.failed) return ; 
				mD(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mB(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("SHRINKFILE")]
		private void mSHRINKFILE()
		{
			try
			{
			    // Assigned after the tenth call. Since the first six calls match
			    // mSHRINKDATABASE's, a failure at mF is the earliest point at which this rule can
			    // fail differently from that one.
			    int _type = SHRINKFILE;
				int _channel = TokenChannels.Default;
			    {
				mS(); if (state.failed) return ; 
				mH(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 
				mK(); if (state.failed) return ; 
				mF(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Four calls sharing mS, mO with mSOURCE. The third call (mM here, mU there) separates the
		/// two.
		/// </summary>
		[GrammarRule("SOME")]
		private void mSOME()
		{
			try
			{
			    int _type = SOME;
				int _channel = TokenChannels.Default;
			    {
				mS(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mM(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("SOURCE")]
		private void mSOURCE()
		{
			try
			{
			    // Published only when mE, the sixth call, succeeds. A failure at mU, mR or mC
			    // returns first.
			    int _type = SOURCE;
				int _channel = TokenChannels.Default;
			    {
				mS(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mU(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Ten calls with mT three times, mS three times and mI twice. Each call is a separate
		/// checkpoint, so a failure returns from the exact position where matching stopped.
		/// </summary>
		[GrammarRule("STATISTICS")]
		private void mSTATISTICS()
		{
			try
			{
			    int _type = STATISTICS;
				int _channel = TokenChannels.Default;
			    {
				mS(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("SYSTEM_USER")]
		private void mSYSTEM_USER()
		{
			try
			{
			    // Like mSESSION_USER, this rule records its type only after every call in its
			    // sequence has succeeded; any earlier failure leaves state.type untouched.
			    int _type = SYSTEM_USER;
				int _channel = TokenChannels.Default;
			    {
				mS(); if (state.failed) return ; 
				mY(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mM(); if (state.failed) return ; 
				Match(F_DBTS); if (state.failed) return ; 
				mU(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Shares four calls (mT, mA, mB, mL) with mTABLOCK and mTABLOCKX. The fifth call, mE here
		/// versus mO, separates TABLE from the locking keywords.
		/// </summary>
		[GrammarRule("TABLE")]
		private void mTABLE()
		{
			try
			{
			    int _type = TABLE;
				int _channel = TokenChannels.Default;
			    {
				mT(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mB(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Every call here is also the start of mTABLOCKX, which adds mX. Because this method
		/// returns right after mK without checking further, which of the two applies is settled
		/// before it is entered.
		/// </summary>
		[GrammarRule("TABLOCK")]
		private void mTABLOCK()
		{
			try
			{
			    int _type = TABLOCK;
				int _channel = TokenChannels.Default;
			    {
				mT(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mB(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mK(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("TABLOCKX")]
		private void mTABLOCKX()
		{
			try
			{
			    // Differs from mTABLOCK only by the final mX call, so this type is recorded only
			    // when that eighth call also succeeds.
			    int _type = TABLOCKX;
				int _channel = TokenChannels.Default;
			    {
				mT(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mB(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mK(); if (state.failed) return ; 
				mX(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Six calls. mT appears first and last, and mA, mR share the next positions with no other
		/// rule in this file.
		/// </summary>
		[GrammarRule("TARGET")]
		private void mTARGET()
		{
			try
			{
			    int _type = TARGET;
				int _channel = TokenChannels.Default;
			    {
				mT(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mG(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Four calls sharing only the leading mT with the other T rules. mH at position two
		/// separates it from all of them.
		/// </summary>
		[GrammarRule("THEN")]
		private void mTHEN()
		{
			try
			{
			    int _type = THEN;
				int _channel = TokenChannels.Default;
			    {
				mT(); if (state.failed) return ; 
				mH(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Four calls. mI at position two is shared with no other T rule here, so a failure at mE
		/// or mS is the only way this rule fails after its second step.
		/// </summary>
		[GrammarRule("TIES")]
		private void mTIES()
		{
			try
			{
			    int _type = TIES;
				int _channel = TokenChannels.Default;
			    {
				mT(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Only two calls. Its whole sequence is the prefix of mTOP's, the same prefix relation as
		/// mTABLOCK and mTABLOCKX.
		/// </summary>
		[GrammarRule("TO")]
		private void mTO()
		{
			try
			{
			    int _type = TO;
				int _channel = TokenChannels.Default;
			    {
				mT(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("TOP")]
		private void mTOP()
		{
			try
			{
			    // Recorded after the third call, mP. On input that mTO also accepts, this method
			    // fails only at that third call.
			    int _type = TOP;
				int _channel = TokenChannels.Default;
			    {
				mT(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mP(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Four calls that form the prefix of mTRANSACTION's eleven. Since this rule does not look
		/// past mN, it succeeds on any input that mTRANSACTION would also start with.
		/// </summary>
		[GrammarRule("TRAN")]
		private void mTRAN()
		{
			try
			{
			    int _type = TRAN;
				int _channel = TokenChannels.Default;
			    {
				mT(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("TRANSACTION")]
		private void mTRANSACTION()
		{
			try
			{
			    // Set only after all eleven calls succeed. The first four calls duplicate mTRAN's,
			    // so this rule and mTRAN cannot be told apart before the fifth call, mS.
			    int _type = TRANSACTION;
				int _channel = TokenChannels.Default;
			    {
				mT(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Seven calls with mG twice in a row. Shares mT, mR with mTRAN, mTRY and mTRUNCATE, and
		/// diverges at the third call, mI.
		/// </summary>
		[GrammarRule("TRIGGER")]
		private void mTRIGGER()
		{
			try
			{
			    int _type = TRIGGER;
				int _channel = TokenChannels.Default;
			    {
				mT(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mG(); if (state.failed) return ; 
				mG(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Three calls. It shares mT, mR with several rules, and only the third call, mY, is
		/// distinct to it.
		/// </summary>
		[GrammarRule("TRY")]
		private void mTRY()
		{
			try
			{
			    int _type = TRY;
				int _channel = TokenChannels.Default;
			    {
				mT(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mY(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Eight calls forming the prefix of mTRUNCATEONLY. The same rule applies as for mTRAN:
		/// this method stops after mE and checks nothing beyond.
		/// </summary>
		[GrammarRule("TRUNCATE")]
		private void mTRUNCATE()
		{
			try
			{
			    int _type = TRUNCATE;
				int _channel = TokenChannels.Default;
			    {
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
			finally
			{
			}
		}
		[GrammarRule("TRUNCATEONLY")]
		private void mTRUNCATEONLY()
		{
			try
			{
			    // Written only when all twelve calls succeed. The last four (mO, mN, mL, mY) are
			    // what distinguishes this type from TRUNCATE.
			    int _type = TRUNCATEONLY;
				int _channel = TokenChannels.Default;
			    {
				mT(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mU(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mY(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Five calls sharing mU, mN, mI with mUNIQUE. The fourth call, mO here versus mQ there,
		/// decides between them.
		/// </summary>
		[GrammarRule("UNION")]
		private void mUNION()
		{
			try
			{
			    int _type = UNION;
				int _channel = TokenChannels.Default;
			    {
				mU(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Six calls with mU at the first and fifth positions. A failure at mQ returns before any
		/// of the remaining calls.
		/// </summary>
		[GrammarRule("UNIQUE")]
		private void mUNIQUE()
		{
			try
			{
			    int _type = UNIQUE;
				int _channel = TokenChannels.Default;
			    {
				mU(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mQ(); if (state.failed) return ; 
				mU(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Six calls that are the prefix of mUPDATETEXT. The first three (mU, mP, mD) are also
		/// shared with mUPDLOCK.
		/// </summary>
		[GrammarRule("UPDATE")]
		private void mUPDATE()
		{
			try
			{
			    int _type = UPDATE;
				int _channel = TokenChannels.Default;
			    {
				mU(); if (state.failed) return ; 
				mP(); if (state.failed) return ; 
				mD(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("UPDATETEXT")]
		private void mUPDATETEXT()
		{
			try
			{
			    // Recorded after ten calls. Its last six calls match the last six of mWRITETEXT,
			    // so the two rules differ only in how they begin.
			    int _type = UPDATETEXT;
				int _channel = TokenChannels.Default;
			    {
				mU(); if (state.failed) return ; 
				mP(); if (state.failed) return ; 
				mD(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mX(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("UPDLOCK")]
		private void mUPDLOCK()
		{
			try
			{
			    // Seven calls. It leaves the mUPDATE family at the fourth call (mL rather than mA)
			    // and ends with the same four-call tail as the other locking keywords.
			    int _type = UPDLOCK;
				int _channel = TokenChannels.Default;
			    {
				mU(); if (state.failed) return ; 
				mP(); if (state.failed) return ; 
				mD(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mK(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Three calls that are the prefix of mUSER. The first two are also shared with mUSING,
		/// which diverges at the third call.
		/// </summary>
		[GrammarRule("USE")]
		private void mUSE()
		{
			try
			{
			    int _type = USE;
				int _channel = TokenChannels.Default;
			    {
				mU(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("USER")]
		private void mUSER()
		{
			try
			{
			    // Recorded only after the fourth call, mR. That call is the one step that
			    // separates this type from USE.
			    int _type = USER;
				int _channel = TokenChannels.Default;
			    {
				mU(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("USING")]
		private void mUSING()
		{
			try
			{
			    // Five calls. It shares mU, mS with mUSE and mUSER, and a failure at mI, the third
			    // call, returns before USING is recorded.
			    int _type = USING;
				int _channel = TokenChannels.Default;
			    {
				mU(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 
				mG(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Six calls sharing mV, mA with mVARYING. The third call, mL versus mR, is where the two
		/// rules split.
		/// </summary>
		[GrammarRule("VALUES")]
		private void mVALUES()
		{
			try
			{
			    int _type = VALUES;
				int _channel = TokenChannels.Default;
			    {
				mV(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mU(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("VARYING")]
		private void mVARYING()
		{
			try
			{
			    // Recorded after the seventh call, mG. Each earlier failure returns immediately
			    // with no type written.
			    int _type = VARYING;
				int _channel = TokenChannels.Default;
			    {
				mV(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mY(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 
				mG(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Four calls that form the prefix of mVIEWS. This method has no check for a following mS,
		/// so both keywords rely on the choice being made before entry.
		/// </summary>
		[GrammarRule("VIEW")]
		private void mVIEW()
		{
			try
			{
			    int _type = VIEW;
				int _channel = TokenChannels.Default;
			    {
				mV(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mW(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("VIEWS")]
		private void mVIEWS()
		{
			try
			{
			    // Identical to mVIEW through four calls. Only the fifth call, mS, lets this rule
			    // record VIEWS instead.
			    int _type = VIEWS;
				int _channel = TokenChannels.Default;
			    {
				mV(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mW(); if (state.failed) return ; 
				mS(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Shares three calls (mW, mH, mE) with mWHERE and two with mWHILE. The fourth call, mN, is
		/// what this rule alone expects.
		/// </summary>
		[GrammarRule("WHEN")]
		private void mWHEN()
		{
			try
			{
			    int _type = WHEN;
				int _channel = TokenChannels.Default;
			    {
				mW(); if (state.failed) return ; 
				mH(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mN(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("WHERE")]
		private void mWHERE()
		{
			try
			{
			    // Published after five calls. mE appears both third and fifth, and the fourth
			    // call, mR, is where this differs from mWHEN.
			    int _type = WHERE;
				int _channel = TokenChannels.Default;
			    {
				mW(); if (state.failed) return ; 
				mH(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("WHILE")]
		private void mWHILE()
		{
			try
			{
			    // Five calls. It leaves mWHEN and mWHERE at the third call, where mI is expected
			    // instead of mE.
			    int _type = WHILE;
				int _channel = TokenChannels.Default;
			    {
				mW(); if (state.failed) return ; 
				mH(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Four calls. Only the leading mW is shared with the other W rules, so it fails no later
		/// than the second call on their spellings.
		/// </summary>
		[GrammarRule("WITH")]
		private void mWITH()
		{
			try
			{
			    int _type = WITH;
				int _channel = TokenChannels.Default;
			    {
				mW(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mH(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Nine calls, whose last six are the same sequence that ends mUPDATETEXT. The first three
		/// (mW, mR, mI) are what set it apart.
		/// </summary>
		[GrammarRule("WRITETEXT")]
		private void mWRITETEXT()
		{
			try
			{
			    int _type = WRITETEXT;
				int _channel = TokenChannels.Default;
			    {
				mW(); if (state.failed) return ; 
				mR(); if (state.failed) return ; 
				mI(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mE(); if (state.failed) return ; 
				mX(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Five calls. After the leading mX, it runs the same four-call tail used by mROWLOCK,
		/// mTABLOCK and mUPDLOCK.
		/// </summary>
		[GrammarRule("XLOCK")]
		private void mXLOCK()
		{
			try
			{
			    int _type = XLOCK;
				int _channel = TokenChannels.Default;
			    {
				mX(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mO(); if (state.failed) return ; 
				mC(); if (state.failed) return ; 
				mK(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Three calls that are the prefix of mXMLDATA. As with the other prefix pairs, this rule
		/// does not look past mL to rule out the longer keyword.
		/// </summary>
		[GrammarRule("XML")]
		private void mXML()
		{
			try
			{
			    int _type = XML;
				int _channel = TokenChannels.Default;
			    {
				mX(); if (state.failed) return ; 
				mM(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("XMLDATA")]
		private void mXMLDATA()
		{
			try
			{
			    // Written only after all seven calls succeed. The last four calls (mD, mA, mT, mA)
			    // are what separate this type from XML.
			    int _type = XMLDATA;
				int _channel = TokenChannels.Default;
			    {
				mX(); if (state.failed) return ; 
				mM(); if (state.failed) return ; 
				mL(); if (state.failed) return ; 
				mD(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 
				mT(); if (state.failed) return ; 
				mA(); if (state.failed) return ; 

			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Unlike the keyword rules, this one matches its whole text with a single Match(string)
		/// call, so one state.failed check covers every character of the literal.
		/// </summary>
		[GrammarRule("F_CONNECTIONS")]
		private void mF_CONNECTIONS()
		{
			try
			{
			    // The token type is recorded only after the full literal has matched. A mismatch
			    // on any character returns before this value reaches state.type.
			    int _type = F_CONNECTIONS;
				int _channel = TokenChannels.Default;
			    {
				Match("@@connections"); if (state.failed) return ; 


			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Literal of ten characters including the two leading @. It ends in the same _busy suffix
		/// as mF_IO_BUSY, but the two part at the third character.
		/// </summary>
		[GrammarRule("F_CPU_BUSY")]
		private void mF_CPU_BUSY()
		{
			try
			{
			    int _type = F_CPU_BUSY;
				int _channel = TokenChannels.Default;
			    {
				Match("@@cpu_busy"); if (state.failed) return ; 


			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Single Match call on the full literal. A partial prefix such as the first eight
		/// characters alone is not enough for this rule to record its type.
		/// </summary>
		[GrammarRule("F_CURSOR_ROWS")]
		private void mF_CURSOR_ROWS()
		{
			try
			{
			    int _type = F_CURSOR_ROWS;
				int _channel = TokenChannels.Default;
			    {
				Match("@@cursor_rows"); if (state.failed) return ; 


			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("F_DATEFIRST")]
		private void mF_DATEFIRST()
		{
			try
			{
			    // Held locally until Match succeeds on the whole literal. The next two assignments
			    // run only on that success.
			    int _type = F_DATEFIRST;
				int _channel = TokenChannels.Default;
			    {
				Match("@@datefirst"); if (state.failed) return ; 


			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// The literal has four characters after the @@ prefix, tied with the one in mF_IDLE as the
		/// shortest among these rules.
		/// </summary>
		[GrammarRule("F_DBTS")]
		private void mF_DBTS()
		{
			try
			{
			    int _type = F_DBTS;
				int _channel = TokenChannels.Default;
			    {
				Match("@@dbts"); if (state.failed) return ; 


			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// One Match call. The literal is compared from its first character, so input starting with
		/// anything other than @@ fails at once.
		/// </summary>
		[GrammarRule("F_ERROR")]
		private void mF_ERROR()
		{
			try
			{
			    int _type = F_ERROR;
				int _channel = TokenChannels.Default;
			    {
				Match("@@error"); if (state.failed) return ; 


			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// The underscore in the literal is matched like any other character; there is no separate
		/// sub-rule for it here.
		/// </summary>
		[GrammarRule("F_FETCH_STATUS")]
		private void mF_FETCH_STATUS()
		{
			try
			{
			    int _type = F_FETCH_STATUS;
				int _channel = TokenChannels.Default;
			    {
				Match("@@fetch_status"); if (state.failed) return ; 


			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("F_IDENTITY")]
		private void mF_IDENTITY()
		{
			try
			{
			    int _type = F_IDENTITY;
				int _channel = TokenChannels.Default;
			    {
				Match("@@identity"); if (state.failed) return ; 


			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("F_IDLE")]
		private void mF_IDLE()
		{
			try
			{
			    int _type = F_IDLE;
				int _channel = TokenChannels.Default;
			    {
				Match("@@idle"); if (state.failed) return ; 


			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("F_IO_BUSY")]
		private void mF_IO_BUSY()
		{
			try
			{
			    int _type = F_IO_BUSY;
				int _channel = TokenChannels.Default;
			    {
				Match("@@io_busy"); if (state.failed) return ; 


			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("F_LANGID")]
		private void mF_LANGID()
		{
			try
			{
			    int _type = F_LANGID;
				int _channel = TokenChannels.Default;
			    {
				Match("@@langid"); if (state.failed) return ; 


			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("F_LANGUAGE")]
		private void mF_LANGUAGE()
		{
			try
			{
			    // Recorded only after all ten characters of @@language match. A mismatch at the
			    // seventh character returns before this value reaches state.type.
			    int _type = F_LANGUAGE;
				int _channel = TokenChannels.Default;
			    {
				Match("@@language"); if (state.failed) return ; 


			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Single Match call. Although the literal contains lock, it is one comparison against the
		/// whole string, not a reuse of the lock-keyword sub-rules.
		/// </summary>
		[GrammarRule("F_LOCK_TIMEOUT")]
		private void mF_LOCK_TIMEOUT()
		{
			try
			{
			    int _type = F_LOCK_TIMEOUT;
				int _channel = TokenChannels.Default;
			    {
				Match("@@lock_timeout"); if (state.failed) return ; 


			    }

			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
		[GrammarRule("F_MAX_CONNECTIONS")]
		private void mF_MAX_CONNECTIONS()
		{
			try
			{
			    int _type = F_MAX_CONNECTIONS;
				int _channel = TokenChannels.Default;
			    {
				Match("@@max_connections"); if (state.failed) return ; 


			    }

			    // The channel is set to Default as in every rule in this file, so this token
			    // reaches the parser like the others.
			    state.type = _type; 
				state.channel = _channel;
			}
			finally
			{
			}
		}
	}
#pragma warning restore 168, 219
#pragma warning restore 162
}
