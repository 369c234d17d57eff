/*
 * Flags PowerBuilder source lines that are longer than a configurable maximum, skipping lines
 * inside prototype declaration blocks, and records each one as a code-rule link. Process casts the
 * data and calls FindTooLongLine. That method skips empty or DataWindow input, ensures component
 * data exists, and runs two steps in order over one shared list. The string overload scans the
 * text character by character and adds a match for each long line, then the VEPBRuleData overload
 * turns the matches into VEPowerBuilderLink entries. Two helpers find the line numbers that bound
 * the "forward prototypes" and "type prototypes" blocks so the scan can leave their contents out.
 * The limit comes from VEPBRule68Parameters and is 100 by default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

using ProtoBuf;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// A major maintainability rule matched as text; the default constructor passes no regex
    /// patterns because lines are measured directly.
    /// </summary>
    public class VEPBRule68 : VECodeRule, IVERuleParameters
    {
        #region constructor 

        public VEPBRule68() : this(VERuleType.Maintainability, VERuleImpactLevel.Major, VELanguage.PowerBuilder,
            true, VEMatchType.Text, true)
        {
            // Installs default parameters so the limit reads 100 until changed; MAXIMUMLINELENGTH
            // and IsValidInput both read this object.
            SetParameter(new VEPBRule68Parameters());
            TechDebt = 3;
        }

        public VEPBRule68(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text
            ,bool isIgnoreCase = true, List<string> regexPatterns = null) : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase,
            regexPatterns)
        {
        }

        #endregion

        #region methods

        /// <summary>
        /// Falls back to 100 when Parameters holds any type other than VEPBRule68Parameters.
        /// </summary>
        public int MAXIMUMLINELENGTH
        {
            get
            {
                if (this.Parameters is VEPBRule68Parameters m)
                    return m.MaximumLineLength;
                return 100;
            }

        }

        public override string Description
        {
            get
            {
           
                return "Lines should not be too long";
            }
        }

        /// <summary>
        /// The marked line in the sample embeds the current limit, so the generated documentation
        /// follows the parameter.
        /// </summary>
        public override List<string> Doc_GetNonCompliantCode()
        {
            List<string> results = base.Doc_GetNonCompliantCode();
            results.Add(
                $@"global type t_ole32_externalfunctions from function_object
end type

forward prototypes

SUBROUTINE CoInitializeSecurityAlias(string uExitCode) LIBRARY ""ole32.dll"" ALIAS FOR ""CoInitializeSecurity"" 
SUBROUTINE CoInitializeSecurity(string uExitCode) LIBRARY ""ole32.dll""
SUBROUTINE CoSetProxyBlanket(string uExitCode) LIBRARY ""ole32.dll""

function string setPermission(string as_string)

end prototypes

function string setPermission(string as_string)

// alias function
CoInitializeSecurityAlias(as_string)

// Test case for longest string rule. It is a longest line with in function. It initialize security based on string passed to the method. <span style=""color:#FF0000"";><b>//Non compliant code (Line length should be less than {MAXIMUMLINELENGTH})</b></span>
CoInitializeSecurity(as_string)

CoSetProxyBlanket(as_string)

Return as_string
end function");
            return results;
        }

        /// <summary>
        /// No compliant sample is added; the base list is returned unchanged.
        /// </summary>
        public override List<string> Doc_GetCompliantCode()
        {
            return base.Doc_GetCompliantCode();
        }

        public override void Process(VERuleData data)
        {
            FindTooLongLine(data as VEPBRuleData);
        }

        /// <summary>
        /// Returns false with an empty invalidParameter when Parameters is of another type, and
        /// names the property only when the limit is zero or negative.
        /// </summary>
        public override bool IsValidInput(out string invalidParameter)
        {
            invalidParameter = string.Empty;

            if (!(Parameters is VEPBRule68Parameters p))
                return false;

            bool valid = p.MaximumLineLength > 0;

            if (!valid)
            {
                invalidParameter = nameof(p.MaximumLineLength);
            }

            return valid;
        }

        /// <summary>
        /// Checks the file for too long lines and records the failures as links
        /// </summary>
        /// <param name="data">The rule data.</param>
        private void FindTooLongLine(VEPBRuleData data)
        {
            // Null input and DataWindow sources produce no results.
            if (data.IsNullOrDataWindow())
                return;

            // A syntax tree with no top-level children ends the check before any line is measured.
            if (data.ASTBuilder.Root.Children.Count == 0)
                return;

            // The link step needs ComponentData for container lookup and for storing links.
            if (data.ComponentData == null)
                data.SetComponentData();

            //search using Rule FindTooLongLineOfCode
            var results = new List<SearchMatch>();

            // The scan fills the list before the link step reads it; this order is required.
            this.FindTooLongLineInternal(data.Contents, data.ASTBuilder.Root, results, data.SourceCodeExtractedId);
            this.FindTooLongLineInternal(data, results);
        }

        /// <summary>
        /// Adds a link to the component data for each found result
        /// </summary>
        /// <param name="data">The rule data.</param>
        /// <param name="failResults">The results.</param>
        private void FindTooLongLineInternal(VEPBRuleData data, List<SearchMatch> failResults)
        {
            if (failResults.Count == 0)
                return;

            // Without global data no links are created, even when long lines were found.
            if (data.GlobalData == null)
                return;

            // The link destination is the rule's own item, or else the powerobject system type.
            VEParserItemBase powerObject = this.RuleItem ?? data.PBSystemTypes["powerobject"];
            foreach (SearchMatch result in failResults)
            {
                VEParserItemBase containerItem = data.ComponentData.ContainerFinder.GetContainerItem(result);

                if (containerItem == null)
                {
                    // When no container is found for the line, the current component is used; when
                    // there is neither, the match is dropped.
                    containerItem = data.ComponentData.CurrentComponentItem;
                    if (containerItem == null)
                        continue;
                }

                // A long line on the same line number as its container item is not reported, so a
                // long line that starts the container itself gives no link.
                if (containerItem.LineNumber == result.LineNumber)
                    continue;


                // Every long line in one container gets the same key, made from the container name
                // and the rule id.
                var uniqueKeyLink = containerItem.Name + '_' + VERuleID;

                if (powerObject != null)
                {
                    var vePowerBuilderLink = VEPowerBuilderLink.New(data.SourceCodeExtractedId, containerItem, uniqueKeyLink) as VEPowerBuilderLink;

                    result.CopyLocationInfoTo(vePowerBuilderLink);
                    vePowerBuilderLink.Destination = powerObject;
                    vePowerBuilderLink.TypeOfLink = VELinkType.CodeRule;

                    data.ComponentData.ComponentLinks.Add(vePowerBuilderLink);
                }
            }
        }

        /// <summary>
        /// Adds a result for each line longer than the maximum line length, outside the prototype declarations
        /// </summary>
        /// <param name="contents">The source code</param>
        /// <param name="rule">The rule to match</param>
        /// <param name="failResults">The results.</param>
        /// <param name="sourceCodeExtractedId">The source code extracted identifier.</param>
        private void FindTooLongLineInternal(string contents, RuleSet rule, List<SearchMatch> failResults, int sourceCodeExtractedId)
        {
            // lineNumber becomes one-based at each break it counts, and startIndex holds the
            // offset of the first character of the current line.
            var lineNumber = 0;
            var lineLength = 0;
            var startIndex = 0;

            // Find Function/Event Prototypes Declaration Start and End Line No
            FindFunctionEventDeclaration(contents, out int prototypeStartLine, out int prototypeEndLine);


            // Find Type Prototypes Declaration Start and End Line No
            FindTypePrototypesDeclaration(contents, out int typePrototypeStartLine, out int typePrototypeEndLine);

            // Validate Line Length for all lines in the code and push errors based on the Maximum allowed Line Length
            for (int i = 0; i < contents.Length; i++)
            {
                var c = contents[i];
                if (c == '\r' || c == '\n')
                {
                    lineNumber += 1;

                    if (lineLength > MAXIMUMLINELENGTH)
                    {
                        if (lineNumber <= prototypeStartLine || lineNumber >= prototypeEndLine)
                        {
                            if (lineNumber <= typePrototypeStartLine || lineNumber >= typePrototypeEndLine)
                            {
                                // The match runs from the line's first character to just past its
                                // last, at column 1 of that line.
                                failResults.Add(new SearchMatch(VERuleID, startIndex, startIndex + lineLength, lineNumber, 1, sourceCodeExtractedId));
                            }
                        }
                    }

                    // The length is reset before the next line starts so it counts only that
                    // line's characters.
                    lineLength = 0;

                    // A "\r\n" pair counts as one break; the '\n' is skipped so it neither adds a
                    // line nor starts an empty one.
                    if (c == '\r' && i + 1 < contents.Length && contents[i + 1] == '\n')
                    {
                        i += 1;
                    }

                    // The next line starts just after the break, or after both characters of a
                    // "\r\n" pair.
                    startIndex = i + 1;
                }
                else
                {
                    // Every non-break character counts as one, tabs included.
                    lineLength += 1;
                }
            }
        }

        /// <summary>
        /// Find Start and End Line of Function/Event Prototype Declaration
        /// </summary>
        /// <param name="contents"></param>
        /// <param name="prototypeStartLine"></param>
        /// <param name="prototypeEndLine"></param>
        private void FindFunctionEventDeclaration(string contents, out int prototypeStartLine, out int prototypeEndLine)
        {
            // Splitting on '\n' gives one entry per line for both "\n" and "\r\n" endings, and
            // adding 1 to the index makes the numbers one-based like the scan's.
            var lines = contents.Split('\n');
            bool foundPrototype = false;

            var found = false;

            // A value of -1 means the marker was not found, which leaves every line subject to the
            // check.
            prototypeStartLine = -1;
            prototypeEndLine = -1;
            for (int i = 0; i < lines.Length; i++)
            {
                // The test is a case-sensitive substring match, so a later "forward prototypes"
                // line moves the start, and the first "end prototypes" after a start ends the
                // search.
                if (lines[i].Contains("forward prototypes"))
                {
                    prototypeStartLine = i + 1;
                    foundPrototype = true;
                }
                else if (foundPrototype && lines[i].Contains("end prototypes"))
                {
                    prototypeEndLine = i + 1;
                    found = true;
                }

                if (found)
                    break;
            }
        }

        /// <summary>
        /// Find Start and End Line of Type Prototype Declaration
        /// </summary>
        /// <param name="contents"></param>
        /// <param name="prototypeStartLine"></param>
        /// <param name="prototypeEndLine"></param>
        private void FindTypePrototypesDeclaration(string contents, out int prototypeStartLine, out int prototypeEndLine)
        {
            // Works the same way as FindFunctionEventDeclaration, but the start marker is "type
            // prototypes"; both helpers treat "end prototypes" as the closing marker.
            var lines = contents.Split('\n');
            bool foundPrototype = false;

            var found = false;

            prototypeStartLine = -1;
            prototypeEndLine = -1;
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Contains("type prototypes"))
                {
                    prototypeStartLine = i + 1;
                    foundPrototype = true;
                }
                else if (foundPrototype && lines[i].Contains("end prototypes"))
                {
                    prototypeEndLine = i + 1;
                    found = true;
                }

                if (found)
                    break;
            }
        }

        protected override Type GetParameterType()
        {
            return typeof(VEPBRule68Parameters);
        }

        #endregion

    }

    /// <summary>
    /// Serializable holder for the line-length limit; the ProtoMember number identifies the field
    /// in protobuf data.
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class VEPBRule68Parameters : IVERuleParameters
    {
        public VEPBRule68Parameters()
        {
            // The default of 100 is the same value MAXIMUMLINELENGTH falls back to.
            MaximumLineLength = 100;
        }

        #region properties

        [ProtoMember(1)]
        [VERLocalizedCategory("CodeRules")]
        [VERLocalizedDisplayName("MaximumLineLength")]
        [VERLocalizedDescription("MaximumLineLength")]

        public int MaximumLineLength { get; set; }
        #endregion
    }


}
