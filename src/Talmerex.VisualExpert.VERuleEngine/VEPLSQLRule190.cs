/*
 * Reports procedures, functions and packages whose body holds nothing but declarations. It reads
 * the PL/SQL global declarations gathered by the parser, so Process runs once, sets
 * IsAlreadyProcessed, and ignores further calls until Reset clears the flag. An item is checked
 * only when its SourceCodeExtractedId is not -1, it is one of the three item types, and its source
 * links pass IsValidSourceLinks. It is then reported when it has no children, or when every child
 * is a variable, constant or parameter declaration.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// PLSQL rule to check for empty methods.
    /// </summary>
    public class VEPLSQLRule190 : VECodeRule
    {
        #region Properties
        /// <summary>
        /// Used to execute this rule only once per file.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }

        public override string Description { get { return "Empty Method"; } }
        #endregion

        #region Constructors
        public VEPLSQLRule190() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            this.TechDebt = 1;
        }

        public VEPLSQLRule190(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
        }
        #endregion

        #region Override Methods 
        /// <summary>
        /// Returns the Doc_NonCompliant Code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> codeList = base.Doc_GetNonCompliantCode();


            return codeList;
        }

        /// <summary>
        /// Returns the Doc_Compliant Code.
        /// </summary>
        /// <returns></returns>
        public override List<string> Doc_GetCompliantCode()
        {
            List<string> codeList = base.Doc_GetCompliantCode();

            return codeList;
        }

        /// <summary>
        /// Find all empty methods.
        /// </summary>
        /// <param name="data"></param>
        public override void Process(VERuleData data)
        {
            if (this.IsAlreadyProcessed == true) //Check the rule has already run for this file.
                return;

            // Matches for all global declarations go into this call's fail results, since later
            // calls return early until Reset.
            this.FindEmptyMethods(data.GlobalData as PlSqlParserGlobalData, data.FailResults);
            this.IsAlreadyProcessed = true;
        }

        /// <summary>
        /// Must be called before the next file; otherwise Process keeps returning without checking
        /// anything.
        /// </summary>
        public override void Reset()
        {
            this.IsAlreadyProcessed = false;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Find empty methods and prepare search match for those methods.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="failResults"></param>
        private void FindEmptyMethods(PlSqlParserGlobalData data, List<SearchMatch> failResults)
        {
            foreach (KeyValuePair<string, VESqlServerItem> items in data.GlobalDeclarations)
            {
                // Null entries in the declaration map are skipped.
                if (items.Value != null)
                {
                    this.IsEmptyMethods(items.Value, failResults);
                }
            }
        }

        private void IsEmptyMethods(VESqlServerItem urItem, List<SearchMatch> failResults)
        {
            // All three conditions must hold; an item whose SourceCodeExtractedId is -1 is never
            // reported.
            if (urItem.SourceCodeExtractedId != -1 && this.IsValidItemType(urItem.Type) && this.IsValidSourceLinks(urItem.SourceLinks))
            {
                bool isEmpty = false;

                if (urItem.Children.Count == 0)
                {
                    isEmpty = true;
                }
                else
                {
                    bool isHaveChildren = false;

                    // Any child that is not a variable, constant or parameter declaration counts
                    // as real content and makes the item non-empty; e.g. a procedure with one
                    // parameter and one variable is reported.
                    foreach (var item in urItem.Children)
                    {
                        if (item.Value.Type != VEItemType.VariableDeclaration && item.Value.Type != VEItemType.ConstantDeclaration &&  item.Value.Type != VEItemType.ParameterDeclaration)
                        {
                            isHaveChildren = true;
                            break;
                        }
                    }

                    if (!isHaveChildren)
                    {
                        isEmpty = true;
                    }
                }

                if (isEmpty)
                {
                    // The location comes from the item's own start, end, line and column values,
                    // not from a parse-tree node.
                    var searchMatch = new SearchMatch(this.VERuleID, urItem.StartIndex, urItem.EndIndex, urItem.LineNumber, urItem.CharPositionInLine, urItem.SourceCodeExtractedId, FindMatch.Items);
                    searchMatch.ReferencedRule = this;
                    failResults.Add(searchMatch);
                }
            }
        }

        private bool IsValidSourceLinks(List<VEParserLinkBase> sourceLinks)
        {
            // An empty link list passes; the first link that is non-private and has a destination
            // other than a variable declaration makes the item ineligible.
            bool result = true;

            foreach (var item in sourceLinks)
            {
                if (item.TypeOfLink != VELinkType.Private && item.Destination != null && item.Destination.Type != VEItemType.VariableDeclaration)
                {
                    result = false;
                    break;
                }
            }

            return result;
        }

        private bool IsValidItemType(VEItemType type)
        {
            // Any other VEItemType is never reported.
            return type == VEItemType.Procedure || type == VEItemType.Function || type == VEItemType.Package;
        }
        #endregion
    }
}
