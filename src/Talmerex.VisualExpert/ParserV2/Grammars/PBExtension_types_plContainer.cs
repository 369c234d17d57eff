/*
 * Small mutable holder types for parser data, with no logic beyond storing what their constructors
 * receive.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

public partial class PBTypesGrammarV3ExtParser
{
	public class ProcedureParameterReturnValue
	{
		public ParserRuleReturnScope<IToken> NamedParameter { get; set; }

		public VEDependantLink? ParameterLink { get; set; }

		/// <summary>
		/// Both properties start out null: NamedParameter is set here explicitly and ParameterLink
		/// by default, so readers see null until a value is assigned.
		/// </summary>
		public ProcedureParameterReturnValue()
		{
			NamedParameter = null;
		}
	}

	internal class TokenData
	{
		public IToken Token { get; set; }
		/// <summary>
		/// This is kept apart from the token's own channel property, so the two values can differ.
		/// </summary>
		public int Channel { get; set; }

		public TokenData(IToken token, int channel)
		{
			this.Token = token;
			this.Channel = channel;
		}
	}
}

public class StatmentContainerInfo
{
	public VEParserItemBase StatementContainer { get; set; }
	/// <summary>
	/// This may be null, which the constructor accepts.
	/// </summary>
	public List<VEDependantLink>? OverrideLinkParameters { get; set; }
	public int StatementCounter { get; set; }

	public StatmentContainerInfo(VEParserItemBase statementContainer, List<VEDependantLink>? overrideLinkParameters, int statementCounter)
	{
		this.StatementContainer = statementContainer;
		this.OverrideLinkParameters = overrideLinkParameters;
		this.StatementCounter = statementCounter;
	}
}

public class ExecuteStatementData
{
	public ExecuteStatementData(StatmentContainerInfo statmentContainerInfo, VEPowerBuilderObjectItem item)
	{
		// Only the reference is stored, so later changes to the container info, such as its
		// counter, show through this object too.
		this.StatementContainer = statmentContainerInfo;
		this.Item = item;
	}

	public StatmentContainerInfo StatementContainer { get; set; }
	public VEPowerBuilderObjectItem Item { get; set; }
}
