/*
 * Describes one column found by the parser. It holds a name, two token ranges and a list of
 * attributes. ColumnPartsAll spans the whole column expression. ColumnParts spans either that same
 * range or only its last token, depending on how the column was built.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.Grammars;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    /// SQL Server column
    /// </summary>
    public class TSQLColumn
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// The token range used as the column's own name. It is narrower than ColumnPartsAll when
        /// the column is qualified and is not a star column.
        /// </summary>
        public ParserRuleReturnScope<IToken> ColumnParts { get; set; }

        public ParserRuleReturnScope<IToken> ColumnPartsAll { get; set; }

        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        /// <value>The attributes.</value>
        public List<VEParserAttributeBase> Attributes { get; set; }

        public List<VEPlSqlServerLink> DataType { get; set; }

        /// <summary>
        /// Sets the attribute.
        /// </summary>
        /// <param name="attributeType">Type of the attribute.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public bool SetAttribute(VEAttributeType attributeType, string value)
        {
            VEItemAttribute it;
            Talmerex.VisualExpert.Common.Model.VEParserAttributeBase att;
            try
            {
                // The constructors already create the list, but the property has a public setter
                // and may have been set to null.
                if (Attributes == null)
                    Attributes = new List<VEParserAttributeBase>();
                it = new VEItemAttribute();
                it.AttributeType = attributeType;
                it.Value = value;
                att = it;
                Attributes.Add(att);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Starts with an empty attribute list, so callers can add to it without checking for null.
        /// </summary>
        public TSQLColumn()
        {
            Attributes = new List<VEParserAttributeBase>();
        }

        /// <summary>
        /// A single token is both the full range and the name range, so the two properties share
        /// one scope object.
        /// </summary>
        public TSQLColumn(IToken token)
            : this()
        {
            Name = token.Text;
            ParserRuleReturnScope<IToken> columnPart = new ParserRuleReturnScope<IToken>();
            columnPart.Start = token;
            columnPart.Stop = token;
            this.ColumnParts = columnPart;
            this.ColumnPartsAll =columnPart;
        }

        /// <summary>
        /// The name always comes from the last token. For example, a range t . Price gives the name
        /// Price with ColumnPartsAll spanning all three tokens.
        /// </summary>
        public TSQLColumn(ParserRuleReturnScope<IToken> token,bool isStarColumn)
            : this()
        {
            ColumnPartsAll = token;
            // A star column keeps the whole range as its name range instead of only the last
            // token.
            if (isStarColumn)
            {
                Name = token.Stop.Text;
                this.ColumnParts = token;
            }
            else
            {
                Name = token.Stop.Text;
                // ColumnParts gets its own scope holding only the last token, so
                // ColumnPartsAll keeps the full range.
                ParserRuleReturnScope<IToken> columnPart = new ParserRuleReturnScope<IToken>();
                columnPart.Start = token.Stop;
                columnPart.Stop = token.Stop;
                this.ColumnParts = columnPart;
            }


        }
    }
}
