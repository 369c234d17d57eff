using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.Tools
{
	/// <summary>
	/// Extension methods that turn item and icon type codes into display labels. Every method falls
	/// back to an empty string, so a code with no case, or one whose case sets no label, is shown
	/// as a blank label and never raises an error.
	/// </summary>
	public static class VEUserFriendlynessHelper
	{

		/// <summary>
		/// Return user friendly name depending on the VEItemType
		/// </summary>
		public static string GetUserFriendlyTypeName(this VEItemType itemType)
		{
			// Kept as the result for every code that has no case here and for the cases below that
			// only break. Callers therefore get an empty string rather than null, and a code added
			// to VEItemType later shows as blank until a case is written for it.
			string typeName = string.Empty;
			switch (itemType)
			{
				case VEItemType.Application:
					typeName = "Application";
					break;
				case VEItemType.ApplicationObject:
					typeName = "Application object";
					break;
				case VEItemType.Class:
					typeName = "Class";
					break;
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
				case VEItemType.DataType:
					typeName = "Datatype";
					break;
				case VEItemType.Dll:
					typeName = "Dll";
					break;
				case VEItemType.Exception:
					typeName = "Exception";
					break;
				case VEItemType.ExceptionMessage:
					typeName = "Exception Message";
					break;
				case VEItemType.ExceptionOthers:
					// ExceptionOthers and ExceptionSql are set to an empty string on purpose, so
					// they return the same blank label as the default.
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
				case VEItemType.LogicalCursor:
					typeName = "Logical Cursor";
					break;
				case VEItemType.LogicalProcedure:
					typeName = "Logical Procedure";
					break;
				case VEItemType.Method:
					typeName = "Method";
					break;
				case VEItemType.Namespace:
					typeName = "Namespace";
					break;
				case VEItemType.Animation:
					typeName = "Animation";
					break;
				case VEItemType.Attribute:
					typeName = "Attribute";
					break;
				case VEItemType.AttributeParent:
					typeName = "Attribute Parent";
					break;
				case VEItemType.CheckBox:
					typeName = "Checkbox";
					break;
				case VEItemType.CommandButton:
					typeName = "Command Button";
					break;
				case VEItemType.Comment:
					typeName = "Comment";
					break;
				case VEItemType.Constructor:
					typeName = "Constructor";
					break;
				case VEItemType.Content:
					typeName = "Content";
					break;
				// The PB-prefixed codes carry a "PB" label so they can be told apart from the
				// general codes of the same kind. For example, Method gives "Method" and PBMethod
				// gives "PB Method".
				case VEItemType.PbCursor:
					typeName = "PB Cursor";
					break;
				case VEItemType.PbDll:
					typeName = "PB DLL";
					break;
				case VEItemType.DwAttribute:
					typeName = "Datawindow Attribute";
					break;
				case VEItemType.DwBitmap:
					typeName = "Datawindow Bitmap";
					break;
				case VEItemType.DwButton:
					typeName = "Datawindow Button";
					break;
				case VEItemType.DwColumnTable:
					typeName = "Datawindow Column Table";
					break;
				case VEItemType.DwColumnUi:
					typeName = "Datawindow Column UI";
					break;
				case VEItemType.DwCompute:
					typeName = "Datawindow Compute";
					break;
				case VEItemType.DwCrosstab:
					typeName = "Datawindow Crosstab";
					break;
				case VEItemType.DwData:
					typeName = "Datawindow Data";
					break;
				// DwDataSource is labelled "Datawindow Retrieve SQL" in this method, while the
				// icon method gives the same-named icon code "Datawindow DataSource". The two
				// methods do not always agree.
				case VEItemType.DwDataSource:
					typeName = "Datawindow Retrieve SQL";
					break;
				case VEItemType.DwDatawindow:
					typeName = "Datawindow Datawindow";
					break;
				case VEItemType.DwDetail:
					typeName = "Datawindow Detail";
					break;
				case VEItemType.DwEllipse:
					typeName = "Datawindow Ellipse";
					break;
				case VEItemType.DwExport:
					typeName = "Datawindow Export";
					break;
				case VEItemType.DwField:
					typeName = "Datawindow Field";
					break;
				case VEItemType.DwFooter:
					typeName = "Datawindow Footer";
					break;
				case VEItemType.DwGraph:
					typeName = "Datawindow Graph";
					break;
				case VEItemType.DwGroup:
					typeName = "Datawindow Group";
					break;
				case VEItemType.DwGroupbox:
					typeName = "Datawindow Groupbox";
					break;
				case VEItemType.DwHeader:
					typeName = "Datawindow Header";
					break;
				case VEItemType.DwLine:
					typeName = "Datawindow Line";
					break;
				case VEItemType.DwObject:
					typeName = "DW Object";
					break;
				case VEItemType.DwOle:
					typeName = "Datawindow OLE";
					break;
				case VEItemType.DwOval:
					typeName = "Datawindow Oval";
					break;
				case VEItemType.DwRectangle:
					typeName = "Datawindow Rectangle";
					break;
				case VEItemType.DwReport:
					typeName = "Datawindow Report";
					break;
				case VEItemType.DwRoundRectangle:
					typeName = "Datawindow Round Rectangle";
					break;
				case VEItemType.DwSummary:
					typeName = "Datawindow Summary";
					break;
				case VEItemType.DwTable:
					typeName = "Datawindow Table";
					break;
				case VEItemType.DwTableBlob:
					typeName = "Datawindow TableBlob";
					break;
				case VEItemType.DwText:
					typeName = "Datawindow Text";
					break;
				case VEItemType.DwTree:
					typeName = "Datawindow Tree";
					break;
				case VEItemType.DsObject:
					typeName = "DataStore";
					break;
				case VEItemType.DataWindow:
					typeName = "Datawindow Object";
					break;
				case VEItemType.DatePicker:
					typeName = "Date Picker";
					break;
				case VEItemType.Destructor:
					typeName = "Destructor";
					break;
				case VEItemType.DropdownListbox:
					typeName = "Dropdown Listbox";
					break;
				case VEItemType.DropdownPictureListbox:
					typeName = "Dropdown PictureListbox";
					break;
				case VEItemType.EditMask:
					typeName = "Edit Mask";
					break;
				case VEItemType.Event:
					typeName = "Event";
					break;
				case VEItemType.Function:
					typeName = "Function";
					break;
				case VEItemType.FunctionObject:
					typeName = "Function Object";
					break;
				// The Sql-prefixed codes reuse the plain labels "Column", "Database" and so on.
				// Because of this, a label is not unique and cannot be turned back into a single
				// code.
				case VEItemType.SqlColumn:
					typeName = "Column";
					break;
				case VEItemType.SqlDatabase:
					typeName = "Database";
					break;
				case VEItemType.SqlParameter:
					typeName = "Parameter";
					break;
				case VEItemType.SqlSchema:
					typeName = "Schema";
					break;
				case VEItemType.SqlServer:
					typeName = "Server";
					break;
				case VEItemType.SqlSystemObject:
					typeName = "SQL System Object";
					break;
				case VEItemType.SqlTable:
					typeName = "Table";
					break;
				case VEItemType.GraphAxis:
					typeName = "Graph Axis";
					break;
				case VEItemType.GraphDisplayAttributes:
					typeName = "Graph Display Attributes";
					break;
				case VEItemType.Graph:
					typeName = "Graph";
					break;
				case VEItemType.GraphicObject:
					typeName = "Graphic Object";
					break;
				case VEItemType.Groupbox:
					typeName = "Groupbox";
					break;
				case VEItemType.HProgressbar:
					typeName = "H Progressbar";
					break;
				case VEItemType.HScrollbar:
					typeName = "H Scrollbar";
					break;
				case VEItemType.HTrackbar:
					typeName = "H Trackbar";
					break;
				case VEItemType.InkEdit:
					typeName = "Ink Edit";
					break;
				case VEItemType.InkPicture:
					typeName = "Ink Picture";
					break;
				case VEItemType.Line:
					typeName = "Line";
					break;
				case VEItemType.Listview:
					typeName = "Listview";
					break;
				case VEItemType.Listbox:
					typeName = "Listbox";
					break;
				case VEItemType.LocalVariable:
					typeName = "Local Variable";
					break;
				case VEItemType.MDIClient:
					typeName = "MDI Client";
					break;
				case VEItemType.Menu:
					typeName = "Menu";
					break;
				case VEItemType.MenuCascade:
					typeName = "Menu Cascade";
					break;
				case VEItemType.PBMethod:
					typeName = "PB Method";
					break;
				case VEItemType.MonthCalendar:
					typeName = "Month Calendar";
					break;
				case VEItemType.MultilineEdit:
					typeName = "Multiline Edit";
					break;
				case VEItemType.NonVisualObject:
					typeName = "Non Visual Object";
					break;
				case VEItemType.OleControl:
					typeName = "OLE Control";
					break;
				case VEItemType.OleCustomControl:
					typeName = "OLE Custom Control";
					break;
				case VEItemType.OmControl:
					typeName = "OM Control";
					break;
				case VEItemType.OmCustomControl:
					typeName = "OM Custom Control";
					break;
				case VEItemType.OmEmbeddedControl:
					typeName = "OM Embedded Control";
					break;
				case VEItemType.Oval:
					typeName = "Oval";
					break;
				case VEItemType.Parameter:
					typeName = "Parameter";
					break;
				case VEItemType.Pbl:
					typeName = "Pbl";
					break;
				case VEItemType.Picture:
					typeName = "Picture";
					break;
				case VEItemType.PictureButton:
					typeName = "Picture Button";
					break;
				case VEItemType.PictureHyperlink:
					typeName = "Picture Hyperlink";
					break;
				case VEItemType.PictureListbox:
					typeName = "Picture Listbox";
					break;
				case VEItemType.Pipeline:
					typeName = "Pipeline";
					break;
				case VEItemType.PbProject:
					typeName = "PB Project";
					break;
				case VEItemType.Query:
					typeName = "Query";
					break;
				case VEItemType.RadioButton:
					typeName = "Radio Button";
					break;
				case VEItemType.Rectangle:
					typeName = "Rectangle";
					break;
				case VEItemType.RetrieveArgument:
					typeName = "Retrieve Argument";
					break;
				case VEItemType.RichTextEdit:
					typeName = "Rich Text Edit";
					break;
				// Of the Root group codes, only RootApplicationObjectGroup gets a label in this
				// method. The others fall through and return an empty string, even though the icon
				// method gives them labels.
				case VEItemType.RootApplicationObjectGroup:
					typeName = "Application Object";
					break;
				case VEItemType.RootDataWindowGroup:
					break;
				case VEItemType.RootFunctionGroup:
					break;
				case VEItemType.RootMenuGroup:
					break;
				case VEItemType.RootPBLGroup:
					break;
				case VEItemType.RootStructureGroup:
					break;
				case VEItemType.RootUserObjectGroup:
					break;
				case VEItemType.RootUserObjectControl:
					break;
				case VEItemType.RootWindowGroup:
					break;
				case VEItemType.RoundRectangle:
					typeName = "Round Rectangle";
					break;
				case VEItemType.SingleLineEdit:
					typeName = "Single Line Edit";
					break;
				case VEItemType.PbSql:
					typeName = "PB Sql";
					break;
				case VEItemType.StaticHyperlink:
					typeName = "Static Hyperlink";
					break;
				case VEItemType.StaticText:
					typeName = "Static Text";
					break;
				case VEItemType.PbStoredProcedure:
					typeName = "PB Stored Procedure";
					break;
				case VEItemType.PbStructure:
					typeName = "PB Structure";
					break;
				case VEItemType.PbSubroutine:
					typeName = "PB Subroutine";
					break;
				case VEItemType.SystemObjectApplication:
					typeName = "System Object Application";
					break;
				case VEItemType.SystemElement:
					typeName = "System Element";
					break;
				case VEItemType.Tab:
					typeName = "Tab";
					break;
				case VEItemType.Treeview:
					typeName = "Treeview";
					break;
				case VEItemType.UserObject:
					typeName = "UserObject";
					break;
				case VEItemType.Variable:
					typeName = "Variable";
					break;
				case VEItemType.VProgressbar:
					typeName = "V Progressbar";
					break;
				case VEItemType.VScrollbar:
					typeName = "V Scrollbar";
					break;
				case VEItemType.VTrackbar:
					typeName = "V Trackbar";
					break;
				case VEItemType.Window:
					typeName = "Window";
					break;
				case VEItemType.KmPackage:
					typeName = "Package";
					break;
				case VEItemType.KpPblPath:
					typeName = "PBL Path";
					break;
				case VEItemType.KpPlsqlIndex:
					typeName = "PLSQL Index";
					break;
				case VEItemType.KpPlsqlPath:
					typeName = "PLSQL Path";
					break;
				// These PL/SQL and Kv codes have cases that only break, so they return an empty
				// string. Setting typeName in any of these cases changes what is shown for them.
				case VEItemType.KpPlsqlScript:
					break;
				case VEItemType.KpPlsqlType:
					break;
				case VEItemType.KpPlsqlVirtualElement:
					break;
				case VEItemType.KvBlock:
					break;
				case VEItemType.KvMainBlock:
					break;
				case VEItemType.KvView:
					break;
				case VEItemType.PlsqlDatabase:
					break;
				case VEItemType.PlsqlDatafile:
					break;
				case VEItemType.PlsqlPackage:
					break;
				case VEItemType.PlsqlParameter:
					break;
				case VEItemType.PlsqlSchema:
					typeName = "Schema";
					break;
				case VEItemType.PlsqlServer:
					typeName = "Server";
					break;
				case VEItemType.PlsqlSpecialKeyword:
					typeName = "Special Keyword";
					break;
				case VEItemType.PlsqlSql:
					typeName = "Sql";
					break;
				// PlsqlStorage and PlsqlStorageType are set to an empty string on purpose, which
				// gives the same blank result as the default.
				case VEItemType.PlsqlStorage:
					typeName = "";
					break;
				case VEItemType.PlsqlStorageType:
					typeName = "";
					break;
				case VEItemType.PlsqlStoredProcedure:
					typeName = "Stored Procedure";
					break;
				case VEItemType.PlsqlUddl:
					typeName = "ASE File";
					break;
				case VEItemType.PlsqlUddlBlock:
					typeName = "Block";
					break;
				case VEItemType.PlsqlUddlIndex:
					typeName = "TS Index";
					break;
				// The Uddl codes from Instance through TableInstance return an empty string.
				// UddlType and UddlView, below, do get labels.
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
				case VEItemType.PlsqlUddlType:
					typeName = "TS Type";
					break;
				// PlsqlUddlView is labelled "Table", not "View". Any change here also changes the
				// text shown for these items.
				case VEItemType.PlsqlUddlView:
					typeName = "Table";
					break;
				case VEItemType.KlTag:
					typeName = "Tag";
					break;
				case VEItemType.KtTrigger:
					typeName = "Trigger";
					break;
				case VEItemType.PlsqlUser:
					typeName = "User";
					break;
				case VEItemType.KlVariable:
					typeName = "Variable";
					break;
				case VEItemType.PlsqlView:
					typeName = "View";
					break;
				case VEItemType.KiVirtualElement:
					typeName = "Virtual Element";
					break;
				case VEItemType.SoAssembly:
					typeName = "Assembly";
					break;
				case VEItemType.SoAssemblyRef:
					typeName = "Assembly Reference";
					break;
				case VEItemType.SoClass:
					typeName = "Class";
					break;
				case VEItemType.SoConstructor:
					typeName = "Constructor";
					break;
				case VEItemType.SoDelegate:
					typeName = "Delegate";
					break;
				case VEItemType.SoEnum:
					typeName = "Enum";
					break;
				case VEItemType.SoEvent:
					typeName = "Event";
					break;
				case VEItemType.SoField:
					typeName = "Field";
					break;
				case VEItemType.SoInterface:
					typeName = "Interface";
					break;
				case VEItemType.SoLibrary:
					typeName = "Library";
					break;
				case VEItemType.SoMethod:
					typeName = "Method";
					break;
				case VEItemType.SoNamespace:
					typeName = "Namespace";
					break;
				case VEItemType.SoObject:
					typeName = "Object";
					break;
				case VEItemType.SoParameter:
					typeName = "Parameter";
					break;
				case VEItemType.SoProperty:
					typeName = "Property";
					break;
				case VEItemType.SoStaticClass:
					typeName = "Static Class";
					break;
				case VEItemType.SoStructure:
					typeName = "Structure";
					break;
				case VEItemType.SoVariable:
					typeName = "Variable";
					break;
				case VEItemType.PbWorkspace:
					typeName = "Project";
					break;
				case VEItemType.RootCnApplication:
					typeName = "Application";
					break;
				case VEItemType.CnVirtual:
					typeName = "Virtual";
					break;
				// Output message codes have no label, so they return an empty string.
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

			return typeName;
		}
		
		/// <summary>
		/// Return user friendly name depending on the VEDisplayIconType
		/// </summary>
		public static string GetUserFriendlyDisplayIconTypeName(this VEDisplayIconType displayIconType)
		{
			// Kept as the result for codes with no case and for the cases below that only break.
			// This method covers more codes than the item-type method, including SQL statements,
			// execution plan steps and summary codes.
			string typeName = string.Empty;
			switch (displayIconType)
			{
				// Icon codes starting with "Icon" map to the same labels as the matching codes
				// without the prefix. For example, IconCheckBox and CheckBox both give "Checkbox".
				case VEDisplayIconType.IconAnimation:
					typeName = "Animation";
					break;
				case VEDisplayIconType.ApplicationObject:
					typeName = "Application object";
					break;
				case VEDisplayIconType.IconCheckBox:
					typeName = "Checkbox";
					break;
				case VEDisplayIconType.Class:
					typeName = "Class";
					break;
				case VEDisplayIconType.Column:
					typeName = "Column";
					break;
				case VEDisplayIconType.IconCommandButton:
					typeName = "Command Button";
					break;
				case VEDisplayIconType.Cursor:
					typeName = "Cursor";
					break;
				case VEDisplayIconType.IconDwBitmap:
					typeName = "Datawindow Bitmap";
					break;
				case VEDisplayIconType.IconDwButton:
					typeName = "Datawindow Button";
					break;
				case VEDisplayIconType.IconDwColumnTable:
					typeName = "Datawindow Column Table";
					break;
				case VEDisplayIconType.IconDwColumnUi:
					typeName = "Datawindow Column UI";
					break;
				case VEDisplayIconType.IconDwCompute:
					typeName = "Datawindow Compute";
					break;
				case VEDisplayIconType.IconDwCrosstab:
					typeName = "Datawindow Crosstab";
					break;
				case VEDisplayIconType.IconDwData:
					typeName = "Datawindow Data";
					break;
				case VEDisplayIconType.IconDwDatawindow:
					typeName = "Datawindow Datawindow";
					break;
				case VEDisplayIconType.IconDwDetail:
					typeName = "Datawindow Detail";
					break;
				case VEDisplayIconType.IconDwEllipse:
					typeName = "Datawindow Ellipse";
					break;
				case VEDisplayIconType.IconDwExport:
					typeName = "Datawindow Export";
					break;
				case VEDisplayIconType.IconDwFooter:
					typeName = "Datawindow Footer";
					break;
				case VEDisplayIconType.IconDwGraph:
					typeName = "Datawindow Graph";
					break;
				case VEDisplayIconType.IconDwGroup:
					typeName = "Datawindow Group";
					break;
				case VEDisplayIconType.IconDwGroupbox:
					typeName = "Datawindow Groupbox";
					break;
				case VEDisplayIconType.IconDwHeader:
					typeName = "Datawindow Header";
					break;
				case VEDisplayIconType.IconDwLine:
					typeName = "Datawindow Line";
					break;
				case VEDisplayIconType.IconDwObject:
					typeName = "DW Object";
					break;
				case VEDisplayIconType.IconDwOle:
					typeName = "Datawindow OLE";
					break;
				case VEDisplayIconType.IconDwOval:
					typeName = "Datawindow Oval";
					break;
				case VEDisplayIconType.IconDwRectangle:
					typeName = "Datawindow Rectangle";
					break;
				case VEDisplayIconType.IconDwReport:
					typeName = "Datawindow Report";
					break;
				case VEDisplayIconType.IconDwRoundRectangle:
					typeName = "Datawindow Round Rectangle";
					break;
				case VEDisplayIconType.IconDwSummary:
					typeName = "Datawindow Summary";
					break;
				case VEDisplayIconType.IconDwTable:
					typeName = "Datawindow Table";
					break;
				case VEDisplayIconType.IconDwTableBlob:
					typeName = "Datawindow TableBlob";
					break;
				case VEDisplayIconType.IconDwText:
					typeName = "Datawindow Text";
					break;
				case VEDisplayIconType.IconDwTree:
					typeName = "Datawindow Tree";
					break;
				case VEDisplayIconType.DatastoreObject:
					typeName = "Datastore";
					break;
				case VEDisplayIconType.IconDataWindow:
					typeName = "Datawindow Object";
					break;
				// The two "Decendent" codes are spelled that way in the enum. DecendentDll is
				// labelled "DLL" here, while the item-type method labels Dll as "Dll".
				case VEDisplayIconType.DecendentDwObject:
					typeName = "Datawindow Control";
					break;
				case VEDisplayIconType.Database:
					typeName = "Database";
					break;
				case VEDisplayIconType.DatabaseProject:
					typeName = "Database Project";
					break;
				case VEDisplayIconType.DataType:
					typeName = "Datatype";
					break;
				case VEDisplayIconType.IconDatePicker:
					typeName = "Date Picker";
					break;
				case VEDisplayIconType.DecendentDll:
					typeName = "DLL";
					break;
				case VEDisplayIconType.IconDropdownListbox:
					typeName = "Dropdown Listbox";
					break;
				case VEDisplayIconType.IconDropdownPictureListbox:
					typeName = "Dropdown PictureListbox";
					break;
				case VEDisplayIconType.IconEditMask:
					typeName = "Edit Mask";
					break;
				case VEDisplayIconType.Exception:
					typeName = "Exception";
					break;
				case VEDisplayIconType.ExceptionMessage:
					typeName = "Exception Message";
					break;
				// ExceptionOthers and ExceptionSql have cases that only break, so they return an
				// empty string.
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
				case VEDisplayIconType.IconGraphAxis:
					typeName = "Graph Axis";
					break;
				case VEDisplayIconType.IconGraphDisplayAttribute:
					typeName = "Graph Display Attribute";
					break;
				case VEDisplayIconType.IconGraph:
					typeName = "Graph";
					break;
				case VEDisplayIconType.IconGroupbox:
					typeName = "Groupbox";
					break;
				case VEDisplayIconType.IconHProgressbar:
					typeName = "H Progressbar";
					break;
				case VEDisplayIconType.IconHScrollbar:
					typeName = "H Scrollbar";
					break;
				case VEDisplayIconType.IconHTrackbar:
					typeName = "H Trackbar";
					break;
				case VEDisplayIconType.IconInkEdit:
					typeName = "Ink Edit";
					break;
				case VEDisplayIconType.IconInkPicture:
					typeName = "Ink Picture";
					break;
				case VEDisplayIconType.IconLine:
					typeName = "Line";
					break;
				case VEDisplayIconType.IconListview:
					typeName = "Listview";
					break;
				case VEDisplayIconType.IconListbox:
					typeName = "Listbox";
					break;
				case VEDisplayIconType.LogicalCursor:
					typeName = "Logical Cursor";
					break;
				case VEDisplayIconType.LogicalProcedure:
					typeName = "Logical Procedure";
					break;
				case VEDisplayIconType.IconMDIClient:
					typeName = "MDI Client";
					break;
				case VEDisplayIconType.IconMenu:
					typeName = "Menu";
					break;
				case VEDisplayIconType.IconMenuCascade:
					typeName = "Menu Cascade";
					break;
				case VEDisplayIconType.MenuCascadeControl:
					typeName = "Menu Cascade Control";
					break;
				case VEDisplayIconType.MenuControl:
					typeName = "Menu Control";
					break;
				// The Method icon code is labelled "PB Method", unlike the item-type method, where
				// Method gives "Method".
				case VEDisplayIconType.Method:
					typeName = "PB Method";
					break;
				case VEDisplayIconType.IconMonthCalendar:
					typeName = "Month Calendar";
					break;
				case VEDisplayIconType.IconMultilineEdit:
					typeName = "Multiline Edit";
					break;
				case VEDisplayIconType.Namespace:
					typeName = "Namespace";
					break;
				case VEDisplayIconType.IconNonVisualObject:
					typeName = "Non Visual Object";
					break;
				case VEDisplayIconType.IconOleControl:
					typeName = "OLE Control";
					break;
				case VEDisplayIconType.IconOleCustomControl:
					typeName = "OLE Custom Control";
					break;
				case VEDisplayIconType.IconOmControl:
					typeName = "OM Control";
					break;
				case VEDisplayIconType.IconOmCustomControl:
					typeName = "OM Custom Control";
					break;
				case VEDisplayIconType.IconOmEmbeddedControl:
					typeName = "OM Embedded Control";
					break;
				case VEDisplayIconType.IconOval:
					typeName = "Oval";
					break;
				case VEDisplayIconType.Animation:
					typeName = "Animation";
					break;
				case VEDisplayIconType.Attribute:
					typeName = "Attribute";
					break;
				case VEDisplayIconType.AttributeParent:
					typeName = "Attribute Parent";
					break;
				case VEDisplayIconType.CheckBox:
					typeName = "Checkbox";
					break;
				case VEDisplayIconType.CommandButton:
					typeName = "Command Button";
					break;
				case VEDisplayIconType.Comment:
					typeName = "Comment";
					break;
				case VEDisplayIconType.Constant:
					typeName = "Constant";
					break;
				case VEDisplayIconType.Constructor:
					typeName = "Constructor";
					break;
				case VEDisplayIconType.Content:
					typeName = "Content";
					break;
				case VEDisplayIconType.PbCursor:
					typeName = "PB Cursor";
					break;
				case VEDisplayIconType.PbDll:
					typeName = "PB DLL";
					break;
				case VEDisplayIconType.DwAttribute:
					typeName = "Datawindow Attribute";
					break;
				case VEDisplayIconType.DwBitmap:
					typeName = "Datawindow Bitmap";
					break;
				case VEDisplayIconType.DwButton:
					typeName = "Datawindow Button";
					break;
				case VEDisplayIconType.DwColumnTable:
					typeName = "Datawindow Column Table";
					break;
				case VEDisplayIconType.DwColumnUi:
					typeName = "Datawindow Column UI";
					break;
				case VEDisplayIconType.DwCompute:
					typeName = "Datawindow Compute";
					break;
				case VEDisplayIconType.DwCrosstab:
					typeName = "Datawindow Crosstab";
					break;
				case VEDisplayIconType.DwData:
					typeName = "Datawindow Data";
					break;
				case VEDisplayIconType.DwDataSource:
					typeName = "Datawindow DataSource";
					break;
				case VEDisplayIconType.DwDatawindow:
					typeName = "Datawindow Datawindow";
					break;
				case VEDisplayIconType.DwDetail:
					typeName = "Datawindow Detail";
					break;
				case VEDisplayIconType.DwEllipse:
					typeName = "Datawindow Ellipse";
					break;
				case VEDisplayIconType.DwExport:
					typeName = "Datawindow Export";
					break;
				case VEDisplayIconType.DwField:
					typeName = "Datawindow Field";
					break;
				case VEDisplayIconType.DwFooter:
					typeName = "Datawindow Footer";
					break;
				case VEDisplayIconType.DwGraph:
					typeName = "Datawindow Graph";
					break;
				case VEDisplayIconType.DwGroup:
					typeName = "Datawindow Group";
					break;
				case VEDisplayIconType.DwGroupbox:
					typeName = "Datawindow Groupbox";
					break;
				case VEDisplayIconType.DwHeader:
					typeName = "Datawindow Header";
					break;
				case VEDisplayIconType.DwLine:
					typeName = "Datawindow Line";
					break;
				case VEDisplayIconType.DwObject:
					typeName = "DW Object";
					break;
				case VEDisplayIconType.DwOle:
					typeName = "Datawindow OLE";
					break;
				case VEDisplayIconType.DwOval:
					typeName = "Datawindow Oval";
					break;
				case VEDisplayIconType.DwRectangle:
					typeName = "Datawindow Rectangle";
					break;
				case VEDisplayIconType.DwReport:
					typeName = "Datawindow Report";
					break;
				case VEDisplayIconType.DwRoundRectangle:
					typeName = "Datawindow Round Rectangle";
					break;
				case VEDisplayIconType.DwSummary:
					typeName = "Datawindow Summary";
					break;
				case VEDisplayIconType.DwTable:
					typeName = "Datawindow Table";
					break;
				case VEDisplayIconType.DwTableBlob:
					typeName = "Datawindow TableBlob";
					break;
				case VEDisplayIconType.DwText:
					typeName = "Datawindow Text";
					break;
				case VEDisplayIconType.DwTree:
					typeName = "Datawindow Tree";
					break;
				case VEDisplayIconType.DsObject:
					typeName = "DataStore";
					break;
				case VEDisplayIconType.DataWindow:
					typeName = "Datawindow Object";
					break;
				case VEDisplayIconType.DatePicker:
					typeName = "Date Picker";
					break;
				case VEDisplayIconType.Destructor:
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
				case VEDisplayIconType.Event:
					typeName = "Event";
					break;
				case VEDisplayIconType.Function:
					typeName = "Function";
					break;
				case VEDisplayIconType.FunctionObject:
					typeName = "Function Object";
					break;
				case VEDisplayIconType.GraphAxis:
					typeName = "Graph Axis";
					break;
				case VEDisplayIconType.GraphDisplayAttribute:
					typeName = "Graph Display Attribute";
					break;
				case VEDisplayIconType.Graph:
					typeName = "Graph";
					break;
				case VEDisplayIconType.GraphicObject:
					typeName = "Graphic Object";
					break;
				case VEDisplayIconType.Groupbox:
					typeName = "Groupbox";
					break;
				case VEDisplayIconType.HProgressbar:
					typeName = "H Progressbar";
					break;
				case VEDisplayIconType.HScrollbar:
					typeName = "H Scrollbar";
					break;
				case VEDisplayIconType.HTrackbar:
					typeName = "H Trackbar";
					break;
				case VEDisplayIconType.Information:
					typeName = "Information";
					break;
				case VEDisplayIconType.InkEdit:
					typeName = "Ink Edit";
					break;
				case VEDisplayIconType.InkPicture:
					typeName = "Ink Picture";
					break;
				case VEDisplayIconType.Instance:
					typeName = "Instance";
					break;
				case VEDisplayIconType.Line:
					typeName = "Line";
					break;
				case VEDisplayIconType.Listview:
					typeName = "Listview";
					break;
				case VEDisplayIconType.Listbox:
					typeName = "Listbox";
					break;
				case VEDisplayIconType.LocalVariable:
					typeName = "Local Variable";
					break;
				case VEDisplayIconType.MDIClient:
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
				case VEDisplayIconType.Parameter:
					typeName = "Parameter";
					break;
				case VEDisplayIconType.Pbl:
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
				case VEDisplayIconType.Pipeline:
					typeName = "Pipeline";
					break;
				case VEDisplayIconType.PbProject:
					typeName = "PB Project";
					break;
				case VEDisplayIconType.Query:
					typeName = "Query";
					break;
				case VEDisplayIconType.RadioButton:
					typeName = "Radio Button";
					break;
				case VEDisplayIconType.Rectangle:
					typeName = "Rectangle";
					break;
				case VEDisplayIconType.RetrieveArgument:
					typeName = "Retrieve Argument";
					break;
				case VEDisplayIconType.RichTextEdit:
					typeName = "Rich Text Edit";
					break;
				case VEDisplayIconType.RootApplicationObjectGroup:
					typeName = "Application Object";
					break;
				// In this method the Root group codes have labels, while the item-type method
				// leaves most of them blank.
				case VEDisplayIconType.RootDataWindowGroup:
					typeName = "DataWindow";
					break;
				case VEDisplayIconType.RootFunctionGroup:
					typeName = "Function Object";
					break;
				case VEDisplayIconType.RootMenuGroup:
					typeName = "Menu";
					break;
				case VEDisplayIconType.RootPBLGroup:
					typeName = "PBL";
					break;
				case VEDisplayIconType.RootStructureGroup:
					typeName = "Structure";
					break;
				case VEDisplayIconType.RootUserObjectGroup:
					typeName = "UserObject";
					break;
				case VEDisplayIconType.RootUserObjectControl:
					typeName = "UserObject Control";
					break;
				case VEDisplayIconType.RootWindowGroup:
					typeName = "Window";
					break;
				case VEDisplayIconType.RoundRectangle:
					typeName = "Round Rectangle";
					break;
				case VEDisplayIconType.SingleLineEdit:
					typeName = "Single Line Edit";
					break;
				case VEDisplayIconType.PbSql:
					typeName = "PB Sql";
					break;
				case VEDisplayIconType.StaticHyperlink:
					typeName = "Static Hyperlink";
					break;
				case VEDisplayIconType.StaticText:
					typeName = "Static Text";
					break;
				case VEDisplayIconType.PbStoredProcedure:
					typeName = "PB Stored Procedure";
					break;
				case VEDisplayIconType.PbStructure:
					typeName = "PB Structure";
					break;
				case VEDisplayIconType.PbSubroutine:
					typeName = "PB Subroutine";
					break;
				case VEDisplayIconType.SystemObjectApplication:
					typeName = "System Object Application";
					break;
				case VEDisplayIconType.SystemElement:
					typeName = "System Element";
					break;
				case VEDisplayIconType.Tab:
					typeName = "Tab";
					break;
				case VEDisplayIconType.Treeview:
					typeName = "Treeview";
					break;
				case VEDisplayIconType.UserObject:
					typeName = "UserObject";
					break;
				case VEDisplayIconType.Variable:
					typeName = "Variable";
					break;
				case VEDisplayIconType.VProgressbar:
					typeName = "V Progressbar";
					break;
				case VEDisplayIconType.VScrollbar:
					typeName = "V Scrollbar";
					break;
				case VEDisplayIconType.VTrackbar:
					typeName = "V Trackbar";
					break;
				case VEDisplayIconType.Window:
					typeName = "Window";
					break;
				// PbSqlSelect gives "PB SQL Statement" and PbSqlSelectBlob gives "PB SQL Select
				// Statement". The labels follow the strings as written, not the names of the
				// codes.
				case VEDisplayIconType.PbSqlSelect:
					typeName = "PB SQL Statement";
					break;
				case VEDisplayIconType.PbSqlInsert:
					typeName = "PB SQL Insert Statement";
					break;
				case VEDisplayIconType.PbSqlDelete:
					typeName = "PB SQL Delete Statement";
					break;
				case VEDisplayIconType.PbSqlUpdate:
					typeName = "PB SQL Update Statement";
					break;
				case VEDisplayIconType.PbSqlSelectBlob:
					typeName = "PB SQL Select Statement";
					break;
				case VEDisplayIconType.PbSqlExecute:
					typeName = "PB SQL Execute Statement";
					break;
				case VEDisplayIconType.KmPackage:
					typeName = "Package";
					break;
				case VEDisplayIconType.KpPblPath:
					typeName = "Pbl Path";
					break;
				case VEDisplayIconType.IconPicture:
					typeName = "Picture";
					break;
				case VEDisplayIconType.IconPictureButton:
					typeName = "Picture Button";
					break;
				case VEDisplayIconType.IconPictureHyperlink:
					typeName = "Picture Hyperlink";
					break;
				case VEDisplayIconType.IconPictureListbox:
					typeName = "Picture Listbox";
					break;
				case VEDisplayIconType.KpPlsqlIndex:
					typeName = "PLSQL Index";
					break;
				case VEDisplayIconType.KpPlsqlPath:
					typeName = "PLSQL Path";
					break;
				case VEDisplayIconType.KpPlsqlScript:
					break;
				case VEDisplayIconType.KpPlsqlType:
					// The trailing space in "PLSQL Type " is part of the label. It will show up in
					// any comparison or layout that uses the text exactly.
					typeName = "PLSQL Type ";
					break;
				case VEDisplayIconType.KpPlsqlVirtualElement:
					typeName = "PLSQL Virtual Element";
					break;
				case VEDisplayIconType.KvBlock:
					typeName = "PLSQL Block";
					break;
				case VEDisplayIconType.KvMainBlock:
					typeName = "PLSQL Main Block";
					break;
				case VEDisplayIconType.KvView:
					typeName = "PLSQL View";
					break;
				case VEDisplayIconType.IconRadioButton:
					typeName = "Radio Button";
					break;
				case VEDisplayIconType.IconRectangle:
					typeName = "Rectangle";
					break;
				case VEDisplayIconType.IconRichTextEdit:
					typeName = "Rich Text Edit";
					break;
				// These PL/SQL codes have cases that only break, so they return an empty string.
				case VEDisplayIconType.PlsqlDatabase:
					break;
				case VEDisplayIconType.PlsqlDatafile:
					break;
				case VEDisplayIconType.PlsqlPackage:
					break;
				case VEDisplayIconType.PlsqlParameter:
					break;
				case VEDisplayIconType.IconRoundRectangle:
					typeName = "Round Rectangle";
					break;
				case VEDisplayIconType.PlsqlSchema:
					typeName = "Schema";
					break;
				case VEDisplayIconType.PlsqlServer:
					typeName = "Server";
					break;
				case VEDisplayIconType.IconSingleLineEdit:
					typeName = "Single Line Edit";
					break;
				case VEDisplayIconType.PlsqlSpecialKeyword:
					typeName = "Special Keyword";
					break;
				case VEDisplayIconType.PlsqlSql:
					typeName = "SQL";
					break;
				case VEDisplayIconType.PlsqlServerGroup:
					typeName = "SQL Server Node";
					break;
				case VEDisplayIconType.PlsqlServerRoot:
					typeName = "SQL Server Super Root Node";
					break;
				case VEDisplayIconType.IconStaticHyperlink:
					typeName = "Static Hyperlink";
					break;
				case VEDisplayIconType.IconStaticText:
					typeName = "Static Text";
					break;
				// PlsqlStoredProcedure gives "PB Stored Procedure" here, while the item-type
				// method gives the same-named code "Stored Procedure".
				case VEDisplayIconType.PlsqlStoredProcedure:
					typeName = "PB Stored Procedure";
					break;
				case VEDisplayIconType.IconPbStructure:
					typeName = "PB Structure";
					break;
				case VEDisplayIconType.Search:
					typeName = "Search";
					break;
				case VEDisplayIconType.PlsqlUddl:
					typeName = "ASE File";
					break;
				case VEDisplayIconType.PlsqlUddlBlock:
					typeName = "Block";
					break;
				case VEDisplayIconType.PlsqlUddlIndex:
					typeName = "TS Index";
					break;
				// The Uddl codes from Instance through TableInstance return an empty string, the
				// same as in the item-type method.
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
				case VEDisplayIconType.PlsqlUddlType:
					typeName = "TS Type";
					break;
				case VEDisplayIconType.IconTab:
					typeName = "Tab";
					break;
				case VEDisplayIconType.PlsqlUddlView:
					typeName = "Table";
					break;
				case VEDisplayIconType.KlTag:
					typeName = "Tag";
					break;
				case VEDisplayIconType.IconTreeview:
					typeName = "Treeview";
					break;
				case VEDisplayIconType.KtTrigger:
					typeName = "Trigger";
					break;
				case VEDisplayIconType.PlsqlUser:
					typeName = "User";
					break;
				case VEDisplayIconType.IconUserObject:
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
				// KiVirtualElement is labelled "Undefined Item" here but "Virtual Element" in the
				// item-type method.
				case VEDisplayIconType.KiVirtualElement:
					typeName = "Undefined Item";
					break;
				case VEDisplayIconType.IconVProgressbar:
					typeName = "V Progressbar";
					break;
				case VEDisplayIconType.IconVScrollbar:
					typeName = "V Scrollbar";
					break;
				case VEDisplayIconType.IconVTrackbar:
					typeName = "V Trackbar";
					break;
				case VEDisplayIconType.IconWindow:
					typeName = "Window";
					break;
				case VEDisplayIconType.SqlColumn:
					typeName = "Column";
					break;
				case VEDisplayIconType.SqlDatabase:
					typeName = "Database";
					break;
				case VEDisplayIconType.SqlParameter:
					typeName = "Parameter";
					break;
				case VEDisplayIconType.SqlSchema:
					typeName = "Schema";
					break;
				case VEDisplayIconType.SqlServer:
					typeName = "Server";
					break;
				case VEDisplayIconType.SqlSystemObject:
					typeName = "SQL System Object";
					break;
				case VEDisplayIconType.SqlTable:
					typeName = "Table";
					break;
				case VEDisplayIconType.KyAlias:
					typeName = "Alias";
					break;
				case VEDisplayIconType.KyPseudoRecord:
					typeName = "PseudoRecord";
					break;
				case VEDisplayIconType.KyConstraint:
					typeName = "Constraint";
					break;
				case VEDisplayIconType.KyCheck:
					typeName = "Check";
					break;
				// In the Ky block many codes get labels that do not match their names: KyWorkspace
				// gives "Role", KyNamespace gives "Table", KyClass gives "Function", KyTrigger
				// gives "Sequence", KyType gives "Constant", KyReference gives "Cursor" and so on.
				// Each label is the text shown for its code, so when you edit a case, go by the
				// string and not by the enum name.
				case VEDisplayIconType.KyInstance:
					typeName = "Oracle Keywords";
					break;
				case VEDisplayIconType.KyExecImmediate:
					typeName = "SQL Execute Immediate";
					break;
				case VEDisplayIconType.KyServer:
					typeName = "Server";
					break;
				case VEDisplayIconType.KyDatabase:
					typeName = "Database";
					break;
				case VEDisplayIconType.KyApplication:
					typeName = "Schema";
					break;
				case VEDisplayIconType.KyWorkspace:
					typeName = "Role";
					break;
				case VEDisplayIconType.KyNamespace:
					typeName = "Table";
					break;
				case VEDisplayIconType.KyClass:
					typeName = "Function";
					break;
				case VEDisplayIconType.KyProcedure:
					typeName = "Package";
					break;
				case VEDisplayIconType.KyCursor:
					typeName = "Package";
					break;
				case VEDisplayIconType.KyStoredProcedure:
					typeName = "Procedure";
					break;
				case VEDisplayIconType.KyEvent:
					typeName = "Type";
					break;
				case VEDisplayIconType.KyFunction:
					typeName = "Type";
					break;
				case VEDisplayIconType.KyMethod:
					typeName = "Trigger";
					break;
				case VEDisplayIconType.KyTrigger:
					typeName = "Sequence";
					break;
				// KySequence falls through with the synonym codes and is shown as "Synonym".
				// KyTrigger, above, is the case that shows "Sequence".
				case VEDisplayIconType.KySequence:
				case VEDisplayIconType.KySynonymServer:
				case VEDisplayIconType.KySynonymColumn:
				case VEDisplayIconType.KySynonymFunction:
				case VEDisplayIconType.KySynonymView:
				case VEDisplayIconType.KySynonymTable:
				case VEDisplayIconType.KySynonymProcedure:
				case VEDisplayIconType.KySynonymPackage:
				case VEDisplayIconType.KySynonymSequence:
					typeName = "Synonym";
					break;
				// KySynonnym, spelled that way in the enum, is labelled "Column", not "Synonym".
				case VEDisplayIconType.KySynonnym:
					typeName = "Column";
					break;
				case VEDisplayIconType.KyConstant:
					typeName = "Parameter";
					break;
				case VEDisplayIconType.KyVariable:
					typeName = "Variable";
					break;
				case VEDisplayIconType.KyType:
					typeName = "Constant";
					break;
				case VEDisplayIconType.KySubtype:
					typeName = "Subtype";
					break;
				case VEDisplayIconType.KyReference:
					typeName = "Cursor";
					break;
				case VEDisplayIconType.KyException:
					typeName = "Exception Variable";
					break;
				case VEDisplayIconType.KyPragma:
					typeName = "Pragma Variable";
					break;
				case VEDisplayIconType.KyTypeRecord:
					typeName = "Record Variable";
					break;
				case VEDisplayIconType.KyTypeRowRecord:
					typeName = "Record Rowtype Variable";
					break;
				case VEDisplayIconType.KySubtypeTab:
					typeName = "Table Variable";
					break;
				case VEDisplayIconType.KyBlock:
					typeName = "Block";
					break;
				case VEDisplayIconType.KyBlockFunction:
					typeName = "Function";
					break;
				case VEDisplayIconType.KyBlockProcedure:
					typeName = "Procedure";
					break;
				case VEDisplayIconType.KyUpdateStatement:
					typeName = "Update Statement";
					break;
				case VEDisplayIconType.KyDeleteStatement:
					typeName = "Delete Statement";
					break;
				case VEDisplayIconType.KyGrantStatement:
					typeName = "Grant";
					break;
				case VEDisplayIconType.KyInsertStatement:
					typeName = "Insert Statement";
					break;
				case VEDisplayIconType.KyMergeStatement:
					typeName = "Merge Statement";
					break;
				case VEDisplayIconType.KyLocktableStatement:
					typeName = "LockTable";
					break;
				case VEDisplayIconType.KyRollBackStatement:
					typeName = "Rollback";
					break;
				case VEDisplayIconType.KySetConstraintStatement:
					typeName = "Set Constraint";
					break;
				case VEDisplayIconType.KySetRoleStatement:
					typeName = "Set Role";
					break;
				case VEDisplayIconType.KySetTransactionStatement:
					typeName = "Set Transaction";
					break;
				case VEDisplayIconType.KyTruncateTableStatement:
					typeName = "Truncate Table";
					break;
				case VEDisplayIconType.KyCommentStatement:
					typeName = "Comment";
					break;
				case VEDisplayIconType.KyCommitStatement:
					typeName = "Commit";
					break;
				case VEDisplayIconType.KySelectStatement:
					typeName = "Select Statement";
					break;
				case VEDisplayIconType.KyUser:
					typeName = "User";
					break;
				case VEDisplayIconType.KyTablespace:
					typeName = "Tablespace";
					break;
				case VEDisplayIconType.KyDatabaseLink:
					typeName = "Database link";
					break;
				case VEDisplayIconType.KyIndex:
					typeName = "Index";
					break;
				case VEDisplayIconType.KyView:
					typeName = "View";
					break;
				// KyMaterializedView is shown as "Materialized View Log".
				case VEDisplayIconType.KyMaterializedView:
					typeName = "Materialized View Log";
					break;
				case VEDisplayIconType.KyStatement:
					typeName = "SQL Statement";
					break;
				case VEDisplayIconType.KyPlsqlSystemType:
					typeName = "PL/SQL System type";
					break;
				case VEDisplayIconType.KyConstructor:
					typeName = "Constructor";
					break;
				case VEDisplayIconType.KyConstructorBody:
					typeName = "Constructorbody";
					break;
				case VEDisplayIconType.KyPlsqlFile:
					typeName = "PL/SQL File";
					break;
				case VEDisplayIconType.KyRecordType:
					typeName = "Record Type";
					break;
				case VEDisplayIconType.KyTableType:
					typeName = "Table Type";
					break;
				case VEDisplayIconType.KyUndefinedProcedure:
					typeName = "Undefined Procedure";
					break;
				case VEDisplayIconType.KyPk:
					typeName = "Primary Key";
					break;
				case VEDisplayIconType.KyFk:
					typeName = "Foreign Key";
					break;
				case VEDisplayIconType.KyUnique:
					typeName = "Unique Key";
					break;
				case VEDisplayIconType.KyNot:
					typeName = "Not Null Key";
					break;
				case VEDisplayIconType.KyNull:
					typeName = "Null Key";
					break;
				case VEDisplayIconType.KyPkFk:
					typeName = "Primary Foreign Key";
					break;
				case VEDisplayIconType.KzTable:
					typeName = "Table";
					break;
				case VEDisplayIconType.KzProcedure:
					typeName = "Procedure";
					break;
				case VEDisplayIconType.KzTrigger:
					typeName = "Trigger";
					break;
				case VEDisplayIconType.KzFunction:
					typeName = "Function";
					break;
				case VEDisplayIconType.KzColumn:
					typeName = "Column";
					break;
				case VEDisplayIconType.KzUser:
					typeName = "User";
					break;
				case VEDisplayIconType.KzView:
					typeName = "View";
					break;
				case VEDisplayIconType.KzPackage:
					typeName = "Package";
					break;
				case VEDisplayIconType.KzCursor:
					typeName = "Cursor";
					break;
				case VEDisplayIconType.KzSynonym:
					typeName = "Synonym";
					break;
				case VEDisplayIconType.MSqlNull:
					typeName = "Null Key";
					break;
				case VEDisplayIconType.MSqlMerge:
					typeName = "Merge Statement";
					break;
				case VEDisplayIconType.MSqlComputedColumn:
					typeName = "Column Calculated";
					break;
				case VEDisplayIconType.MSqlConstraint:
					typeName = "Constraint";
					break;
				case VEDisplayIconType.MSqlServer:
					typeName = "Server";
					break;
				case VEDisplayIconType.MSqlDatabase:
					typeName = "Database";
					break;
				case VEDisplayIconType.MSqlSchema:
					typeName = "Schema";
					break;
				case VEDisplayIconType.MSqlRole:
					typeName = "Role";
					break;
				case VEDisplayIconType.MSqlTable:
					typeName = "Table";
					break;
				case VEDisplayIconType.MSqlFunction:
					typeName = "Function";
					break;
				case VEDisplayIconType.MSqlStoredProcedure:
					typeName = "Procedure";
					break;
				case VEDisplayIconType.MSqlType:
					typeName = "Type";
					break;
				case VEDisplayIconType.MSqlTrigger:
					typeName = "Trigger";
					break;
				case VEDisplayIconType.MSqlSequence:
					typeName = "Sequence";
					break;
				// All the MSql synonym codes share a single "Synonym" label through fall-through.
				case VEDisplayIconType.MSqlSynonym:
				case VEDisplayIconType.MSqlServerSynonym:
				case VEDisplayIconType.MSqlColumnSynonym:
				case VEDisplayIconType.MSqlFunctionSynonym:
				case VEDisplayIconType.MSqlViewSynonym:
				case VEDisplayIconType.MSqlTableSynonym:
				case VEDisplayIconType.MSqlProcedureSynonym:
					typeName = "Synonym";
					break;
				case VEDisplayIconType.MSqlTypeColumn:
					typeName = "Type Column";
					break;
				case VEDisplayIconType.MSqlColumn:
					typeName = "Column";
					break;
				case VEDisplayIconType.MSqlParameter:
					typeName = "Parameter";
					break;
				case VEDisplayIconType.MSqlScalarFunction:
					typeName = "Function";
					break;
				case VEDisplayIconType.MSqlProcedure:
					typeName = "Procedure";
					break;
				case VEDisplayIconType.MSqlUpdate:
					typeName = "Update Statement";
					break;
				case VEDisplayIconType.MSqlDelete:
					typeName = "Delete Statement";
					break;
				case VEDisplayIconType.MSqlInsert:
					typeName = "Insert Statement";
					break;
				case VEDisplayIconType.MSqlComment:
					typeName = "Comment";
					break;
				case VEDisplayIconType.MSqlSelect:
					typeName = "Select Statement";
					break;
				case VEDisplayIconType.MSqlUser:
					typeName = "User";
					break;
				case VEDisplayIconType.MSqlIndex:
					typeName = "Index";
					break;
				case VEDisplayIconType.MSqlView:
					typeName = "View";
					break;
				case VEDisplayIconType.MSqlStatement:
					typeName = "Transact SQL Statement";
					break;
				case VEDisplayIconType.MSqlFile:
					typeName = "Transact SQL File";
					break;
				case VEDisplayIconType.MSqlUndefinedProcedure:
					typeName = "Undefined Procedure";
					break;
				case VEDisplayIconType.MSqlPk:
					typeName = "Primary Key";
					break;
				case VEDisplayIconType.MSqlFk:
					typeName = "Foreign Key";
					break;
				case VEDisplayIconType.MSqlUnique:
					typeName = "Unique Key";
					break;
				case VEDisplayIconType.MSqlNot:
					typeName = "Not Null Key";
					break;
				case VEDisplayIconType.MSqlReadText:
					typeName = "Read Text";
					break;
				case VEDisplayIconType.MSqlWriteText:
					typeName = "Write Text";
					break;
				case VEDisplayIconType.MSqlUpdateText:
					typeName = "Update Text";
					break;
				case VEDisplayIconType.MSqlBlock:
					typeName = "Block";
					break;
				case VEDisplayIconType.MSqlTryBlock:
					typeName = "Try Block";
					break;
				case VEDisplayIconType.MSqlCatchBlock:
					typeName = "Catch Block";
					break;
				case VEDisplayIconType.MSqlVariableDeclare:
					typeName = "Variable";
					break;
				// MSqlInstruction is shown as "Raise Error", and MSqlProcedureCall, below, as
				// "Execute Statement".
				case VEDisplayIconType.MSqlInstruction:
					typeName = "Raise Error";
					break;
				case VEDisplayIconType.MSqlProcedureCall:
					typeName = "Execute Statement";
					break;
				case VEDisplayIconType.MSqlSystemType:
					typeName = "TSQL System type";
					break;
				case VEDisplayIconType.MSqlAlter:
					typeName = "Alter";
					break;
				case VEDisplayIconType.MSqlDrop:
					typeName = "Drop";
					break;
				case VEDisplayIconType.SoAssembly:
					typeName = "Assembly";
					break;
				case VEDisplayIconType.SoAssemblyRef:
					typeName = "Assembly Reference";
					break;
				case VEDisplayIconType.SoClass:
					typeName = "Class";
					break;
				case VEDisplayIconType.SoConstructor:
					typeName = "Constructor";
					break;
				case VEDisplayIconType.SoDelegate:
					typeName = "Delegate";
					break;
				case VEDisplayIconType.SoEnum:
					typeName = "Enum";
					break;
				case VEDisplayIconType.SoEvent:
					typeName = "Event";
					break;
				case VEDisplayIconType.SoField:
					typeName = "Field";
					break;
				case VEDisplayIconType.SoInterface:
					typeName = "Interface";
					break;
				case VEDisplayIconType.SoLibrary:
					typeName = "Library";
					break;
				case VEDisplayIconType.SoMethod:
					typeName = "Method";
					break;
				case VEDisplayIconType.SoNamespace:
					typeName = "Namespace";
					break;
				case VEDisplayIconType.SoObject:
					typeName = "Object";
					break;
				case VEDisplayIconType.SoParameter:
					typeName = "Parameter";
					break;
				case VEDisplayIconType.SoProperty:
					typeName = "Property";
					break;
				case VEDisplayIconType.SoStaticClass:
					typeName = "Static Class";
					break;
				case VEDisplayIconType.SoStructure:
					typeName = "Structure";
					break;
				case VEDisplayIconType.SoVariable:
					typeName = "Variable";
					break;
				case VEDisplayIconType.CsResource:
					typeName = "Resource";
					break;
				case VEDisplayIconType.CsResourceFolder:
					typeName = "Resource Folder";
					break;
				case VEDisplayIconType.CsReferenceFolder:
					typeName = "Reference Folder";
					break;
				case VEDisplayIconType.PbWorkspace:
					typeName = "Project";
					break;
				case VEDisplayIconType.RootCnApplication:
					typeName = "Application";
					break;
				case VEDisplayIconType.CnVirtual:
					typeName = "Virtual";
					break;
				// Output message codes have no label, so they return an empty string.
				case VEDisplayIconType.OutputMessageError:
					break;
				case VEDisplayIconType.OutputMessageInformation:
					break;
				case VEDisplayIconType.OutputMessageTitle:
					break;
				case VEDisplayIconType.OutputMessageWarning:
					break;
				case VEDisplayIconType.MSqlCursor:
					typeName = "Cursor";
					break;
				case VEDisplayIconType.Uncommented:
					typeName = "Uncommented";
					break;
				// SummaryObjects and Uncommented are summary codes and not kinds of items. The
				// statistics method gives them their own captions.
				case VEDisplayIconType.SummaryObjects:
					typeName = "Objects";
					break;
				case VEDisplayIconType.SqlStatement:
					typeName = "SQL Statement";
					break;
				case VEDisplayIconType.SqlInsertStatement:
					typeName = "SQL Insert Statement";
					break;
				case VEDisplayIconType.SqlDeleteStatement:
					typeName = "SQL Delete Statement";
					break;
				case VEDisplayIconType.SqlUpdateStatement:
					typeName = "SQL Update Statement";
					break;
				case VEDisplayIconType.SqlSelectStatement:
					typeName = "SQL Select Statement";
					break;
				// The execution plan step codes map to the operator names that appear in query
				// plans.
				case VEDisplayIconType.ExecutionPlanClusteredIndexScan:
					typeName = "Clustered Index Scan";
					break;
				case VEDisplayIconType.ExecutionPlanComputeScalar:
					typeName = "Compute Scalar";
					break;
				case VEDisplayIconType.ExecutionPlanDistinctSort:
					typeName = "Distinct Sort";
					break;
				case VEDisplayIconType.ExecutionPlanFullOuterJoin:
					typeName = "Full Outer Join";
					break;
				case VEDisplayIconType.ExecutionPlanIndexScan:
					typeName = "Index Scan";
					break;
				case VEDisplayIconType.ExecutionPlanInnerJoin:
					typeName = "Inner Join";
					break;
				case VEDisplayIconType.ExecutionPlanLeftOuterJoin:
					typeName = "Left Outer Join";
					break;
				case VEDisplayIconType.ExecutionPlanRidLookup:
					typeName = "RID Lookup";
					break;
				case VEDisplayIconType.ExecutionPlanRightOuterJoin:
					typeName = "Right Outer Join";
					break;
				case VEDisplayIconType.ExecutionPlanFilter:
					typeName = "Filter";
					break;
				case VEDisplayIconType.ExecutionPlanMergeJoin:
					typeName = "Merge Join";
					break;
				case VEDisplayIconType.ExecutionPlanKeyLookup:
					typeName = "Key Lookup";
					break;
				case VEDisplayIconType.ExecutionPlanHashMatch:
					typeName = "Hash Match";
					break;
				case VEDisplayIconType.ExecutionPlanTableScan:
					typeName = "Table Scan";
					break;
				case VEDisplayIconType.ExecutionPlanHashJoin:
					typeName = "Hash Join";
					break;
				case VEDisplayIconType.ExecutionPlanNestedLoops:
					typeName = "Nested Loops";
					break;
				case VEDisplayIconType.ExecutionPlanAccessPredicate:
					typeName = "Access Predicate";
					break;
				case VEDisplayIconType.ExecutionPlanFilterPredicate:
					typeName = "Filter Predicate";
					break;
				case VEDisplayIconType.ExecutionPlanSort:
					typeName = "Sort";
					break;
				case VEDisplayIconType.ExecutionPlanTableAccess:
					typeName = "Table Access";
					break;
				case VEDisplayIconType.ExecutionPlanIndexSeek:
					typeName = "Index Seek";
					break;
				case VEDisplayIconType.ExecutionPlanClusteredIndexSeek:
					typeName = "Clustered Index Seek";
					break;
				case VEDisplayIconType.ExecutionPlanStreamAggregate:
					typeName = "Stream Aggregate";
					break;
				case VEDisplayIconType.ExecutionPlanTop:
					typeName = "Top";
					break;
				case VEDisplayIconType.ExecutionPlanUdx:
					typeName = "UDX";
					break;
				case VEDisplayIconType.ExecutionPlanUnionAll:
					typeName = "Union All";
					break;
				case VEDisplayIconType.ExecutionPlanViewOn:
					typeName = "View On";
					break;
				case VEDisplayIconType.ExecutionPlanHashGroup:
					typeName = "Hash Group By";
					break;
				case VEDisplayIconType.ExecutionPlanUnionAllPushPredicate:
					typeName = "Union All Pushed Predicate";
					break;
				case VEDisplayIconType.ExecutionPlanAssign:
					typeName = "Assign";
					break;
				case VEDisplayIconType.ExecutionPlanTableValuedFunction:
					typeName = "Table Valued Function";
					break;
				case VEDisplayIconType.KyOracleWorkspace:
					typeName = "Oracle Project";
					break;
				case VEDisplayIconType.MSqlWorkspace:
					typeName = "SQL Server Project";
					break;
				case VEDisplayIconType.MSqlVariableTable:
					typeName = "Variable Table";
					break;
				case VEDisplayIconType.MSqlTableAlias:
					typeName = "Alias Table";
					break;
				case VEDisplayIconType.MSqlCommonTableExpression:
					typeName = "Common Table Expression";
					break;
				case VEDisplayIconType.KyWithAlias:
					typeName = "Alias Table";
					break;
				case VEDisplayIconType.KzAlias:
					typeName = "Alias Table";
					break;
				case VEDisplayIconType.KzVirtualTable:
					typeName = "Temporary Table";
					break;
				// All four Adr codes share the single label "CodeRule" through fall-through.
				case VEDisplayIconType.AdrCopybook:
				case VEDisplayIconType.AdrFacCopybook:
				case VEDisplayIconType.AdrFileMap:
				case VEDisplayIconType.AdrUserCopybook:
					typeName = "CodeRule";
					break;
			}

			return typeName;
		}
		
		/// <summary>
		/// Return user friendly name depending on the VEDisplayIconType for Statistic Macro
		/// </summary>
		public static string GetUserFriendlyNameForStatisticMacro(this VEDisplayIconType displayIconType)
		{
			// Only the seven codes below get a caption. Any other icon code returns an empty
			// string, so callers can treat an empty result as "not a statistics line".
			string typeName = string.Empty;
			switch (displayIconType)
			{
				case VEDisplayIconType.SummaryObjects:
					// Each caption ends in " : " so that a count can be appended directly after
					// it. For example, with 42 objects the line reads "Number of objects : 42".
					typeName = "Number of objects : ";
					break;
				case VEDisplayIconType.Event:
					typeName = "Number of events : ";
					break;
				case VEDisplayIconType.Function:
					typeName = "Number of functions : ";
					break;
				case VEDisplayIconType.Constant:
					typeName = "Number of constants : ";
					break;
				case VEDisplayIconType.Variable:
					typeName = "Number of variables : ";
					break;
				// Comment and Uncommented are used in pairs, as the counts of scripts with
				// comments and without comments.
				case VEDisplayIconType.Comment:
					typeName = "Scripts with comments : ";
					break;
				case VEDisplayIconType.Uncommented:
					typeName = "Uncommented scripts : ";
					break;
			}

			return typeName;
		}
	}


}
