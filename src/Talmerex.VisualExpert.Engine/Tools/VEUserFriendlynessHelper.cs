/*
 * Turns the engine's item-type and display-icon enum values into short English labels, and turns a
 * few display-icon values into count prefixes for a statistics readout. Each of the three
 * extension methods is a standalone switch: it starts from an empty local string, overwrites it
 * with one literal if a case matches, and returns it. The methods share no state and need no call
 * order. A value with no case, or with a case that only breaks, comes back as an empty string
 * rather than null or an exception. Many members share one label, so a label cannot be mapped back
 * to a single enum value.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.Tools
{
	/// <summary>
	/// The class keeps no fields, so each result depends only on the enum value passed in. Because
	/// it is static, non-generic and not nested, its three methods can be called as extension
	/// methods, for example itemType.GetUserFriendlyTypeName().
	/// </summary>
	public static class VEUserFriendlynessHelper
	{

		/// <summary>
		/// Return user friendly name depending on the VEItemType
		/// </summary>
		public static string GetUserFriendlyTypeName(this VEItemType itemType)
		{
			// Starts as the empty string because the switch below has no default branch. Any
			// VEItemType value without a case skips every assignment and returns this value, never
			// null. That includes an integer cast to the enum that matches no member.
			string typeName = string.Empty;
			// Each case assigns one literal and breaks, with no fall-through between labelled
			// cases, so case order has no effect on the result. A VEItemType member added later
			// returns the empty string until a case is written for it.
			switch (itemType)
			{
				// Application and RootCnApplication both return 'Application', so two distinct
				// item types read the same on screen. Code that must tell them apart has to
				// compare the enum values, not the returned text.
				case VEItemType.Application:
					typeName = "Application";
					break;
				// The label uses a lower-case 'object', while PBRootApplicationObject further down
				// returns 'Application Object'. An ordinal, case-sensitive comparison therefore
				// treats the two labels as different strings even though they read alike.
				case VEItemType.PBApplicationObject:
					typeName = "Application object";
					break;
				// Class and CS_Class both return 'Class'. The same sharing appears for Method and
				// CS_Method, for PBConstructor and CS_Constructor, and for NameSpace and
				// CS_Namespace: one generic word stands for members of different kinds.
				case VEItemType.Class:
					typeName = "Class";
					break;
				// Column and TS_Column both return 'Column', and Database and TS_Database both
				// return 'Database'. The label alone does not show which of the paired members an
				// item came from.
				case VEItemType.Column:
					typeName = "Column";
					break;
				case VEItemType.Cursor:
					typeName = "Cursor";
					break;
				case VEItemType.Database:
					typeName = "Database";
					break;
				case VEItemType.DatabaseProject:
					typeName = "Database Project";
					break;
				case VEItemType.Datatype:
					typeName = "Datatype";
					break;
				// Returns 'Dll' in mixed case. The icon-type method returns 'DLL' for its own Dll
				// member, so the same kind of element can appear with either spelling depending on
				// which enum the caller holds.
				case VEItemType.Dll:
					typeName = "Dll";
					break;
				// Of the four exception members, only ExceptionItem and ExceptionMsg produce
				// visible text. ExceptionOthers and ExceptionSql, just below, produce empty
				// strings.
				case VEItemType.ExceptionItem:
					typeName = "Exception";
					break;
				case VEItemType.ExceptionMsg:
					typeName = "Exception Message";
					break;
				// Assigning an empty literal gives the same result as a case that only breaks, as
				// the root and several PL/SQL cases further down do. Either way the method returns
				// an empty string.
				case VEItemType.ExceptionOthers:
					typeName = "";
					break;
				case VEItemType.ExceptionSql:
					typeName = "";
					break;
				case VEItemType.File:
					typeName = "File";
					break;
				case VEItemType.GlobalFunction:
					typeName = "Global Function";
					break;
				// LogicalCursorName and LogicalProcName get the word 'Logical' in front. The plain
				// Cursor member above returns just 'Cursor', so logical and physical cursors stay
				// distinguishable by their text.
				case VEItemType.LogicalCursorName:
					typeName = "Logical Cursor";
					break;
				case VEItemType.LogicalProcName:
					typeName = "Logical Procedure";
					break;
				// Method returns plain 'Method' and PBMethod returns 'PB Method'. The icon-type
				// method maps its Method member to 'PB Method', so the same word arrives with or
				// without the prefix depending on the enum used.
				case VEItemType.Method:
					typeName = "Method";
					break;
				case VEItemType.NameSpace:
					typeName = "Namespace";
					break;
				// From here most PB-prefixed members drop the prefix in their label, so
				// PBAnimation reads 'Animation'. A handful keep it, such as PBCursor, PBDLL,
				// PBMethod, PBProject, PBSql, PBStructure and PBSubroutine.
				case VEItemType.PBAnimation:
					typeName = "Animation";
					break;
				case VEItemType.PBAttribute:
					typeName = "Attribute";
					break;
				case VEItemType.PBAttributeParent:
					typeName = "Attribute Parent";
					break;
				case VEItemType.PBCheckbox:
					typeName = "Checkbox";
					break;
				case VEItemType.PBCommandButton:
					typeName = "Command Button";
					break;
				case VEItemType.PBComment:
					typeName = "Comment";
					break;
				case VEItemType.PBConstructor:
					typeName = "Constructor";
					break;
				case VEItemType.PBContent:
					typeName = "Content";
					break;
				case VEItemType.PBCursor:
					// 'PB Cursor' stays distinct from the 'Cursor' that the Cursor member returns.
					// Dropping the prefix here would make the two item types indistinguishable in
					// any list of labels.
					typeName = "PB Cursor";
					break;
				case VEItemType.PBDLL:
					typeName = "PB DLL";
					break;
				// The PBDW members share the prefix 'Datawindow ' followed by the part name. An
				// ordinal sort of the labels therefore keeps them together, apart from PBDWObject,
				// which uses a different abbreviation.
				case VEItemType.PBDWAttribute:
					typeName = "Datawindow Attribute";
					break;
				case VEItemType.PBDWBitmap:
					typeName = "Datawindow Bitmap";
					break;
				case VEItemType.PBDWButton:
					typeName = "Datawindow Button";
					break;
				case VEItemType.PBDWColumnTable:
					typeName = "Datawindow Column Table";
					break;
				case VEItemType.PBDWColumnUI:
					typeName = "Datawindow Column UI";
					break;
				case VEItemType.PBDWCompute:
					typeName = "Datawindow Compute";
					break;
				case VEItemType.PBDWCrosstab:
					typeName = "Datawindow Crosstab";
					break;
				case VEItemType.PBDWData:
					typeName = "Datawindow Data";
					break;
				// PBDWDataSource is labelled 'Datawindow Retrieve SQL' here but 'Datawindow
				// DataSource' by the icon-type method. The text shown depends on whether the
				// caller converts the item type or the icon type.
				case VEItemType.PBDWDataSource:
					typeName = "Datawindow Retrieve SQL";
					break;
				// PBDWDataWindow and PBDataWindow are separate members with separate labels:
				// 'Datawindow Datawindow' here and 'Datawindow Object' further down.
				case VEItemType.PBDWDataWindow:
					typeName = "Datawindow Datawindow";
					break;
				case VEItemType.PBDWDetail:
					typeName = "Datawindow Detail";
					break;
				case VEItemType.PBDWEllipse:
					typeName = "Datawindow Ellipse";
					break;
				case VEItemType.PBDWExport:
					typeName = "Datawindow Export";
					break;
				case VEItemType.PBDWField:
					typeName = "Datawindow Field";
					break;
				case VEItemType.PBDWFooter:
					typeName = "Datawindow Footer";
					break;
				case VEItemType.PBDWGraph:
					typeName = "Datawindow Graph";
					break;
				case VEItemType.PBDWGroup:
					typeName = "Datawindow Group";
					break;
				case VEItemType.PBDWGroupbox:
					typeName = "Datawindow Groupbox";
					break;
				case VEItemType.PBDWHeader:
					typeName = "Datawindow Header";
					break;
				case VEItemType.PBDWLine:
					typeName = "Datawindow Line";
					break;
				// Unlike its neighbours, this label begins with the upper-case 'DW'. Ordinal
				// comparison places 'DW' before 'Da', so this entry does not sort among the other
				// 'Datawindow ' labels.
				case VEItemType.PBDWObject:
					typeName = "DW Object";
					break;
				case VEItemType.PBDWOle:
					typeName = "Datawindow OLE";
					break;
				case VEItemType.PBDWOval:
					typeName = "Datawindow Oval";
					break;
				case VEItemType.PBDWRectangle:
					typeName = "Datawindow Rectangle";
					break;
				case VEItemType.PBDWReport:
					typeName = "Datawindow Report";
					break;
				case VEItemType.PBDWRoundrectangle:
					typeName = "Datawindow Round Rectangle";
					break;
				case VEItemType.PBDWSummary:
					typeName = "Datawindow Summary";
					break;
				case VEItemType.PBDWTable:
					typeName = "Datawindow Table";
					break;
				case VEItemType.PBDWTableblob:
					typeName = "Datawindow TableBlob";
					break;
				case VEItemType.PBDWText:
					typeName = "Datawindow Text";
					break;
				case VEItemType.PBDWTree:
					typeName = "Datawindow Tree";
					break;
				// 'DataStore' with a capital S. The icon-type method returns 'Datastore' for its
				// PBDataStore member, so a case-sensitive match between the two methods' outputs
				// fails for this element.
				case VEItemType.PBDataStore:
					typeName = "DataStore";
					break;
				case VEItemType.PBDataWindow:
					typeName = "Datawindow Object";
					break;
				case VEItemType.PBDatePicker:
					typeName = "Date Picker";
					break;
				case VEItemType.PBDestructor:
					typeName = "Destructor";
					break;
				case VEItemType.PBDropdownListbox:
					typeName = "Dropdown Listbox";
					break;
				case VEItemType.PBDropdownPictureListbox:
					typeName = "Dropdown PictureListbox";
					break;
				case VEItemType.PBEditMask:
					typeName = "Edit Mask";
					break;
				case VEItemType.PBEvent:
					typeName = "Event";
					break;
				// Function has no PB prefix but sits among the PB cases. It returns 'Function',
				// while PBFunctionObject returns 'Function Object', so the two remain distinct.
				case VEItemType.Function:
					typeName = "Function";
					break;
				case VEItemType.PBFunctionObject:
					typeName = "Function Object";
					break;
				case VEItemType.TS_Column:
					typeName = "Column";
					break;
				case VEItemType.TS_Database:
					typeName = "Database";
					break;
				// TS_Parameter, PBParameter and CS_Parameter all return 'Parameter'.
				case VEItemType.TS_Parameter:
					typeName = "Parameter";
					break;
				case VEItemType.Schema:
					typeName = "Schema";
					break;
				case VEItemType.Server:
					typeName = "Server";
					break;
				case VEItemType.TS_SystemObject:
					typeName = "SQL System Object";
					break;
				// Table and PlsqlUddlView both return 'Table'.
				case VEItemType.Table:
					typeName = "Table";
					break;
				case VEItemType.PBGrAxis:
					typeName = "Graph Axis";
					break;
				// The plural 'Graph Display Attributes' here differs from the singular 'Graph
				// Display Attribute' that the icon-type method returns for PBGrDispAttr and
				// GrDispAttr.
				case VEItemType.PBGrDispAttr:
					typeName = "Graph Display Attributes";
					break;
				case VEItemType.PBGraph:
					typeName = "Graph";
					break;
				case VEItemType.PBGraphicObject:
					typeName = "Graphic Object";
					break;
				case VEItemType.PBGroupbox:
					typeName = "Groupbox";
					break;
				case VEItemType.PBHprogressbar:
					typeName = "H Progressbar";
					break;
				case VEItemType.PBHscrollbar:
					typeName = "H Scrollbar";
					break;
				case VEItemType.PBHtrackbar:
					typeName = "H Trackbar";
					break;
				case VEItemType.PBInkEdit:
					typeName = "Ink Edit";
					break;
				case VEItemType.PBInkPicture:
					typeName = "Ink Picture";
					break;
				case VEItemType.PBLine:
					typeName = "Line";
					break;
				case VEItemType.PBListView:
					typeName = "Listview";
					break;
				case VEItemType.PBListbox:
					typeName = "Listbox";
					break;
				// PBLocalVar is the only variable member whose label adds a qualifier. Variable,
				// KlVariable and CS_Variable all return plain 'Variable'.
				case VEItemType.PBLocalVar:
					typeName = "Local Variable";
					break;
				case VEItemType.PBMdiClient:
					typeName = "MDI Client";
					break;
				case VEItemType.PBMenu:
					typeName = "Menu";
					break;
				case VEItemType.PBMenuCascade:
					typeName = "Menu Cascade";
					break;
				case VEItemType.PBMethod:
					typeName = "PB Method";
					break;
				case VEItemType.PBMonthCalendar:
					typeName = "Month Calendar";
					break;
				case VEItemType.PBMultilineEdit:
					typeName = "Multiline Edit";
					break;
				case VEItemType.PBNonVisualObject:
					typeName = "Non Visual Object";
					break;
				case VEItemType.PBOleControl:
					typeName = "OLE Control";
					break;
				case VEItemType.PBOleCustomControl:
					typeName = "OLE Custom Control";
					break;
				case VEItemType.PBOmControl:
					typeName = "OM Control";
					break;
				case VEItemType.PBOmCustomControl:
					typeName = "OM Custom Control";
					break;
				case VEItemType.PBOmEmbeddedControl:
					typeName = "OM Embedded Control";
					break;
				case VEItemType.PBOval:
					typeName = "Oval";
					break;
				case VEItemType.PBParameter:
					typeName = "Parameter";
					break;
				// 'Pbl' here, while PblPath returns 'PBL Path' and the icon-type method returns
				// 'PBL' for its PBPbl member. The capitalisation of this word varies between
				// members and methods.
				case VEItemType.PBPbl:
					typeName = "Pbl";
					break;
				case VEItemType.PBPicture:
					typeName = "Picture";
					break;
				case VEItemType.PBPictureButton:
					typeName = "Picture Button";
					break;
				case VEItemType.PBPictureHyperlink:
					typeName = "Picture Hyperlink";
					break;
				case VEItemType.PBPictureListbox:
					typeName = "Picture Listbox";
					break;
				case VEItemType.PBPipeLine:
					typeName = "Pipeline";
					break;
				// PBProject returns 'PB Project', while PbWorkspace near the end returns just
				// 'Project'. The two remain distinct by text.
				case VEItemType.PBProject:
					typeName = "PB Project";
					break;
				case VEItemType.PBQuery:
					typeName = "Query";
					break;
				case VEItemType.PBRadioButton:
					typeName = "Radio Button";
					break;
				case VEItemType.PBRectangle:
					typeName = "Rectangle";
					break;
				case VEItemType.PBRetrieveArgument:
					typeName = "Retrieve Argument";
					break;
				case VEItemType.PBRichTextEdit:
					typeName = "Rich Text Edit";
					break;
				// Among the root members, only PBRootApplicationObject gets a label here. The
				// eight root cases that follow break without assigning and return the empty
				// string, whereas the icon-type method gives each of its root members a label.
				case VEItemType.PBRootApplicationObject:
					typeName = "Application Object";
					break;
				// Breaking without an assignment leaves typeName at its initial empty value. The
				// same holds for every case below whose body is only a break statement.
				case VEItemType.PBRootDataWindow:
					break;
				case VEItemType.PBRootFunctionObject:
					break;
				case VEItemType.PBRootMenu:
					break;
				case VEItemType.PBRootPBL:
					break;
				case VEItemType.PBRootStructure:
					break;
				case VEItemType.PBRootUserObject:
					break;
				case VEItemType.PBRootUserObjectControl:
					break;
				case VEItemType.PBRootWindows:
					break;
				case VEItemType.PBRoundRectangle:
					typeName = "Round Rectangle";
					break;
				case VEItemType.PBSingleLineEdit:
					typeName = "Single Line Edit";
					break;
				// PBSql returns 'PB Sql' and PL_SQL further down returns 'Sql'. The shared
				// mixed-case spelling differs from the upper-case 'SQL' used in the icon-type
				// method.
				case VEItemType.PBSql:
					typeName = "PB Sql";
					break;
				case VEItemType.PBStaticHyperlink:
					typeName = "Static Hyperlink";
					break;
				case VEItemType.PBStaticText:
					typeName = "Static Text";
					break;
				// PBStoredProcedure returns 'PB Stored Procedure', while PL_Procedure further down
				// returns 'Stored Procedure'. The prefix is the only textual difference between
				// the two.
				case VEItemType.PBStoredProcedure:
					typeName = "PB Stored Procedure";
					break;
				case VEItemType.PBStructure:
					typeName = "PB Structure";
					break;
				case VEItemType.PBSubroutine:
					typeName = "PB Subroutine";
					break;
				case VEItemType.PBSystemObjectApplication:
					typeName = "System Object Application";
					break;
				case VEItemType.SystemElement:
					typeName = "System Element";
					break;
				case VEItemType.PBTab:
					typeName = "Tab";
					break;
				case VEItemType.PBTreeView:
					typeName = "Treeview";
					break;
				case VEItemType.PBUserObject:
					typeName = "UserObject";
					break;
				// Variable shares 'Variable' with KlVariable and CS_Variable.
				case VEItemType.Variable:
					typeName = "Variable";
					break;
				case VEItemType.PBVprogressbar:
					typeName = "V Progressbar";
					break;
				case VEItemType.PBVscrollbar:
					typeName = "V Scrollbar";
					break;
				case VEItemType.PBVtrackbar:
					typeName = "V Trackbar";
					break;
				case VEItemType.PBWindow:
					typeName = "Window";
					break;
				// Package returns 'Package', while PL_Package below returns the empty string. The
				// icon-type method gives 'Package' to Package, PL_Package, PL_PackageBody and
				// DB_Package alike.
				case VEItemType.Package:
					typeName = "Package";
					break;
				// 'PBL Path' here becomes 'Pbl Path' for the same-named member in the icon-type
				// method.
				case VEItemType.PblPath:
					typeName = "PBL Path";
					break;
				case VEItemType.PlSqlIndex:
					typeName = "PLSQL Index";
					break;
				case VEItemType.PlSqlPath:
					typeName = "PLSQL Path";
					break;
				// KpPlsqlScript through PL_Parameter form a run of ten members with no assignment,
				// so each yields the empty string. In the icon-type method several of the same
				// names, such as PlsqlBlock and KvView, do get labels.
				case VEItemType.KpPlsqlScript:
					break;
				case VEItemType.PlSqlType:
					break;
				case VEItemType.PlSqlVirtualType:
					break;
				case VEItemType.PlsqlBlock:
					break;
				case VEItemType.PlsqlMainBlock:
					break;
				case VEItemType.KvView:
					break;
				// PL_Database returns empty text, while Database and TS_Database return
				// 'Database'. An item of this type shows no type name at all.
				case VEItemType.PL_Database:
					break;
				case VEItemType.PlsqlDatafile:
					break;
				case VEItemType.PL_Package:
					break;
				case VEItemType.PL_Parameter:
					break;
				// PL_Schema and PL_Server reuse the 'Schema' and 'Server' labels of the Schema and
				// Server members above.
				case VEItemType.PL_Schema:
					typeName = "Schema";
					break;
				case VEItemType.PL_Server:
					typeName = "Server";
					break;
				case VEItemType.Specialkeyword:
					typeName = "Special Keyword";
					break;
				case VEItemType.PL_SQL:
					typeName = "Sql";
					break;
				// PlsqlStorage and PlsqlStorageType assign an empty literal explicitly, which
				// returns the same empty string as the break-only cases.
				case VEItemType.PlsqlStorage:
					typeName = "";
					break;
				case VEItemType.PlsqlStorageType:
					typeName = "";
					break;
				// 'Stored Procedure' without a prefix. Only PBStoredProcedure carries the 'PB '
				// form in this method.
				case VEItemType.PL_Procedure:
					typeName = "Stored Procedure";
					break;
				case VEItemType.TSAseFile:
					typeName = "ASE File";
					break;
				case VEItemType.TSBlock:
					typeName = "Block";
					break;
				// TSIndex and TSType keep 'TS ' in their labels. TSAseFile and TSBlock drop it,
				// returning 'ASE File' and 'Block'.
				case VEItemType.TSIndex:
					typeName = "TS Index";
					break;
				// Eight PlsqlUddl members break without text and return the empty string. The
				// ninth, PlsqlUddlView, appears after TSType and returns 'Table'; its position
				// among the cases does not change the result.
				case VEItemType.PlsqlUddlInstance:
					break;
				case VEItemType.PlsqlUddlLoadedTable:
					break;
				case VEItemType.PlsqlUddlLoadedValue:
					break;
				case VEItemType.PlsqlUddlParameter:
					break;
				case VEItemType.PlsqlUddlServer:
					break;
				case VEItemType.PlsqlUddlTable:
					break;
				case VEItemType.PlsqlUddlTableCSKFK:
					break;
				case VEItemType.PlsqlUddlTableInstance:
					break;
				case VEItemType.TSType:
					typeName = "TS Type";
					break;
				case VEItemType.PlsqlUddlView:
					typeName = "Table";
					break;
				case VEItemType.Tag:
					typeName = "Tag";
					break;
				case VEItemType.Trigger:
					typeName = "Trigger";
					break;
				// PL_User returns 'User'. The icon-type method returns the same word for
				// PlsqlUser, PL_User, TS_User and DB_User.
				case VEItemType.PL_User:
					typeName = "User";
					break;
				case VEItemType.KlVariable:
					typeName = "Variable";
					break;
				// PlsqlView returns 'View', while KvView above returns the empty string.
				case VEItemType.PlsqlView:
					typeName = "View";
					break;
				// Returns 'Virtual Element' here, whereas the icon-type method returns 'Undefined
				// Item' for its KiVirtualElement member. The same element can be named two ways
				// depending on the enum converted.
				case VEItemType.KiVirtualElement:
					typeName = "Virtual Element";
					break;
				// The CS_ cases here return the same text, label for label, as the CS_ cases of
				// the icon-type method. The icon enum also has resource and folder CS_ members,
				// which have no case here.
				case VEItemType.CS_Assembly:
					typeName = "Assembly";
					break;
				case VEItemType.CS_AssemblyReference:
					typeName = "Assembly Reference";
					break;
				case VEItemType.CS_Class:
					typeName = "Class";
					break;
				case VEItemType.CS_Constructor:
					typeName = "Constructor";
					break;
				case VEItemType.CS_Delegate:
					typeName = "Delegate";
					break;
				case VEItemType.CS_Enum:
					typeName = "Enum";
					break;
				case VEItemType.CS_Event:
					typeName = "Event";
					break;
				case VEItemType.CS_Field:
					typeName = "Field";
					break;
				case VEItemType.CS_Interface:
					typeName = "Interface";
					break;
				case VEItemType.CS_Library:
					typeName = "Library";
					break;
				case VEItemType.CS_Method:
					typeName = "Method";
					break;
				case VEItemType.CS_Namespace:
					typeName = "Namespace";
					break;
				case VEItemType.CS_Object:
					typeName = "Object";
					break;
				case VEItemType.CS_Parameter:
					typeName = "Parameter";
					break;
				case VEItemType.CS_Property:
					typeName = "Property";
					break;
				case VEItemType.CS_StaticClass:
					typeName = "Static Class";
					break;
				// CS_Struct returns 'Structure', while PBStructure returns 'PB Structure', so the
				// prefix keeps the two apart.
				case VEItemType.CS_Struct:
					typeName = "Structure";
					break;
				case VEItemType.CS_Variable:
					typeName = "Variable";
					break;
				// The three workspace members differ only by a qualifier: 'Project', 'Oracle
				// Project' and 'SQL Server Project'. The icon-type method uses the same three
				// texts.
				case VEItemType.PbWorkspace:
					typeName = "Project";
					break;
				// RootCnApplication returns 'Application', the same text as Application. CnVirtual
				// returns 'Virtual', the same text as the icon type Virtual.
				case VEItemType.RootCnApplication:
					typeName = "Application";
					break;
				case VEItemType.CnVirtual:
					typeName = "Virtual";
					break;
				// The four OutputMessage members break without text and return the empty string,
				// as they do in the icon-type method.
				case VEItemType.OutputMessageError:
					break;
				case VEItemType.OutputMessageInformation:
					break;
				case VEItemType.OutputMessageTitle:
					break;
				case VEItemType.OutputMessageWarning:
					break;
				case VEItemType.KyOracleWorkspace:
					typeName = "Oracle Project";
					break;
				case VEItemType.MSqlWorkspace:
					typeName = "SQL Server Project";
					break;
			}

			// Returns either the literal chosen above or, when no case assigned one, the empty
			// string set at the start. The result is never null, so callers can concatenate it or
			// test its length without a null check.
			return typeName;
		}
		
		/// <summary>
		/// Return user friendly name depending on the VEDisplayIconType
		/// </summary>
		public static string GetUserFriendlyDisplayIconTypeName(this VEDisplayIconType displayIconType)
		{
			// Empty by default for the same reason as in GetUserFriendlyTypeName: a value with no
			// case, or with a break-only case, returns this empty string.
			string typeName = string.Empty;
			// The icon enum holds many parallel members with and without a PB or PBDW prefix, such
			// as PBCheckbox and Checkbox or PBDWBitmap and DWBitmap. Most pairs map to identical
			// text, so the label is usually the same whichever member an item uses.
			switch (displayIconType)
			{
				// PBAnimation and Animation, listed far apart, both return 'Animation'. Because
				// every case label is a distinct constant, the switch selects by value and the
				// distance between paired cases does not matter.
				case VEDisplayIconType.PBAnimation:
					typeName = "Animation";
					break;
				// Lower-case 'object', matching the item-type method. PBRootApplicationObject
				// further down returns 'Application Object' with a capital O.
				case VEDisplayIconType.PBApplicationObject:
					typeName = "Application object";
					break;
				case VEDisplayIconType.PBCheckbox:
					typeName = "Checkbox";
					break;
				// Class and CS_Class both return 'Class'.
				case VEDisplayIconType.Class:
					typeName = "Class";
					break;
				case VEDisplayIconType.Column:
					typeName = "Column";
					break;
				case VEDisplayIconType.PBCommandButton:
					typeName = "Command Button";
					break;
				// Cursor, PL_Cursor, TS_Cursor and DB_Cursor all return 'Cursor'. PBCursor alone
				// returns 'PB Cursor'.
				case VEDisplayIconType.Cursor:
					typeName = "Cursor";
					break;
				// The PBDW block that starts here has DW twins later in the switch, for example
				// DWBitmap and DWTree. Each pair returns the same 'Datawindow ...' text.
				case VEDisplayIconType.PBDWBitmap:
					typeName = "Datawindow Bitmap";
					break;
				case VEDisplayIconType.PBDWButton:
					typeName = "Datawindow Button";
					break;
				case VEDisplayIconType.PBDWColumnTable:
					typeName = "Datawindow Column Table";
					break;
				case VEDisplayIconType.PBDWColumnUI:
					typeName = "Datawindow Column UI";
					break;
				case VEDisplayIconType.PBDWCompute:
					typeName = "Datawindow Compute";
					break;
				case VEDisplayIconType.PBDWCrosstab:
					typeName = "Datawindow Crosstab";
					break;
				case VEDisplayIconType.PBDWData:
					typeName = "Datawindow Data";
					break;
				case VEDisplayIconType.PBDWDataWindow:
					typeName = "Datawindow Datawindow";
					break;
				case VEDisplayIconType.PBDWDetail:
					typeName = "Datawindow Detail";
					break;
				case VEDisplayIconType.PBDWEllipse:
					typeName = "Datawindow Ellipse";
					break;
				case VEDisplayIconType.PBDWExport:
					typeName = "Datawindow Export";
					break;
				case VEDisplayIconType.PBDWFooter:
					typeName = "Datawindow Footer";
					break;
				case VEDisplayIconType.PBDWGraph:
					typeName = "Datawindow Graph";
					break;
				case VEDisplayIconType.PBDWGroup:
					typeName = "Datawindow Group";
					break;
				case VEDisplayIconType.PBDWGroupbox:
					typeName = "Datawindow Groupbox";
					break;
				case VEDisplayIconType.PBDWHeader:
					typeName = "Datawindow Header";
					break;
				case VEDisplayIconType.PBDWLine:
					typeName = "Datawindow Line";
					break;
				// PBDWObject and DWObject both return 'DW Object', the one Datawindow label that
				// does not start with 'Datawindow '.
				case VEDisplayIconType.PBDWObject:
					typeName = "DW Object";
					break;
				case VEDisplayIconType.PBDWOle:
					typeName = "Datawindow OLE";
					break;
				case VEDisplayIconType.PBDWOval:
					typeName = "Datawindow Oval";
					break;
				case VEDisplayIconType.PBDWRectangle:
					typeName = "Datawindow Rectangle";
					break;
				case VEDisplayIconType.PBDWReport:
					typeName = "Datawindow Report";
					break;
				case VEDisplayIconType.PBDWRoundrectangle:
					typeName = "Datawindow Round Rectangle";
					break;
				case VEDisplayIconType.PBDWSummary:
					typeName = "Datawindow Summary";
					break;
				case VEDisplayIconType.PBDWTable:
					typeName = "Datawindow Table";
					break;
				case VEDisplayIconType.PBDWTableblob:
					typeName = "Datawindow TableBlob";
					break;
				case VEDisplayIconType.PBDWText:
					typeName = "Datawindow Text";
					break;
				case VEDisplayIconType.PBDWTree:
					typeName = "Datawindow Tree";
					break;
				// Returns 'Datastore' with a lower-case s, while DataStore returns 'DataStore' and
				// the item-type method returns 'DataStore' for PBDataStore. Treating these as one
				// label requires a case-insensitive comparison.
				case VEDisplayIconType.PBDataStore:
					typeName = "Datastore";
					break;
				case VEDisplayIconType.PBDataWindow:
					typeName = "Datawindow Object";
					break;
				// DataWindowControl, MenuControl, MenuCascadeControl and UserObjectControl are the
				// members whose labels end in 'Control' after the base name.
				case VEDisplayIconType.DataWindowControl:
					typeName = "Datawindow Control";
					break;
				// Database, GenericDatabase, PL_Database and TS_Database all return 'Database'.
				case VEDisplayIconType.Database:
					typeName = "Database";
					break;
				case VEDisplayIconType.DatabaseProject:
					typeName = "Database Project";
					break;
				case VEDisplayIconType.Datatype:
					typeName = "Datatype";
					break;
				case VEDisplayIconType.PBDatePicker:
					typeName = "Date Picker";
					break;
				// 'DLL' in upper case, against 'Dll' from the item-type method. PBDLL returns 'PB
				// DLL'.
				case VEDisplayIconType.Dll:
					typeName = "DLL";
					break;
				case VEDisplayIconType.PBDropdownListbox:
					typeName = "Dropdown Listbox";
					break;
				case VEDisplayIconType.PBDropdownPictureListbox:
					typeName = "Dropdown PictureListbox";
					break;
				case VEDisplayIconType.PBEditMask:
					typeName = "Edit Mask";
					break;
				case VEDisplayIconType.ExceptionItem:
					typeName = "Exception";
					break;
				case VEDisplayIconType.ExceptionMsg:
					typeName = "Exception Message";
					break;
				// ExceptionOthers and ExceptionSql break without assigning and give the empty
				// string. The item-type method reaches the same result by assigning an empty
				// literal.
				case VEDisplayIconType.ExceptionOthers:
					break;
				case VEDisplayIconType.ExceptionSql:
					break;
				case VEDisplayIconType.File:
					typeName = "File";
					break;
				case VEDisplayIconType.GlobalFunction:
					typeName = "Global Function";
					break;
				case VEDisplayIconType.PBGrAxis:
					typeName = "Graph Axis";
					break;
				// The singular 'Attribute' is used for both PBGrDispAttr and GrDispAttr. The
				// item-type method returns the plural form.
				case VEDisplayIconType.PBGrDispAttr:
					typeName = "Graph Display Attribute";
					break;
				case VEDisplayIconType.PBGraph:
					typeName = "Graph";
					break;
				case VEDisplayIconType.PBGroupbox:
					typeName = "Groupbox";
					break;
				case VEDisplayIconType.PBHprogressbar:
					typeName = "H Progressbar";
					break;
				case VEDisplayIconType.PBHscrollbar:
					typeName = "H Scrollbar";
					break;
				case VEDisplayIconType.PBHtrackbar:
					typeName = "H Trackbar";
					break;
				case VEDisplayIconType.PBInkEdit:
					typeName = "Ink Edit";
					break;
				case VEDisplayIconType.PBInkPicture:
					typeName = "Ink Picture";
					break;
				case VEDisplayIconType.PBLine:
					typeName = "Line";
					break;
				case VEDisplayIconType.PBListView:
					typeName = "Listview";
					break;
				case VEDisplayIconType.PBListbox:
					typeName = "Listbox";
					break;
				case VEDisplayIconType.LogicalCursorName:
					typeName = "Logical Cursor";
					break;
				case VEDisplayIconType.LogicalProcName:
					typeName = "Logical Procedure";
					break;
				case VEDisplayIconType.PBMdiClient:
					typeName = "MDI Client";
					break;
				case VEDisplayIconType.PBMenu:
					typeName = "Menu";
					break;
				case VEDisplayIconType.PBMenuCascade:
					typeName = "Menu Cascade";
					break;
				case VEDisplayIconType.MenuCascadeControl:
					typeName = "Menu Cascade Control";
					break;
				case VEDisplayIconType.MenuControl:
					typeName = "Menu Control";
					break;
				// Method returns 'PB Method', the same as PBMethod, while CS_Method returns
				// 'Method'. In the item-type method the plain Method member returns 'Method'
				// instead.
				case VEDisplayIconType.Method:
					typeName = "PB Method";
					break;
				case VEDisplayIconType.PBMonthCalendar:
					typeName = "Month Calendar";
					break;
				case VEDisplayIconType.PBMultilineEdit:
					typeName = "Multiline Edit";
					break;
				case VEDisplayIconType.NameSpace:
					typeName = "Namespace";
					break;
				case VEDisplayIconType.PBNonVisualObject:
					typeName = "Non Visual Object";
					break;
				case VEDisplayIconType.PBOleControl:
					typeName = "OLE Control";
					break;
				case VEDisplayIconType.PBOleCustomControl:
					typeName = "OLE Custom Control";
					break;
				case VEDisplayIconType.PBOmControl:
					typeName = "OM Control";
					break;
				case VEDisplayIconType.PBOmCustomControl:
					typeName = "OM Custom Control";
					break;
				case VEDisplayIconType.PBOmEmbeddedControl:
					typeName = "OM Embedded Control";
					break;
				case VEDisplayIconType.PBOval:
					typeName = "Oval";
					break;
				// Animation duplicates the text of PBAnimation. The unprefixed members that follow
				// in this region follow the same pattern as their PB or PBDW twins.
				case VEDisplayIconType.Animation:
					typeName = "Animation";
					break;
				case VEDisplayIconType.PBAttribute:
					typeName = "Attribute";
					break;
				case VEDisplayIconType.PBAttributeParent:
					typeName = "Attribute Parent";
					break;
				case VEDisplayIconType.Checkbox:
					typeName = "Checkbox";
					break;
				case VEDisplayIconType.CommandButton:
					typeName = "Command Button";
					break;
				case VEDisplayIconType.PBComment:
					typeName = "Comment";
					break;
				// PBConstant and PL_Constant both return 'Constant'. PBConstant is also one of the
				// seven members that GetUserFriendlyNameForStatisticMacro turns into a count
				// prefix.
				case VEDisplayIconType.PBConstant:
					typeName = "Constant";
					break;
				case VEDisplayIconType.PBConstructor:
					typeName = "Constructor";
					break;
				case VEDisplayIconType.PBContent:
					typeName = "Content";
					break;
				case VEDisplayIconType.PBCursor:
					typeName = "PB Cursor";
					break;
				case VEDisplayIconType.PBDLL:
					typeName = "PB DLL";
					break;
				case VEDisplayIconType.PBDWAttribute:
					typeName = "Datawindow Attribute";
					break;
				case VEDisplayIconType.DWBitmap:
					typeName = "Datawindow Bitmap";
					break;
				case VEDisplayIconType.DWButton:
					typeName = "Datawindow Button";
					break;
				case VEDisplayIconType.DWColumnTable:
					typeName = "Datawindow Column Table";
					break;
				case VEDisplayIconType.DWColumnUI:
					typeName = "Datawindow Column UI";
					break;
				case VEDisplayIconType.DWCompute:
					typeName = "Datawindow Compute";
					break;
				case VEDisplayIconType.DWCrosstab:
					typeName = "Datawindow Crosstab";
					break;
				case VEDisplayIconType.DWData:
					typeName = "Datawindow Data";
					break;
				// 'Datawindow DataSource' here, against 'Datawindow Retrieve SQL' for
				// PBDWDataSource in the item-type method.
				case VEDisplayIconType.PBDWDataSource:
					typeName = "Datawindow DataSource";
					break;
				case VEDisplayIconType.DWDataWindow:
					typeName = "Datawindow Datawindow";
					break;
				case VEDisplayIconType.DWDetail:
					typeName = "Datawindow Detail";
					break;
				case VEDisplayIconType.DWEllipse:
					typeName = "Datawindow Ellipse";
					break;
				case VEDisplayIconType.DWExport:
					typeName = "Datawindow Export";
					break;
				case VEDisplayIconType.PBDWField:
					typeName = "Datawindow Field";
					break;
				case VEDisplayIconType.DWFooter:
					typeName = "Datawindow Footer";
					break;
				case VEDisplayIconType.DWGraph:
					typeName = "Datawindow Graph";
					break;
				case VEDisplayIconType.DWGroup:
					typeName = "Datawindow Group";
					break;
				case VEDisplayIconType.DWGroupbox:
					typeName = "Datawindow Groupbox";
					break;
				case VEDisplayIconType.DWHeader:
					typeName = "Datawindow Header";
					break;
				case VEDisplayIconType.DWLine:
					typeName = "Datawindow Line";
					break;
				case VEDisplayIconType.DWObject:
					typeName = "DW Object";
					break;
				case VEDisplayIconType.DWOle:
					typeName = "Datawindow OLE";
					break;
				case VEDisplayIconType.DWOval:
					typeName = "Datawindow Oval";
					break;
				case VEDisplayIconType.DWRectangle:
					typeName = "Datawindow Rectangle";
					break;
				case VEDisplayIconType.DWReport:
					typeName = "Datawindow Report";
					break;
				case VEDisplayIconType.DWRoundrectangle:
					typeName = "Datawindow Round Rectangle";
					break;
				case VEDisplayIconType.DWSummary:
					typeName = "Datawindow Summary";
					break;
				case VEDisplayIconType.DWTable:
					typeName = "Datawindow Table";
					break;
				case VEDisplayIconType.DWTableblob:
					typeName = "Datawindow TableBlob";
					break;
				case VEDisplayIconType.DWText:
					typeName = "Datawindow Text";
					break;
				case VEDisplayIconType.DWTree:
					typeName = "Datawindow Tree";
					break;
				// 'DataStore' with a capital S, unlike the 'Datastore' of PBDataStore above.
				case VEDisplayIconType.DataStore:
					typeName = "DataStore";
					break;
				case VEDisplayIconType.DataWindow:
					typeName = "Datawindow Object";
					break;
				case VEDisplayIconType.DatePicker:
					typeName = "Date Picker";
					break;
				case VEDisplayIconType.PBDestructor:
					typeName = "Destructor";
					break;
				case VEDisplayIconType.DropdownListbox:
					typeName = "Dropdown Listbox";
					break;
				case VEDisplayIconType.DropdownPictureListbox:
					typeName = "Dropdown PictureListbox";
					break;
				case VEDisplayIconType.EditMask:
					typeName = "Edit Mask";
					break;
				// PBEvent and CS_Event both return 'Event'. The statistic method maps PBEvent to a
				// count prefix for events.
				case VEDisplayIconType.PBEvent:
					typeName = "Event";
					break;
				// Function shares 'Function' with PL_Function, PL_FunctionBody, DB_Function,
				// TS_Function and TS_FunctionBody. Function is also one of the statistic method's
				// members.
				case VEDisplayIconType.Function:
					typeName = "Function";
					break;
				case VEDisplayIconType.PBFunctionObject:
					typeName = "Function Object";
					break;
				case VEDisplayIconType.GrAxis:
					typeName = "Graph Axis";
					break;
				case VEDisplayIconType.GrDispAttr:
					typeName = "Graph Display Attribute";
					break;
				case VEDisplayIconType.Graph:
					typeName = "Graph";
					break;
				case VEDisplayIconType.PBGraphicObject:
					typeName = "Graphic Object";
					break;
				case VEDisplayIconType.Groupbox:
					typeName = "Groupbox";
					break;
				case VEDisplayIconType.Hprogressbar:
					typeName = "H Progressbar";
					break;
				case VEDisplayIconType.Hscrollbar:
					typeName = "H Scrollbar";
					break;
				case VEDisplayIconType.Htrackbar:
					typeName = "H Trackbar";
					break;
				// PBInformation and PBInstance have no counterpart in the item-type method's
				// switch. They return 'Information' and 'Instance'.
				case VEDisplayIconType.PBInformation:
					typeName = "Information";
					break;
				case VEDisplayIconType.InkEdit:
					typeName = "Ink Edit";
					break;
				case VEDisplayIconType.InkPicture:
					typeName = "Ink Picture";
					break;
				case VEDisplayIconType.PBInstance:
					typeName = "Instance";
					break;
				case VEDisplayIconType.Line:
					typeName = "Line";
					break;
				case VEDisplayIconType.ListView:
					typeName = "Listview";
					break;
				case VEDisplayIconType.Listbox:
					typeName = "Listbox";
					break;
				case VEDisplayIconType.PBLocalVar:
					typeName = "Local Variable";
					break;
				case VEDisplayIconType.MdiClient:
					typeName = "MDI Client";
					break;
				case VEDisplayIconType.Menu:
					typeName = "Menu";
					break;
				case VEDisplayIconType.MenuCascade:
					typeName = "Menu Cascade";
					break;
				case VEDisplayIconType.PBMethod:
					typeName = "PB Method";
					break;
				case VEDisplayIconType.MonthCalendar:
					typeName = "Month Calendar";
					break;
				case VEDisplayIconType.MultilineEdit:
					typeName = "Multiline Edit";
					break;
				case VEDisplayIconType.NonVisualObject:
					typeName = "Non Visual Object";
					break;
				case VEDisplayIconType.OleControl:
					typeName = "OLE Control";
					break;
				case VEDisplayIconType.OleCustomControl:
					typeName = "OLE Custom Control";
					break;
				case VEDisplayIconType.OmControl:
					typeName = "OM Control";
					break;
				case VEDisplayIconType.OmCustomControl:
					typeName = "OM Custom Control";
					break;
				case VEDisplayIconType.OmEmbeddedControl:
					typeName = "OM Embedded Control";
					break;
				case VEDisplayIconType.Oval:
					typeName = "Oval";
					break;
				case VEDisplayIconType.PBParameter:
					typeName = "Parameter";
					break;
				// PBPbl returns upper-case 'PBL', as does PBRootPBL below, while the item-type
				// method returns 'Pbl' for its PBPbl member.
				case VEDisplayIconType.PBPbl:
					typeName = "PBL";
					break;
				case VEDisplayIconType.Picture:
					typeName = "Picture";
					break;
				case VEDisplayIconType.PictureButton:
					typeName = "Picture Button";
					break;
				case VEDisplayIconType.PictureHyperlink:
					typeName = "Picture Hyperlink";
					break;
				case VEDisplayIconType.PictureListbox:
					typeName = "Picture Listbox";
					break;
				case VEDisplayIconType.PBPipeLine:
					typeName = "Pipeline";
					break;
				case VEDisplayIconType.PBProject:
					typeName = "PB Project";
					break;
				case VEDisplayIconType.PBQuery:
					typeName = "Query";
					break;
				case VEDisplayIconType.RadioButton:
					typeName = "Radio Button";
					break;
				case VEDisplayIconType.Rectangle:
					typeName = "Rectangle";
					break;
				case VEDisplayIconType.PBRetrieveArgument:
					typeName = "Retrieve Argument";
					break;
				case VEDisplayIconType.RichTextEdit:
					typeName = "Rich Text Edit";
					break;
				// Unlike the item-type method, this method gives every root member a label.
				// PBRootDataWindow returns 'DataWindow' with a capital W, which differs in case
				// from the other 'Datawindow' labels.
				case VEDisplayIconType.PBRootApplicationObject:
					typeName = "Application Object";
					break;
				case VEDisplayIconType.PBRootDataWindow:
					typeName = "DataWindow";
					break;
				case VEDisplayIconType.PBRootFunctionObject:
					typeName = "Function Object";
					break;
				case VEDisplayIconType.PBRootMenu:
					typeName = "Menu";
					break;
				case VEDisplayIconType.PBRootPBL:
					typeName = "PBL";
					break;
				case VEDisplayIconType.PBRootStructure:
					typeName = "Structure";
					break;
				// PBRootUserObject and UserObject both return 'UserObject'.
				// PBRootUserObjectControl and UserObjectControl both return 'UserObject Control'.
				case VEDisplayIconType.PBRootUserObject:
					typeName = "UserObject";
					break;
				case VEDisplayIconType.PBRootUserObjectControl:
					typeName = "UserObject Control";
					break;
				// PBRootWindows returns the singular 'Window', the same text as Window and
				// PBWindow.
				case VEDisplayIconType.PBRootWindows:
					typeName = "Window";
					break;
				case VEDisplayIconType.RoundRectangle:
					typeName = "Round Rectangle";
					break;
				case VEDisplayIconType.SingleLineEdit:
					typeName = "Single Line Edit";
					break;
				case VEDisplayIconType.PBSql:
					typeName = "PB Sql";
					break;
				case VEDisplayIconType.StaticHyperlink:
					typeName = "Static Hyperlink";
					break;
				case VEDisplayIconType.StaticText:
					typeName = "Static Text";
					break;
				case VEDisplayIconType.PBStoredProcedure:
					typeName = "PB Stored Procedure";
					break;
				case VEDisplayIconType.PBStructure:
					typeName = "PB Structure";
					break;
				case VEDisplayIconType.PBSubroutine:
					typeName = "PB Subroutine";
					break;
				case VEDisplayIconType.PBSystemObjectApplication:
					typeName = "System Object Application";
					break;
				case VEDisplayIconType.SystemElement:
					typeName = "System Element";
					break;
				case VEDisplayIconType.Tab:
					typeName = "Tab";
					break;
				case VEDisplayIconType.TreeView:
					typeName = "Treeview";
					break;
				case VEDisplayIconType.UserObject:
					typeName = "UserObject";
					break;
				case VEDisplayIconType.Variable:
					typeName = "Variable";
					break;
				case VEDisplayIconType.Vprogressbar:
					typeName = "V Progressbar";
					break;
				case VEDisplayIconType.Vscrollbar:
					typeName = "V Scrollbar";
					break;
				case VEDisplayIconType.Vtrackbar:
					typeName = "V Trackbar";
					break;
				case VEDisplayIconType.Window:
					typeName = "Window";
					break;
				// PB_SQL_Select returns the general 'PB SQL Statement', while PbSqlSelectBlob
				// returns 'PB SQL Select Statement'. The insert, delete, update and execute
				// members each name their verb.
				case VEDisplayIconType.PB_SQL_Select:
					typeName = "PB SQL Statement";
					break;
				case VEDisplayIconType.PB_SQL_Insert:
					typeName = "PB SQL Insert Statement";
					break;
				case VEDisplayIconType.PB_SQL_Delete:
					typeName = "PB SQL Delete Statement";
					break;
				case VEDisplayIconType.PB_SQL_Update:
					typeName = "PB SQL Update Statement";
					break;
				case VEDisplayIconType.PbSqlSelectBlob:
					typeName = "PB SQL Select Statement";
					break;
				case VEDisplayIconType.PB_SQL_Execute:
					typeName = "PB SQL Execute Statement";
					break;
				// Package, PL_Package, PL_PackageBody and DB_Package all return 'Package'.
				case VEDisplayIconType.Package:
					typeName = "Package";
					break;
				// 'Pbl Path' here; the item-type method returns 'PBL Path' for its PblPath member.
				case VEDisplayIconType.PblPath:
					typeName = "Pbl Path";
					break;
				case VEDisplayIconType.PBPicture:
					typeName = "Picture";
					break;
				case VEDisplayIconType.PBPictureButton:
					typeName = "Picture Button";
					break;
				case VEDisplayIconType.PBPictureHyperlink:
					typeName = "Picture Hyperlink";
					break;
				case VEDisplayIconType.PBPictureListbox:
					typeName = "Picture Listbox";
					break;
				case VEDisplayIconType.PlSqlIndex:
					typeName = "PLSQL Index";
					break;
				case VEDisplayIconType.PlSqlPath:
					typeName = "PLSQL Path";
					break;
				// KpPlsqlScript yields the empty string here as in the item-type method. The
				// PL/SQL type, virtual type, block and main block members that follow get labels
				// here, although they are empty in the item-type method.
				case VEDisplayIconType.KpPlsqlScript:
					break;
				case VEDisplayIconType.PlSqlType:
					typeName = "PLSQL Type ";
					break;
				case VEDisplayIconType.PlSqlVirtualType:
					typeName = "PLSQL Virtual Element";
					break;
				case VEDisplayIconType.PlsqlBlock:
					typeName = "PLSQL Block";
					break;
				case VEDisplayIconType.PlsqlMainBlock:
					typeName = "PLSQL Main Block";
					break;
				// KvView returns 'PLSQL View', while PlsqlView and PL_View return plain 'View'.
				case VEDisplayIconType.KvView:
					typeName = "PLSQL View";
					break;
				case VEDisplayIconType.PBRadioButton:
					typeName = "Radio Button";
					break;
				case VEDisplayIconType.PBRectangle:
					typeName = "Rectangle";
					break;
				case VEDisplayIconType.PBRichTextEdit:
					typeName = "Rich Text Edit";
					break;
				// PlsqlDatabase, PlsqlDatafile, PlsqlPackage and PlsqlParameter break without text
				// and return the empty string.
				case VEDisplayIconType.PlsqlDatabase:
					break;
				case VEDisplayIconType.PlsqlDatafile:
					break;
				case VEDisplayIconType.PlsqlPackage:
					break;
				case VEDisplayIconType.PlsqlParameter:
					break;
				case VEDisplayIconType.PBRoundRectangle:
					typeName = "Round Rectangle";
					break;
				// PlsqlSchema and PlsqlServer reuse the 'Schema' and 'Server' text of the Generic,
				// PL_ and TS_ members.
				case VEDisplayIconType.PlsqlSchema:
					typeName = "Schema";
					break;
				case VEDisplayIconType.PlsqlServer:
					typeName = "Server";
					break;
				case VEDisplayIconType.PBSingleLineEdit:
					typeName = "Single Line Edit";
					break;
				case VEDisplayIconType.Specialkeyword:
					typeName = "Special Keyword";
					break;
				// Upper-case 'SQL', whereas PL_SQL in the item-type method returns 'Sql'.
				case VEDisplayIconType.PlsqlSql:
					typeName = "SQL";
					break;
				// SqlServerRootNode and SqlServerSuperRootNode have distinct labels, so the two
				// node kinds stay apart in the text.
				case VEDisplayIconType.SqlServerRootNode:
					typeName = "SQL Server Node";
					break;
				case VEDisplayIconType.SqlServerSuperRootNode:
					typeName = "SQL Server Super Root Node";
					break;
				case VEDisplayIconType.PBStaticHyperlink:
					typeName = "Static Hyperlink";
					break;
				case VEDisplayIconType.PBStaticText:
					typeName = "Static Text";
					break;
				// Returns the same 'PB Stored Procedure' text as PBStoredProcedure, so the two
				// members cannot be told apart by their label.
				case VEDisplayIconType.PlsqlStoredProcedure:
					typeName = "PB Stored Procedure";
					break;
				// Structure returns 'PB Structure', as PBStructure does. CS_Struct returns
				// 'Structure'.
				case VEDisplayIconType.Structure:
					typeName = "PB Structure";
					break;
				case VEDisplayIconType.Search:
					typeName = "Search";
					break;
				// TSAseFile and TSBlock drop the prefix ('ASE File', 'Block'), while TSIndex and
				// TSType keep it. This matches the item-type method.
				case VEDisplayIconType.TSAseFile:
					typeName = "ASE File";
					break;
				case VEDisplayIconType.TSBlock:
					typeName = "Block";
					break;
				case VEDisplayIconType.TSIndex:
					typeName = "TS Index";
					break;
				// As in the item-type method, eight PlsqlUddl members return the empty string.
				// PlsqlUddlView, further on, returns 'Table'.
				case VEDisplayIconType.PlsqlUddlInstance:
					break;
				case VEDisplayIconType.PlsqlUddlLoadedTable:
					break;
				case VEDisplayIconType.PlsqlUddlLoadedValue:
					break;
				case VEDisplayIconType.PlsqlUddlParameter:
					break;
				case VEDisplayIconType.PlsqlUddlServer:
					break;
				case VEDisplayIconType.PlsqlUddlTable:
					break;
				case VEDisplayIconType.PlsqlUddlTableCSKFK:
					break;
				case VEDisplayIconType.PlsqlUddlTableInstance:
					break;
				case VEDisplayIconType.TSType:
					typeName = "TS Type";
					break;
				case VEDisplayIconType.PBTab:
					typeName = "Tab";
					break;
				case VEDisplayIconType.PlsqlUddlView:
					typeName = "Table";
					break;
				case VEDisplayIconType.Tag:
					typeName = "Tag";
					break;
				case VEDisplayIconType.PBTreeView:
					typeName = "Treeview";
					break;
				case VEDisplayIconType.Trigger:
					typeName = "Trigger";
					break;
				// PlsqlUser returns 'User', shared with PL_User, TS_User and DB_User.
				case VEDisplayIconType.PlsqlUser:
					typeName = "User";
					break;
				case VEDisplayIconType.PBUserObject:
					typeName = "UserObject";
					break;
				case VEDisplayIconType.UserObjectControl:
					typeName = "UserObject Control";
					break;
				case VEDisplayIconType.KlVariable:
					typeName = "Variable";
					break;
				case VEDisplayIconType.PlsqlView:
					typeName = "View";
					break;
				// 'Undefined Item' here, while the item-type method returns 'Virtual Element' for
				// KiVirtualElement.
				case VEDisplayIconType.KiVirtualElement:
					typeName = "Undefined Item";
					break;
				case VEDisplayIconType.PBVprogressbar:
					typeName = "V Progressbar";
					break;
				case VEDisplayIconType.PBVscrollbar:
					typeName = "V Scrollbar";
					break;
				case VEDisplayIconType.PBVtrackbar:
					typeName = "V Trackbar";
					break;
				case VEDisplayIconType.PBWindow:
					typeName = "Window";
					break;
				// The Generic members return the same words as the PL_, TS_ and DB_ members of the
				// same kind, for example 'Column', 'Schema' and 'Table'.
				case VEDisplayIconType.GenericColumn:
					typeName = "Column";
					break;
				case VEDisplayIconType.GenericDatabase:
					typeName = "Database";
					break;
				case VEDisplayIconType.GenericParameter:
					typeName = "Parameter";
					break;
				case VEDisplayIconType.GenericSchema:
					typeName = "Schema";
					break;
				case VEDisplayIconType.GenericServer:
					typeName = "Server";
					break;
				case VEDisplayIconType.GenericSQLSystemObject:
					typeName = "SQL System Object";
					break;
				case VEDisplayIconType.GenericTable:
					typeName = "Table";
					break;
				// The PL_ block starts here. Most PL_ members map to the same word as their TS_ or
				// DB_ counterparts, so the dialect is not visible in the label.
				case VEDisplayIconType.PL_Alias:
					typeName = "Alias";
					break;
				case VEDisplayIconType.PL_PseudoRecord:
					typeName = "PseudoRecord";
					break;
				case VEDisplayIconType.PL_Constraint:
					typeName = "Constraint";
					break;
				case VEDisplayIconType.PL_Check:
					typeName = "Check";
					break;
				case VEDisplayIconType.PL_Reserved_Word:
					typeName = "Oracle Keywords";
					break;
				case VEDisplayIconType.PL_SQL_Execute_Immediate:
					typeName = "SQL Execute Immediate";
					break;
				case VEDisplayIconType.PL_Server:
					typeName = "Server";
					break;
				case VEDisplayIconType.PL_Database:
					typeName = "Database";
					break;
				case VEDisplayIconType.PL_Schema:
					typeName = "Schema";
					break;
				case VEDisplayIconType.PL_Role:
					typeName = "Role";
					break;
				case VEDisplayIconType.PL_Table:
					typeName = "Table";
					break;
				case VEDisplayIconType.PL_Function:
					typeName = "Function";
					break;
				case VEDisplayIconType.PL_Package:
					typeName = "Package";
					break;
				// PL_PackageBody repeats 'Package', and PL_TypeBody below repeats 'Type'. A
				// specification and its body therefore read the same.
				case VEDisplayIconType.PL_PackageBody:
					typeName = "Package";
					break;
				case VEDisplayIconType.PL_Procedure:
					typeName = "Procedure";
					break;
				case VEDisplayIconType.PL_Type:
					typeName = "Type";
					break;
				case VEDisplayIconType.PL_TypeBody:
					typeName = "Type";
					break;
				case VEDisplayIconType.PL_Trigger:
					typeName = "Trigger";
					break;
				case VEDisplayIconType.PL_Sequence:
					typeName = "Sequence";
					break;
				// Nine stacked case labels with no statements between them share one body. Every
				// synonym member listed here, whatever object it points at, returns 'Synonym'.
				case VEDisplayIconType.PL_Synonym:
				case VEDisplayIconType.KySynonymServer:
				case VEDisplayIconType.KySynonymColumn:
				case VEDisplayIconType.PL_FunctionBody_Synonym:
				case VEDisplayIconType.PL_View_Synonym:
				case VEDisplayIconType.PL_Table_Synonym:
				case VEDisplayIconType.PL_ProcedureBody_Synonym:
				case VEDisplayIconType.PL_PackageBody_Synonym:
				case VEDisplayIconType.PL_Sequence_Synonym:
					typeName = "Synonym";
					break;
				case VEDisplayIconType.PL_Column:
					typeName = "Column";
					break;
				case VEDisplayIconType.PL_Parameter:
					typeName = "Parameter";
					break;
				case VEDisplayIconType.PL_Variable:
					typeName = "Variable";
					break;
				case VEDisplayIconType.PL_Constant:
					typeName = "Constant";
					break;
				case VEDisplayIconType.PL_Subtype:
					typeName = "Subtype";
					break;
				case VEDisplayIconType.PL_Cursor:
					typeName = "Cursor";
					break;
				case VEDisplayIconType.PL_Exception_Variable:
					typeName = "Exception Variable";
					break;
				case VEDisplayIconType.PL_Pragma_Variable:
					typeName = "Pragma Variable";
					break;
				case VEDisplayIconType.PL_Record_Variable:
					typeName = "Record Variable";
					break;
				case VEDisplayIconType.PL_Record_Rowtype_Variable:
					typeName = "Record Rowtype Variable";
					break;
				case VEDisplayIconType.PL_Table_Variable:
					typeName = "Table Variable";
					break;
				case VEDisplayIconType.PL_Block:
					typeName = "Block";
					break;
				// PL_FunctionBody and PL_ProcedureBody return 'Function' and 'Procedure', the same
				// as PL_Function and PL_Procedure.
				case VEDisplayIconType.PL_FunctionBody:
					typeName = "Function";
					break;
				case VEDisplayIconType.PL_ProcedureBody:
					typeName = "Procedure";
					break;
				// The PL_SQL_ statement labels carry no prefix, for example 'Update Statement',
				// while the SQL_ members near the end prefix 'SQL ', as in 'SQL Update Statement'.
				case VEDisplayIconType.PL_SQL_Update:
					typeName = "Update Statement";
					break;
				case VEDisplayIconType.PL_SQL_Delete:
					typeName = "Delete Statement";
					break;
				case VEDisplayIconType.PL_Grant:
					typeName = "Grant";
					break;
				case VEDisplayIconType.PL_SQL_Insert:
					typeName = "Insert Statement";
					break;
				case VEDisplayIconType.PL_Merge:
					typeName = "Merge Statement";
					break;
				case VEDisplayIconType.PL_LockTable:
					typeName = "LockTable";
					break;
				case VEDisplayIconType.PL_RollBack:
					typeName = "Rollback";
					break;
				case VEDisplayIconType.PL_Set_Constraint:
					typeName = "Set Constraint";
					break;
				case VEDisplayIconType.PL_Set_Role:
					typeName = "Set Role";
					break;
				case VEDisplayIconType.PL_Set_Transaction:
					typeName = "Set Transaction";
					break;
				case VEDisplayIconType.PL_Truncate_Table:
					typeName = "Truncate Table";
					break;
				case VEDisplayIconType.PL_Comment:
					typeName = "Comment";
					break;
				case VEDisplayIconType.PL_Commit:
					typeName = "Commit";
					break;
				case VEDisplayIconType.PL_SQL_Select:
					typeName = "Select Statement";
					break;
				case VEDisplayIconType.PL_User:
					typeName = "User";
					break;
				// PL_Tablespace, PL_DatabaseLink, PL_Index, PL_View and PL_Materialized_View_Log
				// have labels here but no TS_ equivalents, apart from TS_Index and TS_View.
				case VEDisplayIconType.PL_Tablespace:
					typeName = "Tablespace";
					break;
				case VEDisplayIconType.PL_DatabaseLink:
					typeName = "Database link";
					break;
				case VEDisplayIconType.PL_Index:
					typeName = "Index";
					break;
				case VEDisplayIconType.PL_View:
					typeName = "View";
					break;
				case VEDisplayIconType.PL_Materialized_View_Log:
					typeName = "Materialized View Log";
					break;
				// PL_SQL and SQL_SQL both return 'SQL Statement'. TS_SQL returns 'Transact SQL
				// Statement'.
				case VEDisplayIconType.PL_SQL:
					typeName = "SQL Statement";
					break;
				// PL_SQL_SystemObject returns 'PL/SQL System type' and TS_SQL_SystemObject returns
				// 'TSQL System type', both with a lower-case 'type'.
				case VEDisplayIconType.PL_SQL_SystemObject:
					typeName = "PL/SQL System type";
					break;
				case VEDisplayIconType.PL_Constructor:
					typeName = "Constructor";
					break;
				// 'Constructorbody' is written as one word, unlike 'Constructor' for
				// PL_Constructor.
				case VEDisplayIconType.PL_ConstructorBody:
					typeName = "Constructorbody";
					break;
				// PL_File returns 'PL/SQL File' and TS_File returns 'Transact SQL File'.
				case VEDisplayIconType.PL_File:
					typeName = "PL/SQL File";
					break;
				case VEDisplayIconType.PL_RecordType:
					typeName = "Record Type";
					break;
				case VEDisplayIconType.PL_TableType:
					typeName = "Table Type";
					break;
				// PL_VirtualProcedure and TS_VirtualProcedure both return 'Undefined Procedure'.
				case VEDisplayIconType.PL_VirtualProcedure:
					typeName = "Undefined Procedure";
					break;
				// The PL_ key members and the TS_ key members share texts such as 'Primary Key'
				// and 'Null Key'. PL_Primary_Foreign_Key has no TS_ case with the same text.
				case VEDisplayIconType.PL_Primary_Key:
					typeName = "Primary Key";
					break;
				case VEDisplayIconType.PL_Foreign_Key:
					typeName = "Foreign Key";
					break;
				case VEDisplayIconType.PL_Unique_Key:
					typeName = "Unique Key";
					break;
				case VEDisplayIconType.PL_Not_Null_Key:
					typeName = "Not Null Key";
					break;
				case VEDisplayIconType.PL_Null_Key:
					typeName = "Null Key";
					break;
				case VEDisplayIconType.PL_Primary_Foreign_Key:
					typeName = "Primary Foreign Key";
					break;
				// The DB_ members map to the same generic words as their PL_ and TS_ counterparts,
				// for example DB_Table to 'Table' and DB_Synonym to 'Synonym'.
				case VEDisplayIconType.DB_Table:
					typeName = "Table";
					break;
				case VEDisplayIconType.DB_Procedure:
					typeName = "Procedure";
					break;
				case VEDisplayIconType.DB_Trigger:
					typeName = "Trigger";
					break;
				case VEDisplayIconType.DB_Function:
					typeName = "Function";
					break;
				case VEDisplayIconType.DB_Column:
					typeName = "Column";
					break;
				case VEDisplayIconType.DB_User:
					typeName = "User";
					break;
				case VEDisplayIconType.DB_View:
					typeName = "View";
					break;
				case VEDisplayIconType.DB_Package:
					typeName = "Package";
					break;
				case VEDisplayIconType.DB_Cursor:
					typeName = "Cursor";
					break;
				case VEDisplayIconType.DB_Synonym:
					typeName = "Synonym";
					break;
				case VEDisplayIconType.TS_Null_Key:
					typeName = "Null Key";
					break;
				// TS_SQL_Merge returns 'Merge Statement', the same text as PL_Merge.
				case VEDisplayIconType.TS_SQL_Merge:
					typeName = "Merge Statement";
					break;
				// TS_Column_Calculated is the only column member whose label adds a qualifier.
				case VEDisplayIconType.TS_Column_Calculated:
					typeName = "Column Calculated";
					break;
				case VEDisplayIconType.TS_Constraint:
					typeName = "Constraint";
					break;
				case VEDisplayIconType.TS_Server:
					typeName = "Server";
					break;
				case VEDisplayIconType.TS_Database:
					typeName = "Database";
					break;
				case VEDisplayIconType.TS_Schema:
					typeName = "Schema";
					break;
				case VEDisplayIconType.TS_Role:
					typeName = "Role";
					break;
				case VEDisplayIconType.TS_Table:
					typeName = "Table";
					break;
				case VEDisplayIconType.TS_Function:
					typeName = "Function";
					break;
				// TS_ProcedureBody and TS_Procedure both return 'Procedure', and TS_FunctionBody
				// joins TS_Function with 'Function'.
				case VEDisplayIconType.TS_ProcedureBody:
					typeName = "Procedure";
					break;
				case VEDisplayIconType.TS_Type:
					typeName = "Type";
					break;
				case VEDisplayIconType.TS_Trigger:
					typeName = "Trigger";
					break;
				case VEDisplayIconType.TS_Sequence:
					typeName = "Sequence";
					break;
				// Seven stacked labels share one body and all return 'Synonym', matching the PL_
				// synonym group above.
				case VEDisplayIconType.TS_Synonym:
				case VEDisplayIconType.MSqlServerSynonym:
				case VEDisplayIconType.MSqlColumnSynonym:
				case VEDisplayIconType.TS_Function_Synonym:
				case VEDisplayIconType.TS_View_Synonym:
				case VEDisplayIconType.TS_Table_Synonym:
				case VEDisplayIconType.TS_Procedure_Synonym:
					typeName = "Synonym";
					break;
				// TS_TypeColumn returns 'Type Column', which keeps it apart from TS_Column's plain
				// 'Column'.
				case VEDisplayIconType.TS_TypeColumn:
					typeName = "Type Column";
					break;
				case VEDisplayIconType.TS_Column:
					typeName = "Column";
					break;
				case VEDisplayIconType.TS_Parameter:
					typeName = "Parameter";
					break;
				case VEDisplayIconType.TS_FunctionBody:
					typeName = "Function";
					break;
				case VEDisplayIconType.TS_Procedure:
					typeName = "Procedure";
					break;
				case VEDisplayIconType.TS_SQL_Update:
					typeName = "Update Statement";
					break;
				case VEDisplayIconType.TS_SQL_Delete:
					typeName = "Delete Statement";
					break;
				case VEDisplayIconType.TS_SQL_Insert:
					typeName = "Insert Statement";
					break;
				case VEDisplayIconType.TS_Comment:
					typeName = "Comment";
					break;
				case VEDisplayIconType.TS_SQL_Select:
					typeName = "Select Statement";
					break;
				case VEDisplayIconType.TS_User:
					typeName = "User";
					break;
				case VEDisplayIconType.TS_Index:
					typeName = "Index";
					break;
				case VEDisplayIconType.TS_View:
					typeName = "View";
					break;
				// 'Transact SQL Statement' spells out the dialect, unlike PL_SQL's 'SQL
				// Statement'.
				case VEDisplayIconType.TS_SQL:
					typeName = "Transact SQL Statement";
					break;
				case VEDisplayIconType.TS_File:
					typeName = "Transact SQL File";
					break;
				case VEDisplayIconType.TS_VirtualProcedure:
					typeName = "Undefined Procedure";
					break;
				case VEDisplayIconType.TS_Primary_Key:
					typeName = "Primary Key";
					break;
				case VEDisplayIconType.TS_Foreign_Key:
					typeName = "Foreign Key";
					break;
				case VEDisplayIconType.TS_Unique_Key:
					typeName = "Unique Key";
					break;
				case VEDisplayIconType.TS_Not_Null_Key:
					typeName = "Not Null Key";
					break;
				// The read, write and update text members return two-word labels without
				// 'Statement'.
				case VEDisplayIconType.TS_SQL_ReadText:
					typeName = "Read Text";
					break;
				case VEDisplayIconType.TS_SQL_WriteText:
					typeName = "Write Text";
					break;
				case VEDisplayIconType.TS_SQL_UpdateText:
					typeName = "Update Text";
					break;
				// TS_Block, PL_Block and TSBlock all return 'Block'. Only the try and catch
				// variants add a qualifier.
				case VEDisplayIconType.TS_Block:
					typeName = "Block";
					break;
				case VEDisplayIconType.TS_Block_Try:
					typeName = "Try Block";
					break;
				case VEDisplayIconType.TS_Block_Catch:
					typeName = "Catch Block";
					break;
				case VEDisplayIconType.TS_Variable:
					typeName = "Variable";
					break;
				case VEDisplayIconType.TS_Error_Raise:
					typeName = "Raise Error";
					break;
				case VEDisplayIconType.TS_Execute:
					typeName = "Execute Statement";
					break;
				case VEDisplayIconType.TS_SQL_SystemObject:
					typeName = "TSQL System type";
					break;
				// TS_SQL_Alter and TS_SQL_Drop have no PL_ or SQL_ cases with the same text in
				// this switch.
				case VEDisplayIconType.TS_SQL_Alter:
					typeName = "Alter";
					break;
				case VEDisplayIconType.TS_SQL_Drop:
					typeName = "Drop";
					break;
				// The CS_ cases return the same texts as the CS_ cases of the item-type method.
				case VEDisplayIconType.CS_Assembly:
					typeName = "Assembly";
					break;
				case VEDisplayIconType.CS_AssemblyReference:
					typeName = "Assembly Reference";
					break;
				case VEDisplayIconType.CS_Class:
					typeName = "Class";
					break;
				case VEDisplayIconType.CS_Constructor:
					typeName = "Constructor";
					break;
				case VEDisplayIconType.CS_Delegate:
					typeName = "Delegate";
					break;
				case VEDisplayIconType.CS_Enum:
					typeName = "Enum";
					break;
				case VEDisplayIconType.CS_Event:
					typeName = "Event";
					break;
				case VEDisplayIconType.CS_Field:
					typeName = "Field";
					break;
				case VEDisplayIconType.CS_Interface:
					typeName = "Interface";
					break;
				case VEDisplayIconType.CS_Library:
					typeName = "Library";
					break;
				case VEDisplayIconType.CS_Method:
					typeName = "Method";
					break;
				case VEDisplayIconType.CS_Namespace:
					typeName = "Namespace";
					break;
				case VEDisplayIconType.CS_Object:
					typeName = "Object";
					break;
				case VEDisplayIconType.CS_Parameter:
					typeName = "Parameter";
					break;
				case VEDisplayIconType.CS_Property:
					typeName = "Property";
					break;
				case VEDisplayIconType.CS_StaticClass:
					typeName = "Static Class";
					break;
				case VEDisplayIconType.CS_Struct:
					typeName = "Structure";
					break;
				case VEDisplayIconType.CS_Variable:
					typeName = "Variable";
					break;
				// CS_Resource, CS_ResourceFolder and CS_ReferenceFolder appear only here among the
				// CS_ cases.
				case VEDisplayIconType.CS_Resource:
					typeName = "Resource";
					break;
				case VEDisplayIconType.CS_ResourceFolder:
					typeName = "Resource Folder";
					break;
				case VEDisplayIconType.CS_ReferenceFolder:
					typeName = "Reference Folder";
					break;
				// PbWorkspace returns 'Project', while PBProject returns 'PB Project'.
				case VEDisplayIconType.PbWorkspace:
					typeName = "Project";
					break;
				case VEDisplayIconType.RootCnApplication:
					typeName = "Application";
					break;
				case VEDisplayIconType.Virtual:
					typeName = "Virtual";
					break;
				// The four OutputMessage members return the empty string, as in the item-type
				// method.
				case VEDisplayIconType.OutputMessageError:
					break;
				case VEDisplayIconType.OutputMessageInformation:
					break;
				case VEDisplayIconType.OutputMessageTitle:
					break;
				case VEDisplayIconType.OutputMessageWarning:
					break;
				// TS_Cursor adds one more member to those returning 'Cursor'.
				case VEDisplayIconType.TS_Cursor:
					typeName = "Cursor";
					break;
				// PBUncomment returns 'Uncommented' here, while the statistic method returns
				// 'Uncommented scripts : ' for the same member.
				case VEDisplayIconType.PBUncomment:
					typeName = "Uncommented";
					break;
				// 'Objects' here, while the statistic method turns NumberOfObjects into 'Number of
				// objects : '.
				case VEDisplayIconType.NumberOfObjects:
					typeName = "Objects";
					break;
				// The SQL_ members prefix 'SQL ', except SQL_SQL, whose 'SQL Statement' equals the
				// text returned for PL_SQL.
				case VEDisplayIconType.SQL_SQL:
					typeName = "SQL Statement";
					break;
				case VEDisplayIconType.SQL_Insert:
					typeName = "SQL Insert Statement";
					break;
				case VEDisplayIconType.SQL_Delete:
					typeName = "SQL Delete Statement";
					break;
				case VEDisplayIconType.SQL_Update:
					typeName = "SQL Update Statement";
					break;
				case VEDisplayIconType.SQL_Select:
					typeName = "SQL Select Statement";
					break;
				// The EP_ members return operator names with spaces between words, for example
				// EP_IndexSeek becomes 'Index Seek'. EP_HashJoin and EP_HashMatch stay distinct.
				case VEDisplayIconType.EP_ClusteredIndexScan:
					typeName = "Clustered Index Scan";
					break;
				case VEDisplayIconType.EP_ComputeScalar:
					typeName = "Compute Scalar";
					break;
				case VEDisplayIconType.EP_DistinctSort:
					typeName = "Distinct Sort";
					break;
				case VEDisplayIconType.EP_FullOuterJoin:
					typeName = "Full Outer Join";
					break;
				case VEDisplayIconType.EP_IndexScan:
					typeName = "Index Scan";
					break;
				case VEDisplayIconType.EP_InnerJoin:
					typeName = "Inner Join";
					break;
				case VEDisplayIconType.EP_LeftOuterJoin:
					typeName = "Left Outer Join";
					break;
				case VEDisplayIconType.EP_RIDLookup:
					typeName = "RID Lookup";
					break;
				case VEDisplayIconType.EP_RightOuterJoin:
					typeName = "Right Outer Join";
					break;
				case VEDisplayIconType.EP_Filter:
					typeName = "Filter";
					break;
				case VEDisplayIconType.EP_MergeJoin:
					typeName = "Merge Join";
					break;
				case VEDisplayIconType.EP_KeyLookup:
					typeName = "Key Lookup";
					break;
				case VEDisplayIconType.EP_HashMatch:
					typeName = "Hash Match";
					break;
				case VEDisplayIconType.EP_TableScan:
					typeName = "Table Scan";
					break;
				case VEDisplayIconType.EP_HashJoin:
					typeName = "Hash Join";
					break;
				case VEDisplayIconType.EP_NestedLoops:
					typeName = "Nested Loops";
					break;
				case VEDisplayIconType.EP_AccessPredicate:
					typeName = "Access Predicate";
					break;
				case VEDisplayIconType.EP_FilterPredicate:
					typeName = "Filter Predicate";
					break;
				case VEDisplayIconType.EP_Sort:
					typeName = "Sort";
					break;
				case VEDisplayIconType.EP_TableAccess:
					typeName = "Table Access";
					break;
				case VEDisplayIconType.EP_IndexSeek:
					typeName = "Index Seek";
					break;
				case VEDisplayIconType.EP_ClusteredIndexSeek:
					typeName = "Clustered Index Seek";
					break;
				case VEDisplayIconType.EP_StreamAggregate:
					typeName = "Stream Aggregate";
					break;
				case VEDisplayIconType.EP_Top:
					typeName = "Top";
					break;
				case VEDisplayIconType.EP_UDX:
					typeName = "UDX";
					break;
				case VEDisplayIconType.EP_UnionAll:
					typeName = "Union All";
					break;
				case VEDisplayIconType.EP_ViewOn:
					typeName = "View On";
					break;
				case VEDisplayIconType.EP_HashGroupBy:
					typeName = "Hash Group By";
					break;
				case VEDisplayIconType.EP_UnionAllPushedPredicate:
					typeName = "Union All Pushed Predicate";
					break;
				case VEDisplayIconType.EP_Assign:
					typeName = "Assign";
					break;
				case VEDisplayIconType.EP_TableValuedFunction:
					typeName = "Table Valued Function";
					break;
				// KyOracleWorkspace and MSqlWorkspace return the same texts as in the item-type
				// method.
				case VEDisplayIconType.KyOracleWorkspace:
					typeName = "Oracle Project";
					break;
				case VEDisplayIconType.MSqlWorkspace:
					typeName = "SQL Server Project";
					break;
				// TS_Variable_Table, TS_Temporary_Table and TS_CommonTableExp_Table get their own
				// texts, while the three alias-table members share one.
				case VEDisplayIconType.TS_Variable_Table:
					typeName = "Variable Table";
					break;
				case VEDisplayIconType.TS_Alias_Table:
					typeName = "Alias Table";
					break;
				case VEDisplayIconType.TS_CommonTableExp_Table:
					typeName = "Common Table Expression";
					break;
				// PL_Alias_Table and SQL_Alias_Table return 'Alias Table', the same text as
				// TS_Alias_Table.
				case VEDisplayIconType.PL_Alias_Table:
					typeName = "Alias Table";
					break;
				case VEDisplayIconType.SQL_Alias_Table:
					typeName = "Alias Table";
					break;
				case VEDisplayIconType.TS_Temporary_Table:
					typeName = "Temporary Table";
					break;
				// Four stacked labels share one body, so all four Adr members return 'CodeRule',
				// written as a single word without a space.
				case VEDisplayIconType.AdrCopybook:
				case VEDisplayIconType.AdrFacCopybook:
				case VEDisplayIconType.AdrFileMap:
				case VEDisplayIconType.AdrUserCopybook:
					typeName = "CodeRule";
					break;
			}

			// Returns the assigned literal or the initial empty string. For the break-only cases
			// and for values not listed, the result is empty rather than null.
			return typeName;
		}
		
		/// <summary>
		/// Return user friendly name depending on the VEDisplayIconType for Statistic Macro
		/// </summary>
		public static string GetUserFriendlyNameForStatisticMacro(this VEDisplayIconType displayIconType)
		{
			// Values outside the seven cases below return the empty string, so a caller that
			// prefixes a count still gets a result, such as an empty prefix followed by the
			// number.
			string typeName = string.Empty;
			// Only seven display-icon members have cases here. Every other member, including
			// PL_Variable and TS_Variable, falls through to the empty default.
			switch (displayIconType)
			{
				// Each prefix ends in a space, a colon and a space, ready for a number to be
				// appended. For example, 'Number of objects : ' followed by 42 reads 'Number of
				// objects : 42'.
				case VEDisplayIconType.NumberOfObjects:
					typeName = "Number of objects : ";
					break;
				// Only PBEvent is counted as an event. CS_Event returns the empty string here.
				case VEDisplayIconType.PBEvent:
					typeName = "Number of events : ";
					break;
				// Only the unprefixed Function member maps to the functions prefix. PL_Function,
				// TS_Function and DB_Function return the empty string.
				case VEDisplayIconType.Function:
					typeName = "Number of functions : ";
					break;
				// PBConstant maps to the constants prefix, while PL_Constant returns the empty
				// string.
				case VEDisplayIconType.PBConstant:
					typeName = "Number of constants : ";
					break;
				// Only the unprefixed Variable member gives the variables prefix. PBLocalVar,
				// KlVariable, CS_Variable, PL_Variable and TS_Variable return the empty string.
				case VEDisplayIconType.Variable:
					typeName = "Number of variables : ";
					break;
				// PBComment and PBUncomment produce a pair of complementary prefixes. For example,
				// counts of 30 and 5 would read 'Scripts with comments : 30' and 'Uncommented
				// scripts : 5'.
				case VEDisplayIconType.PBComment:
					typeName = "Scripts with comments : ";
					break;
				// Unlike the icon-type method's 'Uncommented', this prefix names scripts and ends
				// with the ' : ' separator, like the other six.
				case VEDisplayIconType.PBUncomment:
					typeName = "Uncommented scripts : ";
					break;
			}

			// Returns one of the seven prefixes or the empty string; the result is never null, so
			// it can be concatenated directly.
			return typeName;
		}
	}


}
