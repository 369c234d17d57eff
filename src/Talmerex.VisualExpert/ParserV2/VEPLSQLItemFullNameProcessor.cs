/*
 * Computes dotted FullName values for parsed PL/SQL items and for the system-type tree by
 * following Parent links. Entry points take either a dictionary of items or the system-type list,
 * which is flattened from its "oracleobject" root. An item whose FullName is already set is
 * skipped. Otherwise the name is built recursively, and the FullName of each ancestor is filled in
 * along the way. Children of the four built-in word and function containers keep their bare Name.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.ItemRecorder;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2
{
    public class VEPLSQLItemFullNameProcessor
    {
        /// <summary>
        /// These are parent ParserId values whose children get no prefix, so a member of these
        /// containers is named by its Name alone.
        /// </summary>
        public const string SYSTEM_FUNCTIONS_PARSER_ID = "PLSQLBuiltInType!system_functions";
        public const string RESERVED_WORDS_PARSER_ID = "PLSQLBuiltInType!reserved_words";
        public const string SQL_RESERVED_WORDS_PARSER_ID = "PLSQLBuiltInType!sql_reserved_words";
        public const string PLSQL_RESERVED_WORDS_PARSER_ID = "PLSQLBuiltInType!plsql_reserved_words";

        public VEParserItemBase SystemTypesRootNode
        { get; set; }

        public void SetSystemTypeFullName(List<VEPLSQLSystemType> items)
        {
            if (items == null)
                return;

            // Uses the same root lookup as the description pass: an exact, case-sensitive match on
            // "oracleobject", with the first match winning.
            SystemTypesRootNode = items.Where(x => x.Name.Equals("oracleobject")).FirstOrDefault();
            if (SystemTypesRootNode == null)
                return;

            var allItems = new List<VEParserItemBase>();
            // The root is first in the list, so it is named before its descendants, and the
            // descendants can usually reuse its FullName.
            allItems.Add(SystemTypesRootNode);
            AddAllPlSqlSystemItems(ref allItems);

            foreach (var item in allItems)
            {
                SetParentFullName(item as VESqlServerItem);
            }
        }

        private void AddAllPlSqlSystemItems(ref List<VEParserItemBase> allItems)
        {
            var rootNode = this.SystemTypesRootNode;

            AddItemsTo(ref allItems, rootNode.Children);
        }

        private void AddItemsTo(ref List<VEParserItemBase> allItems, Dictionary<string, VEParserItemBase> items)
        {
            foreach (var item in items.Values)
            {
                allItems.Add(item);
                item.GetAllChildren(ref allItems);
            }
        }

        public void SetFullName(Dictionary<string, VEParserItemBase> items)
        {
            if (items == null)
                return;

            foreach (var item in items.Values)
            {
                SetParentFullName(item as VESqlServerItem);
            }
        }

        internal void SetFullName(Dictionary<string, VEPLSQLSystemType> items)
        {
            if (items == null)
                return;

            foreach (var item in items.Values)
            {
                SetParentFullName(item);
            }
        }

        /// <summary>
        /// Skipping items that already have a FullName keeps names that were filled in earlier, for
        /// example by the recursion run for a child item.
        /// </summary>
        private void SetParentFullName(VESqlServerItem item)
        {
            if (item.FullName != null)
                return;

            SetItemFullNameUsingParent(item);
        }

        /// <summary>
        /// Returns the name it stores, so the recursive call can add a suffix to it. Example:
        /// schema HR with no parent gives "HR", table EMP under it gives "HR.EMP", and column ID
        /// under that gives "HR.EMP.ID".
        /// </summary>
        private string SetItemFullNameUsingParent(VESqlServerItem item)
        {
            var parent = item.Parent;

            if (parent == null)
            {
                item.FullName = item.Name;
                return item.Name;
            }
            else if (string.Equals(parent.ParserId, SYSTEM_FUNCTIONS_PARSER_ID))
            {
                item.FullName = item.Name;
                return item.Name;
            }
            else if (string.Equals(parent.ParserId, RESERVED_WORDS_PARSER_ID))
            {
                item.FullName = item.Name;
                return item.Name;
            }
            else if (string.Equals(parent.ParserId, SQL_RESERVED_WORDS_PARSER_ID))
            {
                item.FullName = item.Name;
                return item.Name;
            }
            else if (string.Equals(parent.ParserId, PLSQL_RESERVED_WORDS_PARSER_ID))
            {
                item.FullName = item.Name;
                return item.Name;
            }
            else if (parent.FullName != null)
            {
                item.FullName = parent.FullName + "." + item.Name;
                return item.FullName;
            }
            else
            {
                // The recursion also stores the parent's FullName, so later siblings take the
                // branch above that uses parent.FullName. The recursion goes one level deeper for
                // each ancestor that has no name yet.
                item.FullName = SetItemFullNameUsingParent(parent) + "." + item.Name;
                return item.FullName;
            }
        }
    }
}
