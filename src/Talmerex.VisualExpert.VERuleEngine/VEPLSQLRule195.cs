/*
 * Flags PL/SQL declarations whose names break the configured prefixes or suffixes. Process reads
 * the declarations gathered for the whole run from the parser's global data. The
 * IsAlreadyProcessed flag makes that work happen once, and later calls return at once until Reset
 * clears it. Each declaration of a checked kind is tested, case ignored, against the prefix or
 * suffix for its kind in the parameter object. A failing one becomes a SearchMatch placed at the
 * declaration's own indexes and source file id.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule195 : VECodeRule, IVERuleParameters
    {
        /// <summary>
        /// Set after the first Process call and cleared by Reset. Without it, each further Process
        /// call would walk the same GlobalDeclarations and add their matches again.
        /// </summary>
        public bool IsAlreadyProcessed { get; set; }
        /// <summary>
        /// Typed view of Parameters, filled in at the start of Process and read by
        /// IsInValidNamingConvention for every prefix and suffix.
        /// </summary>
        public VEPLSQLRule195Parameters _parameter;

        public override string Description => "Naming Conventions";

        public VEPLSQLRule195() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.Pl_Sql, true)
        {
            SetParameter(new VEPLSQLRule195Parameters());
            TechDebt = 5;
        }

        public VEPLSQLRule195(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active,
            VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true,
            List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType,
            isIgnoreCase, regexPatterns)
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
            if (IsAlreadyProcessed)
            {
                return;
            }

            _parameter = Parameters as VEPLSQLRule195Parameters;

            CheckNamingConventions(data.GlobalData as PlSqlParserGlobalData, data.FailResults);
            IsAlreadyProcessed = true;
        }

        private void CheckNamingConventions(PlSqlParserGlobalData data, List<SearchMatch> failResults)
        {
            foreach (var keyValuePair in data.GlobalDeclarations)
            {
                // The property pattern skips null values, so only real items reach the check.
                if (keyValuePair.Value is { } urItem)
                {
                    CheckNamingConvention(urItem, failResults);
                }
            }
        }

        private void CheckNamingConvention(VESqlServerItem urItem, List<SearchMatch> failResults)
        {
            // Items whose SourceCodeExtractedId is -1 are dropped first. The kind test runs before
            // the name test, so names are checked only for the seven kinds that
            // IsInValidNamingConvention handles.
            if (urItem.SourceCodeExtractedId == -1 || !IsValidItemType(urItem.Type) ||
                !IsInValidNamingConvention(urItem))
            {
                return;
            }

            // The match takes its position and file id from the item, not from the rule data, so
            // it points into the file where the declaration was parsed.
            var searchMatch = new SearchMatch(VERuleID, urItem.StartIndex, urItem.EndIndex,
                urItem.LineNumber, urItem.CharPositionInLine, urItem.SourceCodeExtractedId);
            searchMatch.ReferencedRule = this;
            failResults.Add(searchMatch);
        }

        /// <summary>
        /// Returns true when the name breaks the rule for its kind. Parameters, constants, cursors
        /// and record variables must start with their prefix; record and table types must end with
        /// their suffix. For example, with a parameter prefix of p_, a parameter named P_ID passes
        /// because case is ignored, while one named id fails.
        /// </summary>
        private bool IsInValidNamingConvention(VESqlServerItem urItem)
        {
            if (urItem.Type == VEItemType.Parameter &&
                urItem.Name.StartsWith(_parameter.ParameterPrefix,
                    System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.Constant &&
                urItem.Name.StartsWith(_parameter.ConstantPrefix,
                    System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.Cursor &&
                urItem.Name.StartsWith(_parameter.CursorPrefix,
                    System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.VariableRecord &&
                urItem.Name.StartsWith(_parameter.RecordVariablePrefix,
                    System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TypeRecord &&
                urItem.Name.EndsWith(_parameter.RecordTypeSuffix,
                    System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (urItem.Type == VEItemType.TypeTable &&
                urItem.Name.EndsWith(_parameter.TableTypeSuffix,
                    System.StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            // Object variables pick their prefix from the enclosing item. Inside a package, object
            // type or object type body the global prefix applies. Any other parent, or no parent
            // at all (parentType then stays VarBase), uses the local prefix.
            if (urItem.Type == VEItemType.VariableObject)
            {
                var parentType = VEItemType.VarBase;
                if (urItem.Parent != null)
                {
                    parentType = urItem.Parent.Type;
                }

                if (parentType == VEItemType.Package || parentType == VEItemType.ObjectType || parentType == VEItemType.ObjectTypeBody)
                {
                    if (urItem.Name.StartsWith(_parameter.GlobalIdentifierPrefix,
                        System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        return false;
                    }
                }
                else
                {
                    if (urItem.Name.StartsWith(_parameter.LocalIdentifierPrefix,
                        System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        return false;
                    }
                }
            }

            // Reached when no branch found the required prefix or suffix for the item's kind.
            return true;
        }

        /// <summary>
        /// Lists the same seven kinds that IsInValidNamingConvention tests, so every item passing
        /// this filter has a branch there. A kind added here without a branch there would make
        /// every item of that kind fail.
        /// </summary>
        private bool IsValidItemType(VEItemType type)
        {
            switch (type)
            {
                case VEItemType.Parameter:
                case VEItemType.VariableObject:
                case VEItemType.Constant:
                case VEItemType.Cursor:
                case VEItemType.VariableRecord:
                case VEItemType.TypeRecord:
                case VEItemType.TypeTable:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Clears the once-per-run flag so the next Process call walks the global declarations
        /// again.
        /// </summary>
        public override void Reset()
        {
            IsAlreadyProcessed = false;
        }

        protected override System.Type GetParameterType()
        {
            return typeof(VEPLSQLRule195Parameters);
        }
    }
}
