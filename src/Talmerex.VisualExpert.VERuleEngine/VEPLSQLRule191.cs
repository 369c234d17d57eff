/*
 * Reports PL/SQL triggers, packages, functions and procedure definitions whose line count reaches
 * a configurable limit, working one source at a time. Process hands the parser's global
 * declarations to FindLargeScripts, which passes each non-null entry to IsLargeScripts. Only
 * entries that belong to the source being processed (matching SourceCodeExtractedId) and have an
 * accepted type are measured. The limit comes from VEPLSQLRule191Parameters through LINELIMIT, and
 * IsValidInput checks it.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VEPLSQLRule191 : VECodeRule, IVERuleParameters
    {
        public VEPLSQLRule191()
            : this(VERuleType.Maintainability, VERuleImpactLevel.Minor, VELanguage.Pl_Sql, true)
        {

            // Installs the parameter object, so LINELIMIT reads its LineLimit (100 unless changed)
            // rather than the fallback.
            SetParameter(new VEPLSQLRule191Parameters());
            TechDebt = 15;
        }
      
        public VEPLSQLRule191(VERuleType cateotry,
            VERuleImpactLevel impactLevel,
            VELanguage veLanguage,
            bool active,
            VEMatchType matchType = VEMatchType.Text,
            bool isIgnoreCase = true,
            List<string> regexPatterns = null)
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

        /// <summary>
        /// Falls back to 100 when Parameters is missing or of another type, which matches the
        /// parameter class's default.
        /// </summary>
        public int LINELIMIT
        {
            get
            {
                var param = Parameters as VEPLSQLRule191Parameters;
                if (param != null)
                {
                    return param.LineLimit;
                }

                return 100;
            }
        }

        public override string Description
        {
            get
            {
                return "Large Scripts";
            }
        }

        public override void Process(VERuleData data)
        {
            FindLargeScripts(data.GlobalData as PlSqlParserGlobalData, data.FailResults, data.Contents, data.SourceCodeExtractedId);
        }

        private void FindLargeScripts(PlSqlParserGlobalData data, List<SearchMatch> failResults,string contents,int sourceCodeExtractedId)
        {
            // The PL/SQL global data is read through its SqlServerParserGlobalData form to reach
            // GlobalDeclarations; entries with a null value are skipped.
            foreach (var item in ((SqlServerParserGlobalData)data).GlobalDeclarations)
            {
                if (item.Value != null)
                {                    
                    IsLargeScripts(item.Value, failResults, contents, sourceCodeExtractedId);                    
                }
            }
        }

        private void IsLargeScripts(VESqlServerItem urItem, List<SearchMatch> failResults, string contents, int sourceCodeExtractedId)
        {
            // The id check limits each run to the declarations of the current source, so an item
            // is measured only on the pass for its own source.
            if (urItem.SourceCodeExtractedId == sourceCodeExtractedId && IsValidItemType(urItem.Type))
            {
                var lineNb = 0;                                              
                // A stored LineCount attribute takes precedence. Only when it is absent is the
                // item's text, from StartIndex to EndIndex, cut out of contents and counted. With
                // no attribute and empty text the count stays 0.
                var attributeValue = urItem.GetAttributeValue(VEAttributeType.LineCount);
                if (attributeValue == null)
                {                    
                    var content = VECodeRuleHelper.GetContent(urItem.StartIndex, urItem.EndIndex, contents, true);
                    if (!string.IsNullOrEmpty(content))
                    {
                        lineNb = ParserV2.Grammars.SourceCodeLinesProcessor.CalculateNewLineChar(content);
                    }
                }
                else
                {
                    lineNb = System.VEConvert.TryParseInt32(attributeValue);
                }

                // The limit is inclusive: with the default 100, a 100-line function is reported
                // and a 99-line one is not. The match spans the whole item and is added to the
                // caller's failResults.
                if (lineNb >= LINELIMIT)
                {
                    var result = new SearchMatch(VERuleID, urItem.StartIndex, urItem.EndIndex, urItem.LineNumber,urItem.CharPositionInLine, sourceCodeExtractedId);
                    result.ReferencedRule = this;
                    failResults.Add(result);
                }
            }
        }

        private bool IsValidItemType(VEItemType type)
        {
            switch (type)
            {                                       
                case VEItemType.Trigger:
                case VEItemType.Package:
                case VEItemType.Function:
                case VEItemType.ProcedureDef:               
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false with an empty invalidParameter when the parameter object is missing or of
        /// another type. Returns false naming "LineLimit" when the limit is zero or negative; a
        /// limit of 0 would otherwise flag every measured item, since every count is at least 0.
        /// </summary>
        public override bool IsValidInput(out string invalidParameter)
        {
            invalidParameter = string.Empty;
            
            var p = Parameters as VEPLSQLRule191Parameters;
            if (p == null)
            {
                return false;
            }

            var isValidInput = p.LineLimit > 0;
            if (!isValidInput)
            {
                invalidParameter = "LineLimit";
            }

            return isValidInput;
        }

        protected override Type GetParameterType()
        {
            return typeof(VEPLSQLRule191Parameters);
        }
    }
}
