/*
 * Supplies comparison delegates that order items first by a ranking of their display icon and then
 * by name or full name. A static table maps selected icon kinds to ranks. The shared
 * DisplayIconSorter compares two icons through that table and places ranked icons before unranked
 * ones. Each public comparison calls it only when the two icons differ. The table is filled once
 * in the static constructor, before any comparison can run, and is only read afterwards; the
 * delegates are meant for sort methods such as List<T>.Sort.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.Macro.Sorter
{
    public static class VEItemSorters
    {
        #region DisplayIconValues

        /// <summary>
        /// Static field initializers, including the DisplayIconValues dictionary declared below,
        /// run before this body, so the dictionary already exists when Add is called.
        /// Dictionary.Add throws on a duplicate key, which would make the whole type fail to
        /// initialize, so each icon may appear only once.
        /// </summary>
        static VEItemSorters()
        {
            // Only the relative order of ranks matters, because callers use only the sign of the
            // difference. The gaps at 4, 5, 9, 10 and 66-96 therefore have no effect.
            DisplayIconValues.Add(VEDisplayIconType.PBConstant, 1);
            DisplayIconValues.Add(VEDisplayIconType.PBVariable, 2);
            DisplayIconValues.Add(VEDisplayIconType.PBParameter, 3);
            DisplayIconValues.Add(VEDisplayIconType.PBEvent, 6);
            DisplayIconValues.Add(VEDisplayIconType.PBFunction, 7);
            DisplayIconValues.Add(VEDisplayIconType.Structure, 8);
            DisplayIconValues.Add(VEDisplayIconType.Menu, 11);
            DisplayIconValues.Add(VEDisplayIconType.MenuControl, 12);
            DisplayIconValues.Add(VEDisplayIconType.MenuCascade, 13);
            DisplayIconValues.Add(VEDisplayIconType.MenuCascadeControl, 14);
            DisplayIconValues.Add(VEDisplayIconType.Window, 15);
            DisplayIconValues.Add(VEDisplayIconType.Animation, 16);
            DisplayIconValues.Add(VEDisplayIconType.Checkbox, 17);
            DisplayIconValues.Add(VEDisplayIconType.CommandButton, 18);
            DisplayIconValues.Add(VEDisplayIconType.PictureButton, 19);
            DisplayIconValues.Add(VEDisplayIconType.DataWindow, 20);
            DisplayIconValues.Add(VEDisplayIconType.DataWindowControl, 21);
            DisplayIconValues.Add(VEDisplayIconType.DatePicker, 22);
            DisplayIconValues.Add(VEDisplayIconType.DropdownListbox, 23);
            DisplayIconValues.Add(VEDisplayIconType.DropdownPictureListbox, 24);
            DisplayIconValues.Add(VEDisplayIconType.Graph, 25);
            DisplayIconValues.Add(VEDisplayIconType.Groupbox, 26);
            DisplayIconValues.Add(VEDisplayIconType.Hprogressbar, 27);
            DisplayIconValues.Add(VEDisplayIconType.Hscrollbar, 28);
            DisplayIconValues.Add(VEDisplayIconType.Htrackbar, 29);
            DisplayIconValues.Add(VEDisplayIconType.InkEdit, 30);
            DisplayIconValues.Add(VEDisplayIconType.InkPicture, 31);
            DisplayIconValues.Add(VEDisplayIconType.Listbox, 32);
            DisplayIconValues.Add(VEDisplayIconType.PictureListbox, 33);
            DisplayIconValues.Add(VEDisplayIconType.ListView, 34);
            DisplayIconValues.Add(VEDisplayIconType.MonthCalendar, 35);
            DisplayIconValues.Add(VEDisplayIconType.MultilineEdit, 36);
            DisplayIconValues.Add(VEDisplayIconType.EditMask, 37);
            DisplayIconValues.Add(VEDisplayIconType.OmControl, 38);
            DisplayIconValues.Add(VEDisplayIconType.OmCustomControl, 39);
            DisplayIconValues.Add(VEDisplayIconType.OleCustomControl, 40);
            DisplayIconValues.Add(VEDisplayIconType.OmEmbeddedControl, 41);
            DisplayIconValues.Add(VEDisplayIconType.OleControl, 42);
            DisplayIconValues.Add(VEDisplayIconType.Picture, 43);
            DisplayIconValues.Add(VEDisplayIconType.PictureHyperlink, 44);
            DisplayIconValues.Add(VEDisplayIconType.RadioButton, 45);
            DisplayIconValues.Add(VEDisplayIconType.RichTextEdit, 46);
            DisplayIconValues.Add(VEDisplayIconType.SingleLineEdit, 47);
            DisplayIconValues.Add(VEDisplayIconType.StaticText, 48);
            DisplayIconValues.Add(VEDisplayIconType.StaticHyperlink, 49);
            DisplayIconValues.Add(VEDisplayIconType.Tab, 50);
            DisplayIconValues.Add(VEDisplayIconType.TreeView, 51);
            DisplayIconValues.Add(VEDisplayIconType.UserObject, 52);
            DisplayIconValues.Add(VEDisplayIconType.Vprogressbar, 53);
            DisplayIconValues.Add(VEDisplayIconType.Vscrollbar, 54);
            DisplayIconValues.Add(VEDisplayIconType.Vtrackbar, 55);
            DisplayIconValues.Add(VEDisplayIconType.Line, 56);
            DisplayIconValues.Add(VEDisplayIconType.Oval, 57);
            DisplayIconValues.Add(VEDisplayIconType.Rectangle, 58);
            DisplayIconValues.Add(VEDisplayIconType.RoundRectangle, 59);
            DisplayIconValues.Add(VEDisplayIconType.MdiClient, 60);
            DisplayIconValues.Add(VEDisplayIconType.GrAxis, 61);
            DisplayIconValues.Add(VEDisplayIconType.GrDispAttr, 62);
            DisplayIconValues.Add(VEDisplayIconType.NonVisualObject, 63);
            DisplayIconValues.Add(VEDisplayIconType.UserObjectControl, 64);
            DisplayIconValues.Add(VEDisplayIconType.DataStore, 65);
            // PL/SQL icons rank from 97 to 160, after every icon listed above.
            DisplayIconValues.Add(VEDisplayIconType.PL_Server, 97);
            DisplayIconValues.Add(VEDisplayIconType.PL_Database, 98);
            DisplayIconValues.Add(VEDisplayIconType.PL_Schema, 99);
            DisplayIconValues.Add(VEDisplayIconType.PL_Application, 100);
            DisplayIconValues.Add(VEDisplayIconType.PL_PackageBody, 101);
            DisplayIconValues.Add(VEDisplayIconType.PL_Package, 102);
            DisplayIconValues.Add(VEDisplayIconType.PL_Table, 103);
            DisplayIconValues.Add(VEDisplayIconType.PL_View, 104);
            DisplayIconValues.Add(VEDisplayIconType.PL_Trigger, 105);
            DisplayIconValues.Add(VEDisplayIconType.PL_Sequence, 106);
            DisplayIconValues.Add(VEDisplayIconType.PL_ProcedureBody, 107);
            DisplayIconValues.Add(VEDisplayIconType.PL_Procedure, 108);
            DisplayIconValues.Add(VEDisplayIconType.PL_FunctionBody, 109);
            DisplayIconValues.Add(VEDisplayIconType.PL_Function, 110);
            DisplayIconValues.Add(VEDisplayIconType.PL_TypeBody, 111);
            DisplayIconValues.Add(VEDisplayIconType.PL_Type, 112);
            DisplayIconValues.Add(VEDisplayIconType.PL_Alias, 113);
            DisplayIconValues.Add(VEDisplayIconType.PL_Block, 114);
            DisplayIconValues.Add(VEDisplayIconType.PL_Check, 115);
            DisplayIconValues.Add(VEDisplayIconType.PL_Primary_Key, 116);
            DisplayIconValues.Add(VEDisplayIconType.PL_Foreign_Key, 117);
            DisplayIconValues.Add(VEDisplayIconType.PL_Primary_Foreign_Key, 118);
            DisplayIconValues.Add(VEDisplayIconType.PL_Column, 119);
            DisplayIconValues.Add(VEDisplayIconType.PL_Comment, 120);
            DisplayIconValues.Add(VEDisplayIconType.PL_Commit, 121);
            DisplayIconValues.Add(VEDisplayIconType.PL_Constant, 122);
            DisplayIconValues.Add(VEDisplayIconType.PL_Constraint, 123);
            DisplayIconValues.Add(VEDisplayIconType.PL_Constructor, 124);
            DisplayIconValues.Add(VEDisplayIconType.PL_ConstructorBody, 125);
            DisplayIconValues.Add(VEDisplayIconType.PL_Cursor, 126);
            DisplayIconValues.Add(VEDisplayIconType.PL_Parameter, 127);
            DisplayIconValues.Add(VEDisplayIconType.PL_DatabaseLink, 128);
            DisplayIconValues.Add(VEDisplayIconType.PL_Exception_Variable, 129);
            DisplayIconValues.Add(VEDisplayIconType.PL_File, 130);
            DisplayIconValues.Add(VEDisplayIconType.PL_Grant, 131);
            DisplayIconValues.Add(VEDisplayIconType.PL_Index, 132);
            DisplayIconValues.Add(VEDisplayIconType.PL_LockTable, 133);
            DisplayIconValues.Add(VEDisplayIconType.PL_Merge, 134);
            DisplayIconValues.Add(VEDisplayIconType.PL_Pragma_Variable, 135);
            DisplayIconValues.Add(VEDisplayIconType.PL_PseudoRecord, 136);
            DisplayIconValues.Add(VEDisplayIconType.PL_Record_Rowtype_Variable, 137);
            DisplayIconValues.Add(VEDisplayIconType.PL_Record_Variable, 138);
            DisplayIconValues.Add(VEDisplayIconType.PL_RecordType, 139);
            DisplayIconValues.Add(VEDisplayIconType.PL_Reserved_Word, 140);
            DisplayIconValues.Add(VEDisplayIconType.PL_Role, 141);
            DisplayIconValues.Add(VEDisplayIconType.PL_RollBack, 142);
            DisplayIconValues.Add(VEDisplayIconType.PL_Set_Constraint, 143);
            DisplayIconValues.Add(VEDisplayIconType.PL_Set_Role, 144);
            DisplayIconValues.Add(VEDisplayIconType.PL_Set_Transaction, 145);
            DisplayIconValues.Add(VEDisplayIconType.PL_SQL, 146);
            DisplayIconValues.Add(VEDisplayIconType.PL_SQL_Insert, 147);
            DisplayIconValues.Add(VEDisplayIconType.PL_SQL_Update, 148);
            DisplayIconValues.Add(VEDisplayIconType.PL_SQL_Delete, 149);
            DisplayIconValues.Add(VEDisplayIconType.PL_SQL_Select, 150);
            DisplayIconValues.Add(VEDisplayIconType.PL_SQL_SystemObject, 151);
            DisplayIconValues.Add(VEDisplayIconType.PL_SQL_Execute_Immediate, 152);
            DisplayIconValues.Add(VEDisplayIconType.PL_Subtype, 153);
            DisplayIconValues.Add(VEDisplayIconType.PL_Synonym, 154);
            DisplayIconValues.Add(VEDisplayIconType.PL_Table_Variable, 155);
            DisplayIconValues.Add(VEDisplayIconType.PL_Tablespace, 156);
            DisplayIconValues.Add(VEDisplayIconType.PL_TableType, 157);
            DisplayIconValues.Add(VEDisplayIconType.PL_Truncate_Table, 158);
            DisplayIconValues.Add(VEDisplayIconType.PL_User, 159);
            DisplayIconValues.Add(VEDisplayIconType.PL_Variable, 160);
            // These three rank last among mapped icons, at 500-502, but still come before any icon
            // missing from the table.
            DisplayIconValues.Add(VEDisplayIconType.PBAttribute, 500);
            DisplayIconValues.Add(VEDisplayIconType.PL_VirtualProcedure, 501);
            DisplayIconValues.Add(VEDisplayIconType.Virtual, 502);
        }

        /// <summary>
        /// Keys are icon kinds and values are sort ranks, with lower ranks first. Icons not listed
        /// here fall to the end in DisplayIconSorter.
        /// </summary>
        private static readonly Dictionary<VEDisplayIconType, int> DisplayIconValues = new Dictionary<VEDisplayIconType, int>();
        #endregion DisplayIconValues
    #region Sorters

        /// <summary>
        /// Compares by icon rank when the icons differ, and otherwise by Name with
        /// string.CompareTo, which is culture-sensitive. A null Name on X throws
        /// NullReferenceException, while a null Name on Y sorts before X.
        /// </summary>
        public static readonly Comparison<VEIItemSorter> ByDisplayIconAndName = delegate(VEIItemSorter X, VEIItemSorter Y) {

            // DisplayIconSorter is read when this delegate runs, not when it is created. Its later
            // declaration therefore does not matter, even though static fields initialize in
            // textual order.
            return (X.DisplayIcon != Y.DisplayIcon) ? DisplayIconSorter(X.DisplayIcon, Y.DisplayIcon) : X.Name.CompareTo( Y.Name);

        };

        /// <summary>
        /// Sort VEItem by display icon first and full name in second. 
        /// </summary>
        public static readonly Comparison<VEIItemSorter> ByDisplayIconAndFullName = delegate(VEIItemSorter X, VEIItemSorter Y) {

            // Ties on icon are broken by FullName alone; Name is not consulted.
            return (X.DisplayIcon != Y.DisplayIcon) ? DisplayIconSorter(X.DisplayIcon, Y.DisplayIcon) : X.FullName.CompareTo(Y.FullName);

        };

        /// <summary>
        /// Returns a comparison delegate for a specified inherited subitem of the VEItemSorter
        /// </summary>
        /// <typeparam name="T">Subitem of the VEItemSorter to sort.</typeparam>
        /// <remarks>use the generic version to avoid typos : <code>items.Sort(VEItemSorters.GetByDisplayIconAndName<MyItemType>())</code></remarks>
        /// <returns>the comparison delegate on the specified item.</returns>
        public static Comparison<T> GetByDisplayIconAndName<T>() where T: VEIItemSorter
        {
            // A new delegate is built on each call, typed on T so it can go straight to a
            // List<T>.Sort of the derived type. Its logic matches ByDisplayIconAndName.
            return delegate(T X, T Y)
            {

                return (X.DisplayIcon != Y.DisplayIcon) ? DisplayIconSorter(X.DisplayIcon, Y.DisplayIcon) : X.Name.CompareTo(Y.Name);

            };

        }    
    

        #endregion Sorters
    
        /// <summary>
        /// Returns a negative number when X should sort before Y. When both icons are ranked, it
        /// returns the rank difference: PBVariable (2) against PBEvent (6) gives -4, so the
        /// variable comes first. If only X is unranked it returns +10, which puts X after Y, and if
        /// only Y is unranked it returns -10. If neither is ranked, the underlying enum values are
        /// subtracted, so unranked icons stay in the order of their numeric values.
        /// </summary>
        private static readonly Comparison<VEDisplayIconType> DisplayIconSorter = delegate(VEDisplayIconType X, VEDisplayIconType Y)
            {
                // ContainsKey is checked before any indexing, so the indexer is reached only when
                // both keys are present and cannot throw KeyNotFoundException.
                return (!DisplayIconValues.ContainsKey(X) || !DisplayIconValues.ContainsKey(Y))
                    ? ((!DisplayIconValues.ContainsKey(X))
                        ? ((!DisplayIconValues.ContainsKey(Y)) ? ((int)X - (int)Y) : +10)
                        : -10)
                    : DisplayIconValues[X] - DisplayIconValues[Y];
            };
    }
}
