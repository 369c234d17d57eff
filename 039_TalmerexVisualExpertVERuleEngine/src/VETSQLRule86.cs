using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Flags objects, keys and indexes whose name, with surrounding brackets removed, does not
    /// start with the configured prefix for its kind. Prefix comparison ignores case.
    /// </summary>
    public class VETSQLRule86 : VECodeRule, IVERuleParameters
    {
        public VETSQLRule86Parameters _parameter;

        public bool IsAlreadyProcessed { get; set; }

        public override string Description
        {
            get { return "Naming Conventions"; }
        }

        public VETSQLRule86()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.SqlServer, true)
        {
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

            // Parameters are read on each first run, so a change made before Reset takes effect on
            // the next pass.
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
            // An item is reported only when its type is checked and no prefix rule accepts it.
            if (urItem.SourceCodeExtractedId != -1 && this.IsValidItemType(urItem) && this.IsInValidNamingConvention(urItem))
            {
                SearchMatch searchMatch = new SearchMatch(this.VERuleID, urItem.StartIndex, urItem.EndIndex, urItem.LineNumber, urItem.CharPositionInLine, urItem.SourceCodeExtractedId);
                searchMatch.ReferencedRule = this;
                failResults.Add(searchMatch);
            }
        }

        private bool IsInValidNamingConvention(VESqlServerItem urItem)
        {
            // Only one leading '[' and one trailing ']' matter for the check: "[fnTotal]" is
            // tested as "fnTotal".
            if (urItem.Type == VEItemType.TSQL_FUNCTION
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.FunctionPrefix, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TSQL_STORED_PROCEDURE
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.StoredProcedurePrefix, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TSQL_VIEW
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.ViewPrefix, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TSQL_SEQUENCE
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.SequencePrefix, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TSQL_USERDEFINED_DATA_TYPE
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.TypePrefix, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TSQL_TRIGGER
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.TriggerPrefix, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TSQL_PRIMARYKEY
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.PrimaryKey, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TSQL_FOREIGNKEY
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.ForeignKey, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TSQL_UNIQUEKEY
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.UniqueKey, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            // The index type attribute is parsed as an integer and compared with VEItemType
            // values, so it applies to any item whose attribute holds one of the three index
            // kinds.
            int indexType = System.VEConvert.TryParseInt32(urItem.GetAttributeValue(VEAttributeType.TSQL_INDEXTYPE));

            if (indexType == (int)VEItemType.TSQL_CLUSTERED_UNIQUE_INDEX
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.PrimaryKeyClusteredIndex, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (indexType == (int)VEItemType.TSQL_NONCLUSTERED_UNIQUE_INDEX
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.UniqueNonclusteredIndex, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (indexType == (int)VEItemType.TSQL_NONCLUSTERED_NONUNIQUE_INDEX
              && urItem.Name.TrimStart('[').TrimEnd(']').StartsWith(this._parameter.NonuniqueNonclusteredIndex, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            // Reaching here means no rule for the item's kind accepted the name. TSQL_PROCEDURE
            // has no prefix rule above, so every such item that passes IsValidItemType is
            // reported.
            return true;
        }

        /// <summary>
        /// Returns the set of kinds that get a naming check; it must stay in step with the prefix
        /// rules in IsInValidNamingConvention.
        /// </summary>
        private bool IsValidItemType(VESqlServerItem urItem)
        {
            switch (urItem.Type)
            {
                case VEItemType.TSQL_VIEW:
                case VEItemType.TSQL_PROCEDURE: 
                case VEItemType.TSQL_USERDEFINED_DATA_TYPE:
                case VEItemType.TSQL_FUNCTION:
                case VEItemType.TSQL_SEQUENCE: 
                case VEItemType.TSQL_TRIGGER: 
                case VEItemType.TSQL_STORED_PROCEDURE:
                case VEItemType.TSQL_PRIMARYKEY:
                case VEItemType.TSQL_FOREIGNKEY:
                case VEItemType.TSQL_UNIQUEKEY:
                    {
                        return true;
                    }
                default:
                    break;
            }

            int indexType = System.VEConvert.TryParseInt32(urItem.GetAttributeValue(VEAttributeType.TSQL_INDEXTYPE));
            if (indexType == (int)VEItemType.TSQL_CLUSTERED_UNIQUE_INDEX || indexType == (int)VEItemType.TSQL_NONCLUSTERED_UNIQUE_INDEX || indexType == (int)VEItemType.TSQL_NONCLUSTERED_NONUNIQUE_INDEX)
            {
                return true;
            }

            return false;
        }

        public override void Reset()
        {
            this.IsAlreadyProcessed = false;
        }

        protected override System.Type GetParameterType()
        {
            return typeof(VETSQLRule86Parameters);
        }
    }
}
