/*
 * Enumerations shared by the models for assistant kinds, content and macro kinds, credit lines,
 * licence and repository states, error codes, purposes and source languages.
 */
namespace Talmerex.VisualExpert.AI.Common.Models
{
	public enum VEAIAssistantTypeEnum
	{
		Generic = 0,
		ApplicationSummary = 1,
	}

	public enum VEAICommonKey
	{
		TrialCreditAmount,
		TrialDays,
		ConversionAICostToVEAICredit,
	}


	public enum VEAIContainerType
	{
		All,
		SourceCode,
		MacroResult,
	}

	/// <summary>
	/// Members after Other come in four groups of six, each in the language order PB, PL, TS, SQL,
	/// CSharp, Unknown. Values run from 0 for Other to 24 for MR_Comment_Unknown, so inserting a
	/// member shifts every later value.
	/// </summary>
	public enum VEAIContentType
	{
		Other,

		SourceCode_PB,
		SourceCode_PL,
		SourceCode_TS,
		SourceCode_SQL,
		SourceCode_CSharp,
		SourceCode_Unknown,

		MR_Describe_PB,
		MR_Describe_PL,
		MR_Describe_TS,
		MR_Describe_SQL,
		MR_Describe_CSharp,
		MR_Describe_Unknown,

		MR_Optimize_PB,
		MR_Optimize_PL,
		MR_Optimize_TS,
		MR_Optimize_SQL,
		MR_Optimize_CSharp,
		MR_Optimize_Unknown,

		MR_Comment_PB,
		MR_Comment_PL,
		MR_Comment_TS,
		MR_Comment_SQL,
		MR_Comment_CSharp,
		MR_Comment_Unknown,
	}

	public enum VEAICreditLineType
	{
		NoCreditLine,
		Internal,
		Trial,
		Production,
	}

	/// <summary>
	/// These values are explicit, so they stay fixed if members are reordered.
	/// </summary>
	public enum VEAIErrorCode
	{
		NONE = 0,
		INTERNAL_ERROR = 500,
		INSUFFICIENT_CREDIT = 600,

	}

	public enum VEAILicenseInfoStatus
	{
		Ready,
		Expired,
		InsufficientCredit,
		LicenseNotFound,
		// Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VEAILicenseInfoStatus.tsv).
		NearCreditLimit
	}

	public enum VEAILicenseRequestType
	{
		None,
		Quotation,
	}

	public enum VEAILicenseStatus
	{
		Active,
		Inactive,
	}

	public enum VEAIMacroType
	{
		Describe,
		Optimize,
		Comment,
		OptimizeQuery,
		CodeRuleSolution,
		ApplicationOverview,
		Explain,
		// Kinds named by the macros (025) with no member of that meaning.
		UnitTest = 7
	}

	public enum VEAIPurpose
	{
		FINE_TUNE,
		ASSISTANTS,
		BATCH,
		USER_DATA,
		VISION,
		EVALS,
	}

	public enum VEAIRepositoryStatus
	{
		Active,
		Inactive,
	}

	public enum VEAISourceCodeLanguage
	{
		Unknown,
		PowerBuilder,
		SqlServer,
		Pl_Sql,
		CSharp,
		GenericSQL,
	}
}
