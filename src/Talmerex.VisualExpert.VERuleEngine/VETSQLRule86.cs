/*
 * Flags SQL Server objects whose names do not start with the prefix configured for their kind in
 * VETSQLRule86Parameters. Process reads the parameters into _parameter and then scans every global
 * declaration. Each item with a source id other than -1 and a kind accepted by IsValidItemType is
 * tested by IsInValidNamingConvention, and a failure adds a SearchMatch at the item's position.
 * Functions, procedures, views, sequences, types, triggers, and primary, foreign and unique keys
 * each have a prefix. Indexes are grouped by GetIndexKind into three kinds, each with its own
 * prefix. IsAlreadyProcessed limits the scan to once until Reset.
 */
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLRule86 : VECodeRule, IVERuleParameters
    {
        /// <summary>
        /// Filled from Parameters at the start of each fresh Process run. IsInValidNamingConvention
        /// reads its prefixes from here, so it only works after that assignment.
        /// </summary>
        public VETSQLRule86Parameters _parameter;

        public bool IsAlreadyProcessed { get; set; }

        public override string Description
        {
            get { return "Naming Conventions"; }
        }

        public VETSQLRule86()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
        {
            // Supplies default parameters, so that Parameters holds a VETSQLRule86Parameters when
            // Process reads it.
            this.SetParameter(new VETSQLRule86Parameters());
            this.TechDebt = 5;
        }

        public VETSQLRule86(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {

        }

        public override List<string> Doc_GetNonCompliantCode()
        {
            return base.Doc_GetNonCompliantCode();
        }

        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
            if (this.IsAlreadyProcessed)
                return;

            // Read at run time rather than in the constructor, so the prefixes used are those set
            // when Process runs.
            this._parameter = this.Parameters as VETSQLRule86Parameters;
            this.CheckNamingConventions(data.GlobalData as SqlServerParserGlobalData, data.FailResults);
            this.IsAlreadyProcessed = true;
        }

        private void CheckNamingConventions(SqlServerParserGlobalData data, List<SearchMatch> failResults)
        {
            foreach (var urItem in data.GlobalDeclarations)
            {
                if (urItem.Value != null)
                {
                    this.CheckNamingConvention(urItem.Value, failResults, data);
                }
            }
        }

        private void CheckNamingConvention(VESqlServerItem urItem, List<SearchMatch> failResults, SqlServerParserGlobalData data)
        {
            // All three tests must pass. Because they short-circuit in this order, the naming
            // check only sees items of a supported kind.
            if (urItem.SourceCodeExtractedId != -1 && this.IsValidItemType(urItem) && this.IsInValidNamingConvention(urItem))
            {
                SearchMatch searchMatch = new SearchMatch(this.VERuleID, urItem.StartIndex, urItem.EndIndex, urItem.LineNumber, urItem.CharPositionInLine, urItem.SourceCodeExtractedId);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }
        }

        /// <summary>
        /// Returns false as soon as the item's kind has a prefix that its name matches, and true
        /// otherwise. Leading '[' and trailing ']' are stripped first, and the test is a
        /// case-insensitive prefix check. With a StoredProcedurePrefix of "usp_", [USP_GetOrders]
        /// passes and [GetOrders] fails. An empty prefix accepts every name of that kind.
        /// </summary>
        private bool IsInValidNamingConvention(VESqlServerItem urItem)
        {
            if (urItem.Type == VEItemType.TS_Function
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.FunctionPrefix, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TS_Procedure
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.StoredProcedurePrefix, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TS_View
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.ViewPrefix, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TS_Sequence
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.SequencePrefix, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TS_Type
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.TypePrefix, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TS_Trigger
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.TriggerPrefix, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TS_Primary_Key
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.PrimaryKey, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TS_Foreign_Key
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.ForeignKey, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TS_Unique_Key
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.UniqueKey, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            // The combined index kind is built from the separate index attributes the parser
            // records (GetIndexKind).
            IndexKind indexType = GetIndexKind(urItem);

            // Unique clustered indexes are checked against the PrimaryKeyClusteredIndex prefix.
            if (indexType == IndexKind.ClusteredUnique
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.PrimaryKeyClusteredIndex, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (indexType == IndexKind.NonclusteredUnique
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.UniqueNonclusteredIndex, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (indexType == IndexKind.NonclusteredNonunique
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.NonuniqueNonclusteredIndex, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            // Reaching here means no rule for the item's kind accepted the name.
            return true;
        }

        /// <summary>
        /// The listed kinds qualify directly. Any other item qualifies only if it is an index of
        /// one of the three combined kinds, so a clustered non-unique index is never checked.
        /// </summary>
        private bool IsValidItemType(VESqlServerItem urItem)
        {
            switch (urItem.Type)
            {
                case VEItemType.TS_View:
                case VEItemType.TS_Type:
                case VEItemType.TS_Function:
                case VEItemType.TS_Sequence: 
                case VEItemType.TS_Trigger: 
                case VEItemType.TS_Procedure:
                case VEItemType.TS_Primary_Key:
                case VEItemType.TS_Foreign_Key:
                case VEItemType.TS_Unique_Key:
                    {
                        return true;
                    }
                default:
                    break;
            }

            IndexKind indexType = GetIndexKind(urItem);
            if (indexType == IndexKind.ClusteredUnique || indexType == IndexKind.NonclusteredUnique || indexType == IndexKind.NonclusteredNonunique)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// None covers items that are not indexes and also clustered non-unique indexes, which
        /// IsValidItemType leaves out.
        /// </summary>
        private enum IndexKind
        {
            None,
            ClusteredUnique,
            NonclusteredUnique,
            NonclusteredNonunique,
        }

        /// <summary>
        /// The combined kind of an index from the separate TS_UNIQUE_INDEX/TS_CLUSTERED_INDEX/
        /// TS_NONCLUSTERED_INDEX attributes of a CREATE INDEX item; an index that names neither
        /// CLUSTERED nor NONCLUSTERED is nonclustered, as on SQL Server. A clustered non-unique
        /// index has no combined kind.
        /// </summary>
        private static IndexKind GetIndexKind(VESqlServerItem urItem)
        {
            if (urItem.Type != VEItemType.TS_Index)
                return IndexKind.None;

            // Uniqueness and clustering depend only on whether the attribute is present, not on
            // its value.
            bool isUnique = urItem.Attributes.Any(a => a.AttributeType == VEAttributeType.TS_UNIQUE_INDEX);
            bool isClustered = urItem.Attributes.Any(a => a.AttributeType == VEAttributeType.TS_CLUSTERED_INDEX);
            // Example: an index with both the unique and clustered attributes gives
            // ClusteredUnique, while one with only the unique attribute gives NonclusteredUnique.
            if (isClustered)
                return isUnique ? IndexKind.ClusteredUnique : IndexKind.None;

            return isUnique ? IndexKind.NonclusteredUnique : IndexKind.NonclusteredNonunique;
        }

        public override void Reset()
        {
            this.IsAlreadyProcessed = false;
        }

        /// <summary>
        /// Reports VETSQLRule86Parameters to the base class as this rule's parameter type.
        /// </summary>
        protected override System.Type GetParameterType()
        {
            return typeof(VETSQLRule86Parameters);
        }
    }
}
