/*
 * Tracks the parser's nesting state and holds the column and table shapes built while parsing SQL.
 * ScopeManager keeps three independent lists: open items, where the last one is the current scope;
 * labels, which are cleared all at once; and scope-name segments, which are joined into an ID
 * string. SQLColumn collects attributes, data-type links and constraints for one column, and
 * SQLColumnExtended adds the table constraints that cover that column. SQLTable exposes columns
 * only through its subquery.
 */
using System.Linq;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Model;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class ScopeManager
    {
        public ScopeManager()
        {
            Items = new List<VESqlServerItem>();
            Labels = new List<ParserRuleReturnScope<IToken>>();
            ScopeNames = new List<string>();
        }

        public List<VESqlServerItem> Items { get; set; }
        public List<ParserRuleReturnScope<IToken>> Labels { get; set; }
        public List<string> ScopeNames { get; set; }

        public void OpenScope(VESqlServerItem item)
        {
            Items.Add(item);
        }

        public void CloseScope()
        {
            // Pops the most recently opened item. Calling it with no open scope does nothing
            // instead of throwing.
            if (Items.Count > 0)
                Items.RemoveAt(Items.Count - 1);
        }

        /// <summary>
        /// Removes the first matching occurrence wherever it sits, so it need not be the top of the
        /// stack. If the item is absent, nothing changes.
        /// </summary>
        public void CloseScope(VESqlServerItem item)
        {
            if (Items.Count > 0)
                Items.Remove(item);
        }
        
        public VESqlServerItem GetCurrentScope()
        {
            // Returns null when no scope is open, so callers must check before using the result.
            if (Items.Count == 0)
                return null;
            return Items[Items.Count - 1];
        }

        public void OpenLabelScope(ParserRuleReturnScope<IToken> labelName)
        {
            Labels.Add(labelName);
        }

        /// <summary>
        /// Drops every label at once, unlike the item and name lists, which pop one entry at a
        /// time.
        /// </summary>
        public void CloseLabelScope()
        {
            if (Labels.Count > 0)
                Labels.Clear();
        }

        /// <summary>
        /// Hands back the live list rather than a copy, or null when it is empty.
        /// </summary>
        public List<ParserRuleReturnScope<IToken>> GetCurrentLabelScope()
        {
            if (Labels.Count == 0)
                return null;
            return Labels;
        }

        public void OpenScopeID(string name)
        {
            ScopeNames.Add(name);
        }

        public void CloseScopeID()
        {
            if (ScopeNames.Count > 0)
                ScopeNames.RemoveAt(ScopeNames.Count - 1);
        }

        /// <summary>
        /// For example, opening "proc" and then "block1" gives "proc|block1". With nothing open it
        /// returns an empty string.
        /// </summary>
        public string GetScopeID()
        {
            if (ScopeNames.Count > 0)
                return string.Join("|", ScopeNames);
            return string.Empty;
        }

        public void ResetScopeID()
        {
            ScopeNames.Clear();
        }
    }

    /// <summary>
    /// SqlColumn extended with TABLE CONSTRAINT
    /// if we match them with columns (index on multi-column)
    /// </summary>
    public class SQLColumnExtended : SQLColumn
    {
        public SQLColumnExtended(System.Collections.Generic.List<VESqlServerItem> tableConstraints)
        {
            TableConstraints = tableConstraints;
        }

        /// <summary>
        /// TABLE CONSTRAINT having this column in their columns list (one or more indexed column(s))
        /// </summary>
        public List<VESqlServerItem> TableConstraints { get; set; }
    }


    public class SQLColumn
    {
        public string Name { get; set; }

        public ParserRuleReturnScope<IToken> ColumnParts { get; set; }

        public List<VEParserAttributeBase> Attributes { get; set; }

        public System.Collections.Generic.List<VEPlSqlServerLink> DataType { get; set; }
        public System.Collections.Generic.List<VESqlServerItem> Constraints { get; set; }

        /// <summary>
        /// Creates the list on first use because the token constructor leaves Attributes null.
        /// Returns false if adding throws.
        /// </summary>
        public bool SetAttribute(VEAttributeType attributeType, string value)
        {
            try
            {
                if (Attributes == null)
                    Attributes = new List<VEParserAttributeBase>();

                Attributes.Add(new VEItemAttribute
                {
                    AttributeType = attributeType,
                    Value = value,
                });
                return true;
            }
            catch
            {
                return false;
            }
        }

        public SQLColumn()
        {
            Attributes = new List<VEParserAttributeBase>();
        }

        /// <summary>
        /// Name comes from the text of the rule's last token, and Attributes is left null here.
        /// </summary>
        public SQLColumn(ParserRuleReturnScope<IToken> token)
        {
            this.Name = token.Stop.Text;
            this.ColumnParts = token;
        }
    }


    public class SQLTable
    {
        public string Name { get; set; }
        public string Alias { get; set; }

        /// <summary>
        /// Builds the result anew on each call. A table without a subquery reports no columns.
        /// </summary>
        public List<SQLColumn> Columns()
        {
            if (SubQuery != null)
                return SubQuery.GetAllColumns(false);
            return new List<SQLColumn>();
        }

        public QueryOutput SubQuery { get; set; }

        public SQLTable()
        {
        }
    }

}
