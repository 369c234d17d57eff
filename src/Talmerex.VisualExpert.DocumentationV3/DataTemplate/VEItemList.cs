/*
 * Maps documentation nodes and display icons to the item lists and text identifiers used by the
 * documentation sheets. GetDatas first tests the node's file name against the name constants in a
 * fixed order. On the first match it sends one or more query names to the inherited GetData and
 * returns the list. Only when no file-name test matches does it switch on the node's display icon,
 * and it throws for an icon it does not handle. The three static helpers map a display icon to a
 * description identifier, a review identifier or a sheet page name, and return the empty string
 * for any other icon. The class declares no instance fields, so Clone just builds a new instance.
 */
namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate
{
	using System;
	using System.Collections.Generic;
	using Talmerex.VisualExpert.Common.Model;
	using Talmerex.VisualExpert.Engine.API.Common;

	/// <summary>
	/// This class provides the lists of items displayed in the documentation sheets.
	/// </summary>
	public class VEItemList : VEDocDataTemplate
	{
		/// <summary>
		/// GetDatas tests these three names before UnusedVariables because each one contains that
		/// shorter name. For example, "UnusedVariablesTriggers" contains "UnusedVariables", so a
		/// later test would send it to the combined branch and return all three variable lists
		/// instead of only the trigger list. These are static fields rather than const, so they can
		/// be reassigned at run time, and any new value changes which file names GetDatas
		/// recognises.
		/// </summary>
		public static string UnusedVariablesProcedures = "UnusedVariablesProcedures";
		/// <summary>
		/// In GetDatas this name leads to the single function-level unused-variable query. The test
		/// runs ahead of the combined UnusedVariables branch, whose name is a substring of this
		/// one.
		/// </summary>
		public static string UnusedVariablesFunctions = "UnusedVariablesFunctions";
		/// <summary>
		/// In GetDatas this name leads to the single trigger-level unused-variable query. Like the
		/// two names above, it is tested before the shorter UnusedVariables name it contains.
		/// </summary>
		public static string UnusedVariablesTriggers = "UnusedVariablesTriggers";

		#region Data templateType

		/// <summary>
		/// The PBLs identifier.
		/// </summary>
		public const string PBLs = "PBLs";

		/// <summary>
		/// The Windows identifier.
		/// </summary>
		public const string Windows = "Windows";

		/// <summary>
		/// The UserObjects identifier.
		/// </summary>
		public const string UserObjects = "UserObjects";

		/// <summary>
		/// The DataWindows identifier.
		/// </summary>
		public const string DataWindows = "Datawindows";

		/// <summary>
		/// The Menus identifier.
		/// </summary>
		public const string Menus = "Menus";

		/// <summary>
		/// The FunctionObjects identifier.
		/// </summary>
		public const string FunctionObjects = "FunctionObjects";

		/// <summary>
		/// The Structures identifier.
		/// </summary>
		public const string Structures = "Structures";

		/// <summary>
		/// The ApplicationObjects identifier.
		/// </summary>
		public const string ApplicationObjects = "ApplicationObjects";

		/// <summary>
		/// The GlobalVariables identifier.
		/// </summary>
		public const string GlobalVariables = "GlobalVariables";

		/// <summary>
		/// The GlobalFunctions identifier.
		/// </summary>
		public const string GlobalFunctions = "GlobalFunctions";

		/// <summary>
		/// The Tables identifier.
		/// </summary>
		public const string Tables = "Tables";

		/// <summary>
		/// The Views identifier.
		/// </summary>
		public const string Views = "Views";

		/// <summary>
		/// The Procedures identifier.
		/// </summary>
		public const string Procedures = "Procedures";

		/// <summary>
		/// The Functions identifier.
		/// </summary>
		public const string Functions = "Functions";

		/// <summary>
		/// The Packages identifier.
		/// </summary>
		public const string Packages = "Packages";

		/// <summary>
		/// The Triggers identifier.
		/// </summary>
		public const string Triggers = "Triggers";

		/// <summary>
		/// The Sequences identifier.
		/// </summary>
		public const string Sequences = "Sequences";

		/// <summary>
		/// The Types identifier.
		/// </summary>
		public const string Types = "Types";

		/// <summary>
		/// The sheet identifier for table code review. It's the identifier of the sheet to generate the tables analysis.
		/// </summary>
		public const string CodeReviewTables = "CodeReviewTables";

		/// <summary>
		/// The missing primary keys identifier.
		/// </summary>
		public const string MissingPrimaryKeys = "MissingPrimaryKey";

		/// <summary>
		/// The missing indexes identifier.
		/// </summary>
		public const string MissingIndexes = "MissingIndexes";

		/// <summary>
		/// The unused indexes identifier.
		/// </summary>
		public const string UnusedIndexes = "UnusedIndexes";

		/// <summary>
		/// The unused components identifier.
		/// </summary>
		public const string UnusedComponents = "UnusedComponents";

		/// <summary>
		/// The duplicate components identifier.
		/// </summary>
		public const string DuplicateComponents = "DuplicateComponents";

		/// <summary>
		/// The missing primary key tables identifier.
		/// </summary>
		public const string MissingPrimaryKeyTables = "MissingPrimaryKey";

		/// <summary>
		/// The missing indexes tables identifier.
		/// </summary>
		public const string MissingIndexesTables = "MissingIndexesTable";

		/// <summary>
		/// The missing indexes columns identifier.
		/// </summary>
		public const string MissingIndexesColumns = "MissingIndexesColumn";

		/// <summary>
		/// The unused index tables identifier.
		/// </summary>
		public const string UnusedIndexTables = "UnusedIndexTable";

		/// <summary>
		/// The unused tables identifier.
		/// </summary>
		public const string UnusedTables = "UnusedTables";

		/// <summary>
		/// The missing indexes view identifier.
		/// </summary>
		public const string MissingIndexesView = "MissingIndexesView";

		/// <summary>
		/// The unused views identifier.
		/// </summary>
		public const string UnusedViews = "UnusedViews";

		/// <summary>
		/// The unused procedures identifier.
		/// </summary>
		public const string UnusedProcedures = "UnusedProcedures";

		/// <summary>
		/// The uncommented scripts identifier.
		/// </summary>
		public const string UncommentedScripts = "UncommentedScripts";

		/// <summary>
		/// The large scripts identifier.
		/// </summary>
		public const string LargeScripts = "LargeScripts";

		/// <summary>
		/// The empty methods identifier.
		/// </summary>
		public const string EmptyMethods = "EmptyMethods";

		/// <summary>
		/// The unused functions identifier.
		/// </summary>
		public const string UnusedFunctions = "UnusedFunctions";

		/// <summary>
		/// The large procedures identifier.
		/// </summary>
		public const string LargeProcedures = "LargeProcedures";

		/// <summary>
		/// The empty procedures identifier.
		/// </summary>
		public const string EmptyProcedures = "EmptyProcedures";

		/// <summary>
		/// The uncommented procedures identifier.
		/// </summary>
		public const string UncommentedProcedures = "UncommentedProcedures";

		/// <summary>
		/// The uncommented functions identifier.
		/// </summary>
		public const string UncommentedFunctions = "UncommentedFunctions";

		/// <summary>
		/// The large functions identifier.
		/// </summary>
		public const string LargeFunctions = "LargeFunctions";

		/// <summary>
		/// The empty functions identifier.
		/// </summary>
		public const string EmptyFunctions = "EmptyFunctions";

		/// <summary>
		/// The unused triggers identifier.
		/// </summary>
		public const string UnusedTriggers = "UnusedTriggers";

		/// <summary>
		/// The uncommented triggers identifier.
		/// </summary>
		public const string UncommentedTriggers = "UncommentedTriggers";

		/// <summary>
		/// The large triggers identifier.
		/// </summary>
		public const string LargeTriggers = "LargeTriggers";

		/// <summary>
		/// The empty triggers identifier.
		/// </summary>
		public const string EmptyTriggers = "EmptyTriggers";

		/// <summary>
		/// The unused sequences identifier.
		/// </summary>
		public const string UnusedSequences = "UnusedSequences";

		/// <summary>
		/// The uncommented sequences identifier.
		/// </summary>
		public const string UncommentedSequences = "UncommentedSequences";

		/// <summary>
		/// The large sequences identifier.
		/// </summary>
		public const string LargeSequences = "LargeSequences";

		/// <summary>
		/// The unused types identifier.
		/// </summary>
		public const string UnusedTypes = "UnusedTypes";

		/// <summary>
		/// The uncommented types identifier.
		/// </summary>
		public const string UncommentedTypes = "UncommentedTypes";

		/// <summary>
		/// The unused variables identifier.
		/// </summary>
		public const string UnusedVariables = "UnusedVariables";

		/// <summary>
		/// The unused windows identifier.
		/// </summary>
		public const string UnusedWindows = "UnusedWindows";

		/// <summary>
		/// The duplicate windows identifier.
		/// </summary>
		public const string DuplicateWindows = "DuplicateWindows";

		/// <summary>
		/// The large scripts windows identifier.
		/// </summary>
		public const string LargeScriptsWindows = "LargeScriptsWindows";

		/// <summary>
		/// The uncommented windows identifier.
		/// </summary>
		public const string UncommentedWindows = "UncommentedWindows";

		/// <summary>
		/// The empty windows identifier.
		/// </summary>
		public const string EmptyWindows = "EmptyWindows";

		/// <summary>
		/// The unused menus identifier.
		/// </summary>
		public const string UnusedMenus = "UnusedMenus";

		/// <summary>
		/// The duplicate menus identifier.
		/// </summary>
		public const string DuplicateMenus = "DuplicateMenus";

		/// <summary>
		/// The large scripts menus identifier.
		/// </summary>
		public const string LargeScriptsMenus = "LargeScriptsMenus";

		/// <summary>
		/// The uncommented menus identifier.
		/// </summary>
		public const string UncommentedMenus = "UncommentedMenus";

		/// <summary>
		/// The empty menus identifier.
		/// </summary>
		public const string EmptyMenus = "EmptyMenus";

		/// <summary>
		/// The empty application object identifier.
		/// </summary>
		public const string EmptyApplicationObjects = "EmptyApplicationObjects";

		/// <summary>
		/// The uncommented application object identifier.
		/// </summary>
		public const string UncommentedApplicationObjects = "UncommentedApplicationObjects";

		/// <summary>
		/// The large scripts application object identifier.
		/// </summary>
		public const string LargeScriptsApplicationObjects = "LargeScriptsApplicationObjects";

		/// <summary>
		/// The duplicate application object identifier.
		/// </summary>
		public const string DuplicateApplicationObjects = "DuplicateApplicationObjects";

		/// <summary>
		/// The unused application object identifier.
		/// </summary>
		public const string UnusedApplicationObjects = "UnusedApplicationObjects";

		/// <summary>
		/// The unused function object identifier.
		/// </summary>
		public const string UnusedFunctionObjects = "UnusedFunctionObjects";

		/// <summary>
		/// The duplicate function object identifier.
		/// </summary>
		public const string DuplicateFunctionObjects = "DuplicateFunctionObjects";

		/// <summary>
		/// The large scripts function object identifier.
		/// </summary>
		public const string LargeScriptsFunctionObjects = "LargeScriptsFunctionObjects";

		/// <summary>
		/// The empty function object identifier.
		/// </summary>
		public const string EmptyFunctionObjects = "EmptyFunctionObjects";

		/// <summary>
		/// The uncommented function object identifier.
		/// </summary>
		public const string UncommentedFunctionObjects = "UncommentedFunctionObjects";

		/// <summary>
		/// The unused datawindows identifier.
		/// </summary>
		public const string UnusedDataWindows = "UnusedDataWindows";

		/// <summary>
		/// The duplicate datawindows identifier.
		/// </summary>
		public const string DuplicateDataWindows = "DuplicateDataWindows";

		/// <summary>
		/// The unused user object identifier.
		/// </summary>
		public const string UnusedUserObjects = "UnusedUserObjects";

		/// <summary>
		/// The duplicate user object identifier.
		/// </summary>
		public const string DuplicateUserObjects = "DuplicateUserObjects";

		/// <summary>
		/// The large scripts user object identifier.
		/// </summary>
		public const string LargeScriptsUserObjects = "LargeScriptsUserObjects";

		/// <summary>
		/// The uncommented user object identifier.
		/// </summary>
		public const string UncommentedUserObjects = "UncommentedUserObjects";

		/// <summary>
		/// The empty user object identifier.
		/// </summary>
		public const string EmptyUserObjects = "EmptyUserObjects";

		/// <summary>
		/// The empty structure identifier.
		/// </summary>
		public const string EmptyStructures = "EmptyStructures";

		/// <summary>
		/// The uncommented structure identifier.
		/// </summary>
		public const string UncommentedStructures = "UncommentedStructures";

		/// <summary>
		/// The large scripts structure identifier.
		/// </summary>
		public const string LargeScriptsStructures = "LargeScriptsStructures";

		/// <summary>
		/// The duplicate structure identifier.
		/// </summary>
		public const string DuplicateStructures = "DuplicateStructures";

		/// <summary>
		/// The unused structure identifier.
		/// </summary>
		public const string UnusedStructures = "UnusedStructures";

		/// <summary>
		/// The unnamed controls identifier.
		/// </summary>
		public const string UnnamedControls = "NamingConventions";

		/// <summary>
		/// The unnamed windows identifier.
		/// </summary>
		public const string UnnamedWindows = "NamingConventionsWindows";

		/// <summary>
		/// The unnamed menus identifier.
		/// </summary>
		public const string UnnamedMenus = "NamingConventionsMenus";

		/// <summary>
		/// The unnamed application objects identifier.
		/// </summary>
		public const string UnnamedApplicationObjects = "NamingConventionsApplicationObjects";

		/// <summary>
		/// The unnamed function objects identifier.
		/// </summary>
		public const string UnnamedFunctionObjects = "NamingConventionsFunctionObjects";

		/// <summary>
		/// The unnamed user objects identifier.
		/// </summary>
		public const string UnnamedUserObjects = "NamingConventionsUserObjects";

		/// <summary>
		/// The unnamed structures identifier.
		/// </summary>
		public const string UnnamedStructures = "NamingConventionsStructures";

		/// <summary>
		/// The unnamed procedures identifier.
		/// </summary>
		public const string UnnamedProcedures = "NamingConventionsProcedures";

		/// <summary>
		/// The unnamed functions identifier.
		/// </summary>
		public const string UnnamedFunctions = "NamingConventionsFunctions";

		/// <summary>
		/// The unnamed triggers identifier.
		/// </summary>
		public const string UnnamedTriggers = "NamingConventionsTriggers";

		/// <summary>
		/// The unnamed views identifier.
		/// </summary>
		public const string UnnamedViews = "NamingConventionsViews";

		/// <summary>
		/// The unnamed sequences identifier.
		/// </summary>
		public const string UnnamedSequences = "NamingConventionsSequences";

		/// <summary>
		/// The unnamed types identifier.
		/// </summary>
		public const string UnnamedTypes = "NamingConventionsTypes";

		#endregion

		/// <summary>
		/// This attribute store identifier VEDataTemplateType of current dataTemplate.
		/// </summary>
		public static VEDataTemplateType GlobalId = VEDataTemplateType.VEItemListData;

		/// <summary>
		/// Return for the current dataTemplate the VEDataTemplateType.
		/// </summary>
		public override VEDataTemplateType Id
		{
			// The getter reads the static GlobalId field rather than a constant. Every instance
			// therefore reports the same value, and assigning GlobalId changes what Id returns for
			// all instances at once.
			get
			{
				return GlobalId;
			}
		}

		/// <summary>
		/// This method return an copy of the current dataTemplate.
		/// </summary>
		/// <returns>Copy dataTemplate for the current dataTemplate.</returns>
		public override VEIDocDataTemplate Clone()
		{
			// Returns a fresh instance instead of copying values from this one. That is a complete
			// copy only because the class declares no instance fields of its own. Any field added
			// later would need to be carried over here.
			return new VEItemList();
		}

		/// <summary>
		/// Init the dataTemplate copy.
		/// </summary>
		protected override void Init()
		{
			// Does no type-specific setup and only runs the base initialisation. Removing the call
			// would skip whatever the base class prepares.
			base.Init();
		}

		/// <summary>
		/// Returns the identifier of the description text for one of ten review icons. For
		/// uncommented scripts, large scripts and empty methods, IsDB selects the "VED_DB_" form.
		/// For example, Doc_LargeScript with IsDB true yields "VED_DB_Doc_LargeScript_Description",
		/// while with IsDB false it yields "VED_Doc_LargeScript_Description". The other seven icons
		/// ignore IsDB. Any other icon returns the empty string, which callers must treat as "no
		/// description".
		/// </summary>
		public static string GetDescriptionFromDisplayIcon(VEDisplayIconType displayIconType, bool IsDB = false)
		{
			// This starting value is also the result for every icon that no case handles.
			string description = string.Empty;

			switch (displayIconType)
			{
				case VEDisplayIconType.Doc_UncommentedScript:
					// The IsDB flag only affects this case and the large-script and empty-method
					// cases. For instance, Doc_UncommentedScript with IsDB false gives
					// "VED_Doc_UncommentedScript_Description".
					description = IsDB ? "VED_DB_Doc_UncommentedScript_Description" : "VED_Doc_UncommentedScript_Description";
					break;
				case VEDisplayIconType.Doc_UnusedIndex:
					// Index, primary-key, component, variable and naming icons share one
					// identifier whatever IsDB is.
					description = "VED_Doc_UnusedIndex_Description";
					break;
				case VEDisplayIconType.Doc_MissingIndex:
					description = "VED_Doc_MissingIndex_Description";
					break;
				case VEDisplayIconType.Doc_MissingPrimaryKey:
					description = "VED_Doc_MissingPrimaryKey_Description";
					break;
				case VEDisplayIconType.Doc_UnusedComponent:
					description = "VED_Doc_UnusedComponent_Description";
					break;
				case VEDisplayIconType.Doc_DuplicateComponent:
					description = "VED_Doc_DuplicateComponent_Description";
					break;
				case VEDisplayIconType.Doc_LargeScript:
					description = IsDB ? "VED_DB_Doc_LargeScript_Description" : "VED_Doc_LargeScript_Description";
					break;
				case VEDisplayIconType.Doc_EmptyMethod:
					description = IsDB ? "VED_DB_Doc_EmptyMethod_Description" : "VED_Doc_EmptyMethod_Description";
					break;
				case VEDisplayIconType.Doc_UnusedVariables:
					description = "VED_Doc_UnusedVariables_Description";
					break;
				case VEDisplayIconType.Doc_NamingConventions:
					description = "VED_Doc_NamingConventions_Description";
					break;
				// Unhandled icons leave the description empty instead of throwing, unlike the icon
				// switch in GetDatas.
				default:
					break;
			}

			// The result is either one of the ten identifiers above or the empty string, and never
			// null.
			return description;
		}

		/// <summary>
		/// Mirrors GetDescriptionFromDisplayIcon over the same ten icons, with the same three
		/// IsDB-dependent cases, but yields the "_Review" identifiers. For example, Doc_EmptyMethod
		/// with IsDB false gives "VED_Doc_EmptyMethod_Review", and with IsDB true it gives
		/// "VED_DB_Doc_EmptyMethod_Review". This switch has no default branch, yet an unmatched
		/// icon still returns the empty string from the initial assignment. When an icon is added
		/// to one of the two switches, the other needs a matching case so descriptions and reviews
		/// stay in step.
		/// </summary>
		public static string GetComponentReviewFromDisplayIcon(VEDisplayIconType displayIconType, bool IsDB = false)
		{
			// An unmatched icon returns this empty string unchanged, so the result is never null.
			string description = string.Empty;

			switch (displayIconType)
			{
				case VEDisplayIconType.Doc_UncommentedScript:
					// As in the description method, only the uncommented-script, large-script and
					// empty-method cases have a database-specific variant.
					description = IsDB ? "VED_DB_Doc_UncommentedScript_Review" : "VED_Doc_UncommentedScript_Review";
					break;
				case VEDisplayIconType.Doc_UnusedIndex:
					description = "VED_Doc_UnusedIndex_Review";
					break;
				case VEDisplayIconType.Doc_MissingIndex:
					description = "VED_Doc_MissingIndex_Review";
					break;
				case VEDisplayIconType.Doc_MissingPrimaryKey:
					description = "VED_Doc_MissingPrimaryKey_Review";
					break;
				case VEDisplayIconType.Doc_UnusedComponent:
					description = "VED_Doc_UnusedComponent_Review";
					break;
				case VEDisplayIconType.Doc_DuplicateComponent:
					description = "VED_Doc_DuplicateComponent_Review";
					break;
				case VEDisplayIconType.Doc_LargeScript:
					description = IsDB ? "VED_DB_Doc_LargeScript_Review" : "VED_Doc_LargeScript_Review";
					break;
				case VEDisplayIconType.Doc_EmptyMethod:
					description = IsDB ? "VED_DB_Doc_EmptyMethod_Review" : "VED_Doc_EmptyMethod_Review";
					break;
				case VEDisplayIconType.Doc_UnusedVariables:
					description = "VED_Doc_UnusedVariables_Review";
					break;
				case VEDisplayIconType.Doc_NamingConventions:
					description = "VED_Doc_NamingConventions_Review";
					break;
			}

			// The result is one of the "_Review" identifiers or the empty string.
			return description;
		}

		/// <summary>
		/// Maps a root or folder icon to the page-name constant of its sheet. For example,
		/// TableFolder gives "Tables", and PBRootDataWindow gives the DataWindows value
		/// "Datawindows". Eighteen icons are handled, and each of them also has a case in the
		/// display-icon switch at the end of GetDatas. Any other icon, such as PBUserObject,
		/// PBOmControl, Database or DB_User, yields the empty string.
		/// </summary>
		public static string GetPageNameFromDisplayIcon(VEDisplayIconType displayIconType)
		{
			// This empty value is returned for every icon that is not a root or folder icon listed
			// below.
			string pageName = string.Empty;

			switch (displayIconType)
			{
				case VEDisplayIconType.PBRootPBL:
					// Page names come from the identifier constants, so renaming one of those
					// values changes the page name returned here.
					pageName = PBLs;
					break;
				case VEDisplayIconType.PBRootWindows:
					pageName = Windows;
					break;
				case VEDisplayIconType.PBRootUserObject:
					pageName = UserObjects;
					break;
				case VEDisplayIconType.PBRootDataWindow:
					pageName = DataWindows;
					break;
				case VEDisplayIconType.PBRootMenu:
					pageName = Menus;
					break;
				case VEDisplayIconType.PBRootFunctionObject:
					pageName = FunctionObjects;
					break;
				case VEDisplayIconType.PBRootStructure:
					pageName = Structures;
					break;
				case VEDisplayIconType.PBRootApplicationObject:
					pageName = ApplicationObjects;
					break;
				case VEDisplayIconType.GlobalVariableFolder:
					pageName = GlobalVariables;
					break;
				case VEDisplayIconType.GlobalFunctionFolder:
					pageName = GlobalFunctions;
					break;
				case VEDisplayIconType.TableFolder:
					pageName = Tables;
					break;
				case VEDisplayIconType.ViewFolder:
					pageName = Views;
					break;
				case VEDisplayIconType.RootTrigger:
					pageName = Triggers;
					break;
				case VEDisplayIconType.SequenceFolder:
					pageName = Sequences;
					break;
				// The packages root icon, the one the listing switch in GetDatas also handles.
				case VEDisplayIconType.RootPackage:
					pageName = Packages;
					break;
				case VEDisplayIconType.RootStoredProcedure:
					pageName = Procedures;
					break;
				case VEDisplayIconType.FunctionFolder:
					pageName = Functions;
					break;
				case VEDisplayIconType.TypeFolder:
					pageName = Types;
					break;
				// Unhandled icons fall through with the empty page name and raise no error.
				default:
					break;
			}

			// The result is a page-name constant or the empty string.
			return pageName;
		}

		/// <summary>
		/// Builds the item list for one documentation node. It tests node.FileName with
		/// string.Contains, which is ordinal and case-sensitive, and returns at the first hit. The
		/// order of the tests therefore sets their priority: a name that contains another must be
		/// tested before it. Single-topic names return one GetData result, while broad names such
		/// as UnusedComponents join several results in call order. Only when no name matches does
		/// DisplayIcon choose a listing. FileName must not be null, since Contains is called on it.
		/// </summary>
		public List<VEItemListing> GetDatas(VEDocNode node)
		{
			#region Items for Database

			if (node.FileName.Contains("MissingPrimaryKey"))
			{
				// The literal equals both MissingPrimaryKeys and MissingPrimaryKeyTables, so this
				// one test serves both names. Because it runs first, no file name containing
				// "MissingPrimaryKey" ever reaches a later test.
				return this.GetData<VEItemListing>("DB_GetMissingPrimaryKey");
			}
			else if (node.FileName.Contains(MissingIndexesTables))
			{
				// "MissingIndexesTable" contains the broader MissingIndexes name. This branch must
				// stay ahead of the combined MissingIndexes branch below, or a table-only sheet
				// would also receive the view results.
				return this.GetData<VEItemListing>("DB_GetMissingIndexTable");
			}
			else if (node.FileName.Contains(MissingIndexesColumns))
			{
				// "MissingIndexesColumn" also contains "MissingIndexes", so it likewise has to be
				// tested before the combined branch. Only one query runs for it.
				return this.GetData<VEItemListing>("DB_GetMissingIndex");
			}
			else if (node.FileName.Contains(UnusedIndexTables))
			{
				// "UnusedIndexTable" does not contain "UnusedIndexes", so this test and the later
				// UnusedIndexes test are independent. Both run the same single query.
				return this.GetData<VEItemListing>("DB_GetUnusedIndexTables");
			}
			else if (node.FileName.Contains(UnusedTables))
			{
				// The same query is also the first part of the combined UnusedComponents list
				// further down.
				return this.GetData<VEItemListing>("DB_GetUnusedTables");
			}
			else if (node.FileName.Contains(MissingIndexesView))
			{
				// "MissingIndexesView" contains "MissingIndexes", so it precedes the combined
				// branch. That branch would return the table results as well as the view results.
				return this.GetData<VEItemListing>("DB_GetMissingIndexView");
			}
			else if (node.FileName.Contains(UnusedViews))
			{
				// Also included in the UnusedComponents list. The names do not overlap, so the
				// order between the two tests does not matter.
				return this.GetData<VEItemListing>("DB_GetUnusedViews");
			}
			else if (node.FileName.Contains(UnusedProcedures))
			{
				// Each single-topic unused branch from here on runs one of the queries that
				// UnusedComponents joins, so a component-specific sheet shows a subset of that
				// list.
				return this.GetData<VEItemListing>("Doc_GetUnusedProcedures");
			}
			else if (node.FileName.Contains(UnusedFunctions))
			{
				return this.GetData<VEItemListing>("Doc_GetUnusedFunctions");
			}
			else if (node.FileName.Contains(UnusedTriggers))
			{
				return this.GetData<VEItemListing>("Doc_GetUnusedTriggers");
			}
			else if (node.FileName.Contains(UnusedSequences))
			{
				return this.GetData<VEItemListing>("Doc_GetUnusedSequences");
			}
			else if (node.FileName.Contains(UnusedTypes))
			{
				return this.GetData<VEItemListing>("Doc_GetUnusedTypes");
			}
			else if (node.FileName.Contains(UnusedWindows))
			{
				// Unused-window items are also the eighth part of the UnusedComponents list.
				return this.GetData<VEItemListing>("PB_GetUnusedWindows");
			}
			else if (node.FileName.Contains(UncommentedProcedures))
			{
				// The uncommented branches each run one query that the combined UncommentedScripts
				// branch also runs. That broad name is tested much later, so these narrower names
				// win.
				return this.GetData<VEItemListing>("Doc_GetUncommentedScriptsProcedure");
			}
			else if (node.FileName.Contains(UncommentedFunctions))
			{
				return this.GetData<VEItemListing>("Doc_GetUncommentedScriptsFunction");
			}
			else if (node.FileName.Contains(UncommentedTriggers))
			{
				return this.GetData<VEItemListing>("Doc_GetUncommentedScriptsTrigger");
			}
			else if (node.FileName.Contains(UncommentedSequences))
			{
				return this.GetData<VEItemListing>("Doc_GetUncommentedScriptsSequence");
			}
			else if (node.FileName.Contains(UncommentedTypes))
			{
				return this.GetData<VEItemListing>("Doc_GetUncommentedScriptsType");
			}
			else if (node.FileName.Contains(UncommentedWindows))
			{
				return this.GetData<VEItemListing>("PB_GetUncommentedScriptsWindow");
			}
			else if (node.FileName.Contains(UncommentedMenus))
			{
				return this.GetData<VEItemListing>("PB_GetUncommentedScriptsMenu");
			}
			else if (node.FileName.Contains(UnusedMenus))
			{
				// Unused menus are tested after several uncommented names. None of the names
				// overlap, so the position does not change which branch a file name reaches.
				return this.GetData<VEItemListing>("PB_GetUnusedMenus");
			}
			else if (node.FileName.Contains(LargeProcedures))
			{
				// The large-script query for procedures is the first of the ten joined by the
				// LargeScripts branch. The LargeProcedures name does not contain "LargeScripts",
				// so its order does not matter here.
				return this.GetData<VEItemListing>("Doc_GetLargeScriptsProcedure");
			}
			else if (node.FileName.Contains(LargeFunctions))
			{
				return this.GetData<VEItemListing>("Doc_GetLargeScriptsFunction");
			}
			else if (node.FileName.Contains(LargeTriggers))
			{
				return this.GetData<VEItemListing>("Doc_GetLargeScriptsTrigger");
			}
			else if (node.FileName.Contains(LargeSequences))
			{
				return this.GetData<VEItemListing>("Doc_GetLargeScriptsSequence");
			}
			else if (node.FileName.Contains(LargeScriptsWindows))
			{
				// "LargeScriptsWindows" contains "LargeScripts", so this test must precede the
				// combined LargeScripts branch. Otherwise a windows-only sheet would receive all
				// ten large-script lists.
				return this.GetData<VEItemListing>("PB_GetLargeScriptWindows");
			}
			else if (node.FileName.Contains(LargeScriptsMenus))
			{
				// "LargeScriptsMenus" contains "LargeScripts" and must likewise be tested before
				// the combined branch.
				return this.GetData<VEItemListing>("PB_GetLargeScriptMenus");
			}
			else if (node.FileName.Contains(EmptyProcedures))
			{
				// "EmptyProcedures" does not contain "EmptyMethods". This branch is independent of
				// the combined EmptyMethods branch, although that branch also runs this query.
				return this.GetData<VEItemListing>("Doc_GetEmptyProcedures");
			}
			else if (node.FileName.Contains(EmptyFunctions))
			{
				return this.GetData<VEItemListing>("Doc_GetEmptyFunctions");
			}
			else if (node.FileName.Contains(EmptyTriggers))
			{
				return this.GetData<VEItemListing>("Doc_GetEmptyTriggers");
			}
			else if (node.FileName.Contains(EmptyWindows))
			{
				// The query name says "EmptyMethodsWindow", but the file name tested is
				// "EmptyWindows". That name does not contain "EmptyMethods", so it cannot be
				// caught by the combined branch either way.
				return this.GetData<VEItemListing>("PB_GetEmptyMethodsWindow");
			}
			else if (node.FileName.Contains(EmptyMenus))
			{
				return this.GetData<VEItemListing>("PB_GetEmptyMethodsMenu");
			}
			else if (node.FileName.Contains(DuplicateWindows))
			{
				// Duplicate-window items also open the combined DuplicateComponents list.
				return this.GetData<VEItemListing>("PB_GetDuplicatedWindows");
			}
			else if (node.FileName.Contains(DuplicateMenus))
			{
				return this.GetData<VEItemListing>("PB_GetDuplicatedMenus");
			}
			else if (node.FileName.Contains(UnusedApplicationObjects))
			{
				// Application-object names differ only in their prefix. Each of the five is a
				// distinct, non-overlapping test.
				return this.GetData<VEItemListing>("PB_GetUnusedApplicationObjects");
			}
			else if (node.FileName.Contains(DuplicateApplicationObjects))
			{
				return this.GetData<VEItemListing>("PB_GetDuplicatedApplicationObjects");
			}
			else if (node.FileName.Contains(LargeScriptsApplicationObjects))
			{
				// "LargeScriptsApplicationObjects" contains "LargeScripts", so it must stay ahead
				// of the combined LargeScripts branch.
				return this.GetData<VEItemListing>("PB_GetLargeScriptApplicationObjects");
			}
			else if (node.FileName.Contains(UncommentedApplicationObjects))
			{
				return this.GetData<VEItemListing>("PB_GetUncommentedScriptsApplicationObject");
			}
			else if (node.FileName.Contains(EmptyApplicationObjects))
			{
				return this.GetData<VEItemListing>("PB_GetEmptyMethodsApplicationObject");
			}
			else if (node.FileName.Contains(UnusedFunctionObjects))
			{
				// This query name ends in "Doc", and the combined UnusedComponents branch calls
				// the same name.
				return this.GetData<VEItemListing>("PB_GetUnusedFunctionObjectsDoc");
			}
			else if (node.FileName.Contains(DuplicateFunctionObjects))
			{
				return this.GetData<VEItemListing>("PB_GetDuplicatedFunctionObjects");
			}
			else if (node.FileName.Contains(LargeScriptsFunctionObjects))
			{
				// "LargeScriptsFunctionObjects" contains "LargeScripts", so it is tested before
				// the combined branch.
				return this.GetData<VEItemListing>("PB_GetLargeScriptFunctionObjects");
			}
			else if (node.FileName.Contains(UncommentedFunctionObjects))
			{
				return this.GetData<VEItemListing>("PB_GetUncommentedScriptsFunctionObject");
			}
			else if (node.FileName.Contains(EmptyFunctionObjects))
			{
				return this.GetData<VEItemListing>("PB_GetEmptyMethodsFunctionObject");
			}
			else if (node.FileName.Contains(UnusedDataWindows))
			{
				// Datawindows have only unused and duplicate listings here, with no large-script,
				// uncommented or empty branch.
				return this.GetData<VEItemListing>("PB_GetUnusedDataWindows");
			}
			else if (node.FileName.Contains(DuplicateDataWindows))
			{
				return this.GetData<VEItemListing>("PB_GetDuplicatedDataWindows");
			}
			else if (node.FileName.Contains(UnusedUserObjects))
			{
				return this.GetData<VEItemListing>("PB_GetUnusedUserObjects");
			}
			else if (node.FileName.Contains(DuplicateUserObjects))
			{
				return this.GetData<VEItemListing>("PB_GetDuplicatedUserObjects");
			}
			else if (node.FileName.Contains(LargeScriptsUserObjects))
			{
				// "LargeScriptsUserObjects" contains "LargeScripts" and must be tested first for
				// the same reason.
				return this.GetData<VEItemListing>("PB_GetLargeScriptUserObjects");
			}
			else if (node.FileName.Contains(UncommentedUserObjects))
			{
				return this.GetData<VEItemListing>("PB_GetUncommentedScriptsUserObject");
			}
			else if (node.FileName.Contains(EmptyUserObjects))
			{
				return this.GetData<VEItemListing>("PB_GetEmptyMethodsUserObject");
			}
			else if (node.FileName.Contains(UnusedStructures))
			{
				return this.GetData<VEItemListing>("PB_GetUnusedStructures");
			}
			else if (node.FileName.Contains(DuplicateStructures))
			{
				return this.GetData<VEItemListing>("PB_GetDuplicatedStructures");
			}
			else if (node.FileName.Contains(LargeScriptsStructures))
			{
				// "LargeScriptsStructures" contains "LargeScripts" and is tested before the
				// combined branch.
				return this.GetData<VEItemListing>("PB_GetLargeScriptStructures");
			}
			else if (node.FileName.Contains(UncommentedStructures))
			{
				return this.GetData<VEItemListing>("PB_GetUncommentedScriptsStructure");
			}
			else if (node.FileName.Contains(EmptyStructures))
			{
				// Structures also feed the EmptyMethods list through this same query.
				return this.GetData<VEItemListing>("PB_GetEmptyMethodsStructure");
			}
			else if (node.FileName.Contains(UnnamedWindows))
			{
				// Every naming-convention name contains "NamingConventions", the UnnamedControls
				// value, which is tested last. All the specific naming branches must therefore
				// come before it, or each would return all fifteen lists.
				return this.GetData<VEItemListing>("PB_GetUnnamedWindows");
			}
			else if (node.FileName.Contains(UnnamedUserObjects))
			{
				return this.GetData<VEItemListing>("PB_GetUnnamedUserObjects");
			}
			else if (node.FileName.Contains(UnnamedStructures))
			{
				return this.GetData<VEItemListing>("PB_GetUnnamedStructures");
			}
			else if (node.FileName.Contains(UnnamedMenus))
			{
				return this.GetData<VEItemListing>("PB_GetUnnamedMenus");
			}
			else if (node.FileName.Contains(UnnamedFunctionObjects))
			{
				return this.GetData<VEItemListing>("PB_GetUnnamedFunctionObjects");
			}
			else if (node.FileName.Contains(UnnamedApplicationObjects))
			{
				return this.GetData<VEItemListing>("PB_GetUnnamedApplicationObjects");
			}
			else if (node.FileName.Contains(UnnamedProcedures))
			{
				// The list returned by the first query is extended in place with the second
				// query's items, so PL_ entries come first. For example, two PL_ items and three
				// TS_ items give five items in that order.
				List<VEItemListing> items = this.GetData<VEItemListing>("PL_GetProceduresNotFollowingNamingConventions");
				items.AddRange(this.GetData<VEItemListing>("TS_GetProceduresNotFollowingNamingConventions"));

				return items;
			}
			else if (node.FileName.Contains(UnnamedFunctions))
			{
				// Same pattern as procedures: the function results from both query families are
				// joined, with PL_ results first.
				List<VEItemListing> items = this.GetData<VEItemListing>("PL_GetFunctionsNotFollowingNamingConventions");
				items.AddRange(this.GetData<VEItemListing>("TS_GetFunctionsNotFollowingNamingConventions"));

				return items;
			}
			else if (node.FileName.Contains(UnnamedTriggers))
			{
				// Triggers also join both query families, with PL_ results ahead of TS_ results.
				List<VEItemListing> items = this.GetData<VEItemListing>("PL_GetTriggersNotFollowingNamingConventions");
				items.AddRange(this.GetData<VEItemListing>("TS_GetTriggersNotFollowingNamingConventions"));

				return items;
			}
			else if (node.FileName.Contains(UnnamedViews))
			{
				// Views, sequences and types each have only the TS_ query, so nothing is joined
				// here.
				return this.GetData<VEItemListing>("TS_GetViewsNotFollowingNamingConventions");
			}
			else if (node.FileName.Contains(UnnamedSequences))
			{
				return this.GetData<VEItemListing>("TS_GetSequencesNotFollowingNamingConventions");
			}
			else if (node.FileName.Contains(UnnamedTypes))
			{
				return this.GetData<VEItemListing>("TS_GetTypesNotFollowingNamingConventions");
			}
			else if (node.FileName.Contains(UnusedVariablesProcedures))
			{
				// Reached only for names containing "UnusedVariablesProcedures". The shorter
				// UnusedVariables test below would otherwise take it.
				return this.GetData<VEItemListing>("PL_GetUnusedVariablesProcedures");
			}
			else if (node.FileName.Contains(UnusedVariablesFunctions))
			{
				return this.GetData<VEItemListing>("PL_GetUnusedVariablesFunctions");
			}
			else if (node.FileName.Contains(UnusedVariablesTriggers))
			{
				return this.GetData<VEItemListing>("PL_GetUnusedVariablesTriggers");
			}
			else if (node.FileName.Contains(UnusedVariables))
			{
				// Starts from a new list instead of extending a query result. It then adds
				// procedures, functions and triggers in that order, the same three queries the
				// specific branches above run one at a time.
				List<VEItemListing> items = new List<VEItemListing>();
				items.AddRange(this.GetData<VEItemListing>("PL_GetUnusedVariablesProcedures"));
				items.AddRange(this.GetData<VEItemListing>("PL_GetUnusedVariablesFunctions"));
				items.AddRange(this.GetData<VEItemListing>("PL_GetUnusedVariablesTriggers"));

				return items;
			}
			else if (node.FileName.Contains(MissingIndexes))
			{
				// Reached only for names that contain "MissingIndexes" but none of
				// "MissingIndexesTable", "MissingIndexesColumn" or "MissingIndexesView", such as
				// "MissingIndexes" itself. Table results precede view results.
				List<VEItemListing> items = new List<VEItemListing>();
				items.AddRange(this.GetData<VEItemListing>("DB_GetMissingIndexTable"));
				items.AddRange(this.GetData<VEItemListing>("DB_GetMissingIndexView"));

				return items;
			}
			else if (node.FileName.Contains(UnusedIndexes))
			{
				// This runs the same query as the UnusedIndexTable branch, so both names produce
				// identical lists.
				return this.GetData<VEItemListing>("DB_GetUnusedIndexTables");
			}
			else if (node.FileName.Contains(UnusedComponents))
			{
				// Joins fourteen unused-component queries. Database tables and views come first,
				// then procedures, functions, triggers, sequences and types, then the seven
				// application component kinds. Each query matches one single-topic branch above.
				List<VEItemListing> items = new List<VEItemListing>();
				items.AddRange(this.GetData<VEItemListing>("DB_GetUnusedTables"));
				items.AddRange(this.GetData<VEItemListing>("DB_GetUnusedViews"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetUnusedProcedures"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetUnusedFunctions"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetUnusedTriggers"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetUnusedSequences"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetUnusedTypes"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUnusedWindows"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUnusedMenus"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUnusedApplicationObjects"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUnusedFunctionObjectsDoc"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUnusedDataWindows"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUnusedUserObjects"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUnusedStructures"));

				return items;
			}
			else if (node.FileName.Contains(UncommentedScripts))
			{
				// Joins eleven uncommented-script queries: five database kinds first, then six
				// application component kinds.
				List<VEItemListing> items = new List<VEItemListing>();
				items.AddRange(this.GetData<VEItemListing>("Doc_GetUncommentedScriptsProcedure"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetUncommentedScriptsFunction"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetUncommentedScriptsTrigger"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetUncommentedScriptsSequence"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetUncommentedScriptsType"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUncommentedScriptsWindow"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUncommentedScriptsMenu"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUncommentedScriptsApplicationObject"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUncommentedScriptsFunctionObject"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUncommentedScriptsUserObject"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUncommentedScriptsStructure"));

				return items;
			}
			else if (node.FileName.Contains(LargeScripts))
			{
				// Joins ten large-script queries. This name is tested after the six
				// "LargeScripts..." names that contain it.
				List<VEItemListing> items = new List<VEItemListing>();
				items.AddRange(this.GetData<VEItemListing>("Doc_GetLargeScriptsProcedure"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetLargeScriptsFunction"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetLargeScriptsTrigger"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetLargeScriptsSequence"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetLargeScriptWindows"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetLargeScriptMenus"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetLargeScriptApplicationObjects"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetLargeScriptFunctionObjects"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetLargeScriptUserObjects"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetLargeScriptStructures"));

				return items;
			}
			else if (node.FileName.Contains(EmptyMethods))
			{
				// Joins nine empty-method queries: three database kinds, then six application
				// component kinds.
				List<VEItemListing> items = new List<VEItemListing>();
				items.AddRange(this.GetData<VEItemListing>("Doc_GetEmptyProcedures"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetEmptyFunctions"));
				items.AddRange(this.GetData<VEItemListing>("Doc_GetEmptyTriggers"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetEmptyMethodsWindow"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetEmptyMethodsMenu"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetEmptyMethodsApplicationObject"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetEmptyMethodsFunctionObject"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetEmptyMethodsUserObject"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetEmptyMethodsStructure"));

				return items;
			}
			else if (node.FileName.Contains(DuplicateComponents))
			{
				// Joins the seven duplicate queries, all application component kinds.
				List<VEItemListing> items = new List<VEItemListing>();
				items.AddRange(this.GetData<VEItemListing>("PB_GetDuplicatedWindows"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetDuplicatedMenus"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetDuplicatedApplicationObjects"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetDuplicatedFunctionObjects"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetDuplicatedDataWindows"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetDuplicatedUserObjects"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetDuplicatedStructures"));

				return items;
			}
			else if (node.FileName.Contains(UnnamedControls))
			{
				// Joins fifteen naming-convention queries. The order differs from the per-kind
				// branches: all PL_ queries come before all TS_ queries. Procedure entries from
				// the two families are therefore not adjacent, unlike in the UnnamedProcedures
				// branch.
				List<VEItemListing> items = new List<VEItemListing>();
				items.AddRange(this.GetData<VEItemListing>("PB_GetUnnamedWindows"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUnnamedUserObjects"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUnnamedStructures"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUnnamedMenus"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUnnamedFunctionObjects"));
				items.AddRange(this.GetData<VEItemListing>("PB_GetUnnamedApplicationObjects"));
				items.AddRange(this.GetData<VEItemListing>("PL_GetProceduresNotFollowingNamingConventions"));
				items.AddRange(this.GetData<VEItemListing>("PL_GetFunctionsNotFollowingNamingConventions"));
				items.AddRange(this.GetData<VEItemListing>("PL_GetTriggersNotFollowingNamingConventions"));
				items.AddRange(this.GetData<VEItemListing>("TS_GetProceduresNotFollowingNamingConventions"));
				items.AddRange(this.GetData<VEItemListing>("TS_GetFunctionsNotFollowingNamingConventions"));
				items.AddRange(this.GetData<VEItemListing>("TS_GetTriggersNotFollowingNamingConventions"));
				items.AddRange(this.GetData<VEItemListing>("TS_GetViewsNotFollowingNamingConventions"));
				items.AddRange(this.GetData<VEItemListing>("TS_GetSequencesNotFollowingNamingConventions"));
				items.AddRange(this.GetData<VEItemListing>("TS_GetTypesNotFollowingNamingConventions"));

				return items;
			}

			#endregion

			#region Folder name displayed in specific sheet

			// Only reached when the file name matched none of the names above. The node's icon
			// then selects a full listing instead of a review list.
			switch (node.DisplayIcon)
			{
				case VEDisplayIconType.PBUserObject:
					// These two cases are for a single object icon, not a root folder, unlike the
					// PBRoot cases that follow.
					return this.GetData<VEItemListing>("PB_GetEventsForUserWindowObjects");
				case VEDisplayIconType.PBFunctionObject:
					return this.GetData<VEItemListing>("PB_GetFunctionsForUserWindowObjects");
				case VEDisplayIconType.PBRootUserObject:
					// The root and folder cases from here on cover the same eighteen icons that
					// GetPageNameFromDisplayIcon maps to page names.
					return this.GetData<VEItemListing>("PB_GetAllUserobjects");
				case VEDisplayIconType.PBRootWindows:
					return this.GetData<VEItemListing>("PB_GetAllWindows");
				case VEDisplayIconType.PBRootDataWindow:
					return this.GetData<VEItemListing>("PB_GetAllDataWindows");
				case VEDisplayIconType.PBRootMenu:
					return this.GetData<VEItemListing>("PB_GetAllMenus");
				case VEDisplayIconType.PBRootStructure:
					return this.GetData<VEItemListing>("PB_GetAllStructures");
				case VEDisplayIconType.PBRootPBL:
					return this.GetData<VEItemListing>("PB_GetPblListForProject");
				case VEDisplayIconType.PBRootApplicationObject:
					return this.GetData<VEItemListing>("PB_GetAllApplicationObjects");
				case VEDisplayIconType.GlobalVariableFolder:
					return this.GetData<VEItemListing>("PB_GetGlobalVariablesForProject");
				case VEDisplayIconType.PBRootFunctionObject:
					return this.GetData<VEItemListing>("PB_GetAllFunctionObjects");
				case VEDisplayIconType.GlobalFunctionFolder:
					return this.GetData<VEItemListing>("PB_GetGlobalFunctionsForProject");
				case VEDisplayIconType.PBOmControl:
					// Like the two single-object cases above, the control icon has no page name in
					// GetPageNameFromDisplayIcon.
					return this.GetData<VEItemListing>("PB_GetControlList");
				case VEDisplayIconType.Database:
					// The database and schema icons are handled here but not by
					// GetPageNameFromDisplayIcon.
					return this.GetData<VEItemListing>("DB_Doc_GetAllDatabases");
				case VEDisplayIconType.DB_User:
					return this.GetData<VEItemListing>("DB_Doc_GetAllSchemas");
				case VEDisplayIconType.TableFolder:
					return this.GetData<VEItemListing>("DB_GetAllDBTables");
				case VEDisplayIconType.ViewFolder:
					return this.GetData<VEItemListing>("DB_GetAllDBViews");
				case VEDisplayIconType.RootStoredProcedure:
					return this.GetData<VEItemListing>("DB_Doc_GetAllDBProcedures");
				case VEDisplayIconType.FunctionFolder:
					return this.GetData<VEItemListing>("DB_Doc_GetAllDBFunctions");
				case VEDisplayIconType.RootPackage:
					return this.GetData<VEItemListing>("Plsql_GetAllPackages");
				case VEDisplayIconType.RootTrigger:
					return this.GetData<VEItemListing>("DB_Doc_GetAllDBTriggers");
				case VEDisplayIconType.SequenceFolder:
					return this.GetData<VEItemListing>("DB_Doc_GetAllDBSequences");
				case VEDisplayIconType.TypeFolder:
					return this.GetData<VEItemListing>("DB_Doc_GetAllDBTypes");
				default:
					// Any other icon ends here with an exception naming the icon value, so callers
					// never receive an empty list for an unsupported node.
					throw new InvalidOperationException(string.Format("Don't support this DisplayIcon {0} !!", node.DisplayIcon));
			}

			#endregion
		}
	}
}
