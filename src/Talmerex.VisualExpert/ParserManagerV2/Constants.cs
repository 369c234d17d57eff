/*
 * Holds shared constant values: fixed demo names for a SQL Server hierarchy and for a C#
 * application and namespace, task titles, read-failure messages, a relative PowerBuilder data
 * directory, and one Version value per SQL dialect. It has no logic and no instance state; every
 * member is either a const or a static field.
 */
using System;

namespace Talmerex.VisualExpert.ParserManagerV2
{
	public class Constants
{
	/// <summary>
	/// Four names for a SQL Server application, server, database and schema. Const strings are
	/// copied into calling code at compile time, so callers in other assemblies must be rebuilt to
	/// see a change.
	/// </summary>
	public const string SqlServerApplicationName = "Talmerex-VisualExpert-Demo-SqlServer-Application";
	public const string SqlServerServerName = "Talmerex-VisualExpert-Demo-SqlServer-Server";
	public const string SqlServerDatabaseName = "Talmerex-VisualExpert-Demo-SqlServer-Database";
	public const string SqlServerSchemaName = "Talmerex-VisualExpert-Demo-SqlServer-Schema";

	public const string CSharpApplicationName = "Talmerex-VisualExpert-Demo-CSharp-Application";
	public const string CSharpNamespaceName = "Talmerex-VisualExpert-Demo-CSharp-NameSpace";

	// Tasks list
	public const string CSParsingAssemblies = "Parsing C# Assemblies";
	public const string CSRecordingAssemblies = "Recording C# Assemblies";
	public const string CSRecordingSourceCodes = "Recording C# Source Codes";
	public const string CSResolvingExternalReferences = "Resolving C# References";


	public const string ParsingPowerBuilderFiles = "Parsing PowerBuilder Components";
	public const string ParsingSqlServerFiles = "Parsing Sql Server SQL";
	public const string ParsingPLSQLFiles = "Parsing PL-SQL";
	public const string ParsingCSharpFiles = "Parsing C#";
	public const string ParsingGenericSQLFiles = "Parsing Generic SQL";
		
	

	/// <summary>
	/// Messages for a file whose items, links, attributes, comments, PowerBuilder system type links
	/// or rules data could not be read; none includes the file name itself.
	/// </summary>
	public const string ReadingItemsFailure = "Failed to read Items from file";
	public const string ReadingLinksFailure = "Failed to read Links from file";
	public const string ReadingAttributesFailure = "Failed to read Attributes from file";
	public const string ReadingCommentsFailure = "Failed to read Comments from file";
	public const string ReadingSystemTypesLinksFailure = "Failed to read PowerBuilder System Types Links from file";
	public const string ReadingRulesDataFailure = "Failed to read Rules Data from file";

	public const string RecordingPowerBuilderSystemTypes = "Recording PowerBuilder System Types";

	public const string RecordingComponentsTypes = "Recording PowerBuilder Components and Types";
	public const string RecordingGlobalVariables = "Recording PowerBuilder Global Variables";
	public const string RecordingGlobalFunctions = "Recording PowerBuilder Global Functions";
	public const string RecordingVirtualItems = "Recording Virtual Items";
	public const string RecordingDllItems = "Recording PowerBuilder DLL Items";
	public const string RecordingItems = "Recording PowerBuilder Items";
	public const string RecordingAttributes = "Recording PowerBuilder Attributes";
	public const string RecordingLinks = "Recording PowerBuilder Links";
	public const string RecordingComments = "Recording PowerBuilder Comments";
	public const string RecordingPowerBuilderSystemTypesLinks = "Recording PowerBuilder System Types Links";

	public const string ResolvingComponentAncestors = "Resolving PowerBuilder Components Ancestors";
	public const string ResolvingTypesAncestors = "Resolving PowerBuilder Types Ancestors";
	public const string ResolvingLinks = "Resolving PowerBuilder Links";
	public const string RecordingCodeRulesAnalysisData = "Recording Code Rules Analysis Data";

	/// <summary>
	/// Verbatim string, so each backslash is literal; the path is relative and ends with a
	/// separator, so a file name can be appended directly.
	/// </summary>
	public const string PowerBuilderCrossAppDataDirectory = @"CrossAppData\Power Builder\";

	/// <summary>
	/// A Version can't be const, so these are static fields set when the class is first used; new
	/// Version(11, 2) has Major 11 and Minor 2 and prints as "11.2".
	/// </summary>
	public static Version PLSQLVersion = new Version(11, 2);
    public static Version GSQLVersion = new Version(1, 0);
    public static Version TSQLVersion = new Version(10, 0);
}
}
