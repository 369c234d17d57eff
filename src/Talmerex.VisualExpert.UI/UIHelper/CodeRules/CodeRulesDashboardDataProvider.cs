/*
 * Builds the code rules dashboard as an HTML file on disk and returns the file's path, either for
 * the whole solution or for one application. Each public entry point asks the engine's Macro for a
 * VECodeRulesSummary. It fills a large body template with that summary's counts, ratings and
 * changes since the previous analysis, and adds a script block built by the chart managers. It
 * then wraps the body in a head template that links local stylesheets and scripts, and overwrites
 * the target file. A failure while building or writing is traced and answered with the path of a
 * static "not available" page, which is created once and then reused. The class holds no state, so
 * each call rebuilds the page from the engine.
 */
namespace Talmerex.VisualExpert.UI.UIHelper.CodeRules
{
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Tools;
    using Talmerex.VisualExpert.Engine;
    using Talmerex.VisualExpert.Engine.API;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Tools;
    using Talmerex.VisualExpert.UI.UIHelper.CodeRules;
    using System.Text;

    /// <summary>
    /// This class is the data provider for the css.html
    /// </summary>
    public static class CodeRulesDashboardDataProvider
    {
        /// <summary>
        /// Generates the html page containing the css summary.
        /// </summary>
        public static string GenerateCodeRulesSummary(VEEngine engine, VELanguage velanguage)
        {
            // The path is fetched outside the try block, so an exception thrown here reaches the
            // caller instead of falling back to the "not available" page.
            string codeRulesSummaryFilePath = VEFileSystemHelper.GetCodeRulesSummaryFilePath();

            // Everything from asking the engine for data to writing the file sits in one try
            // block. A failure at any step, including the rethrow from GetHtmlBody, ends in the
            // fallback page instead of an exception.
            try
            {
                // "." becomes slot {0} of the head template, so stylesheet and script links come
                // out as "./Resources/HTML_Resources/...". The browser resolves them against the
                // folder the page is written to, so the Resources folder must sit next to that
                // file.
                var htmlContent = GetData(".", engine, velanguage);
                // With append set to false, the writer truncates any earlier summary at this path,
                // so each call leaves only the newest page. Encoding.UTF8 writes a byte order
                // mark, and the content agrees with it by declaring charset utf-8.
                using (var streamWriter = new System.IO.StreamWriter(codeRulesSummaryFilePath, false, Encoding.UTF8))
                {
                    streamWriter.Write(htmlContent);
                }
                // The caller receives a file path, not HTML text. It is expected to navigate to or
                // open that file.
                return codeRulesSummaryFilePath;
            }
            catch (System.Exception exc)
            {
                // The original exception is wrapped in one that carries the class and method name,
                // so the trace shows where the failure happened. Control then falls through to the
                // fallback below.
                VETraceHelper.WriteException(new System.Exception("CodeRulesDashboardDataProvider=>GenerateCodeRulesSummary", exc));
            }

            // This is reached only after a failure. It returns the path of the static page, or
            // null if that page could not be produced either.
            return GetHTMLForFailedToGenerateCodeRulesSummary();
        }

        /// <summary>
        /// Generates the html page containing the css summary.
        /// </summary>
        public static string GenerateCodeRulesSummaryForApplication(VEEngine engine, VELanguage velanguage, VEItemUI applicationItem)
        {
            // HierarchyId is read before the try block, so a null applicationItem, or a failure
            // inside the path helper, throws to the caller instead of producing the fallback page.
            // The path differs per hierarchy id, so each application gets its own file.
            string codeRulesSummaryFilePath = VEFileSystemHelper.GetCodeRulesSummaryFilePathForApplication(applicationItem.HierarchyId);

            try
            {
                // This follows the same flow as the solution-wide method. Only the summary comes
                // from GetCodeRulesSummaryForApplication, which limits the data to the given
                // application item.
                var htmlContent = GetDataForApplication(".", engine, velanguage, applicationItem);
                using (var streamWriter = new System.IO.StreamWriter(codeRulesSummaryFilePath, false, Encoding.UTF8))
                {
                    streamWriter.Write(htmlContent);
                }
                // On success the caller gets the per-application file path built above.
                return codeRulesSummaryFilePath;
            }
            catch (System.Exception exc)
            {
                // The label text reads GenerateCodeRulesSummary, the same as in the solution-wide
                // method. The trace alone therefore does not tell which of the two entry points
                // failed.
                VETraceHelper.WriteException(new System.Exception("CodeRulesDashboardDataProvider=>GenerateCodeRulesSummary", exc));
            }

            // After any failure in the try block, the same shared fallback page is served as for
            // the solution-wide summary.
            return GetHTMLForFailedToGenerateCodeRulesSummary();
        }

        /// <summary>
        /// Gets the html to display when the solution summary is not available
        /// </summary>
        /// <returns></returns>
        public static string GetHTMLForFailedToGenerateCodeRulesSummary()
        {
            // This path is also resolved outside the try block, so an exception here reaches
            // whichever Generate method called in.
            string failToGenearteCssFilePath = VEFileSystemHelper.CodeRulesSummaryNotAvailableFilePath();

            try
            {
                // Once the fallback file exists it is returned as it is, without being rewritten.
                // Later changes to the HTML below only take effect after the existing file is
                // deleted.
                if (System.IO.File.Exists(failToGenearteCssFilePath))
                {
                    // This early return also means repeated failures cost no further disk writes.
                    return failToGenearteCssFilePath;
                }

                // This literal is written directly and never passed through string.Format. Its
                // resource link is therefore hard-coded to "./Resources" and does not follow a
                // resource directory argument. Braces could appear here without doubling.
                var htmlContent = @"<!-- saved from url=(0014)about:internet -->

<!DOCTYPE HTML PUBLIC ""-//W3C//DTD HTML 4.0 Transitional//EN"">
<html>
            <head>
                <meta charset=""utf-8"">
                <meta http-equiv=""X-UA-Compatible"" content=""IE=11,width=device-width, initial-scale=1"">
                <link rel=""stylesheet"" href=""./Resources/HTML_Resources/bootstrap/css/bootstrap.min.css"">
            </head>
            <body class=""dx-viewport"">
	<div class=""page-header""> 
	<div class = ""center-block"" style=""width:400px"">
	   <h1>
		  <small>Code Rules Summary Not Available!</small>
	   </h1>
	</div>
    </div>
</body>
</html>";

                // The writer overwrites the file in UTF-8, matching the meta charset. This runs
                // only when the file did not exist at the check above.
                using (var streamWriter = new System.IO.StreamWriter(failToGenearteCssFilePath, false, Encoding.UTF8))
                {
                    streamWriter.Write(htmlContent);
                }
                // Like the Generate methods, this returns a path, despite "HTML" in the method
                // name.
                return failToGenearteCssFilePath;
            }
            catch (System.Exception exc)
            {
                // This is the last level of fallback; the exception is only traced.
                VETraceHelper.WriteException(new System.Exception("CodeRulesDashboardDataProvider=>GetHTMLForFailedToGenerateCodeRulesSummary", exc));
            }

            // Null is returned only when even the static page cannot be written. Callers of both
            // Generate methods must therefore be ready for a null path.
            return null;
        }

        /// <summary>
        /// Creates the html string
        /// </summary>
        private static string GetData(string resourceDirectory, VEEngine engine, VELanguage velanguage)
        {
            // A failure in the engine call, including a null engine, propagates to
            // GenerateCodeRulesSummary's try block and leads to the fallback page.
            VECodeRulesSummary codeRulesSummary = engine.Macro.GetCodeRulesSummary(velanguage);

            string htmlHead = GetHtmlHead();
            // The body must be built before the final Format call, and it may throw. See the catch
            // in GetHtmlBody.
            string htmlBody = GetHtmlBody(codeRulesSummary);

            // Only the head template is parsed for placeholders. The finished body, script braces
            // included, goes in as argument {1} and is copied verbatim, so its single braces do
            // not disturb this call.
            return string.Format(htmlHead, resourceDirectory, htmlBody);
        }

        /// <summary>
        /// Creates the html string
        /// </summary>
        private static string GetDataForApplication(string resourceDirectory, VEEngine engine, VELanguage velanguage, VEItemUI applicationItem)
        {
            // This uses the application-scoped summary. The head, body and script stages after it
            // are identical to GetData.
            VECodeRulesSummary codeRulesSummary = engine.Macro.GetCodeRulesSummaryForApplication(velanguage, applicationItem);

            string htmlHead = GetHtmlHead();
            string htmlBody = GetHtmlBody(codeRulesSummary);

            // Argument {0} is the resource directory and {1} is the complete body. That is the
            // only pair of slots the head template contains.
            return string.Format(htmlHead, resourceDirectory, htmlBody);
        }

        /// <summary>
        /// Creates the head html for the css.
        /// </summary>
        private static string GetHtmlHead()
        {
            // The leading "saved from url" comment is Internet Explorer's mark of the web. It lets
            // a page opened from disk run its scripts in the Internet zone without the local-file
            // prompt. The X-UA-Compatible tag asks for IE11 mode. Script tags load jQuery first,
            // then the Globalize/CLDR files and dx.all.js, in the order those libraries need. Each
            // resource URL starts with {0}.
            string htmlHeadTemplate = @"<!-- saved from url=(0014)about:internet -->
<!DOCTYPE HTML PUBLIC ""-//W3C//DTD HTML 4.0 Transitional//EN"">
<html>
            <head>
                <meta charset=""utf-8"">
                <meta http-equiv=""X-UA-Compatible"" content=""IE=11,width=device-width, initial-scale=1"">
                <meta name=""viewport"" content=""width=device-width, initial-scale=1.0, maximum-scale=1.0, user-scalable=no"">
                <link rel=""stylesheet"" href=""{0}/Resources/HTML_Resources/devexpress/css/dx.common.css"" />
                <link rel=""stylesheet"" href=""{0}/Resources/HTML_Resources/devexpress/css/dx.material.teal.light.css"" />
                <link rel=""stylesheet"" href=""{0}/Resources/HTML_Resources/bootstrap/css/bootstrap.min.css"">                
                <link rel=""stylesheet"" href=""{0}/Resources/HTML_Resources/css/vecoderules.css"">
                <script type=""text/javascript"" src=""{0}/Resources/HTML_Resources/devexpress/js/jquery.min.js""></script>
                <script type=""text/javascript"" src=""{0}/Resources/HTML_Resources/devexpress/js/cldr.min.js""></script>
                <script type=""text/javascript"" src=""{0}/Resources/HTML_Resources/devexpress/js/event.min.js""></script>
                <script type=""text/javascript"" src=""{0}/Resources/HTML_Resources/devexpress/js/supplemental.min.js""></script>
                <script type=""text/javascript"" src=""{0}/Resources/HTML_Resources/devexpress/js/globalize.min.js""></script>
                <script type=""text/javascript"" src=""{0}/Resources/HTML_Resources/devexpress/js/message.min.js""></script>
                <script type=""text/javascript"" src=""{0}/Resources/HTML_Resources/devexpress/js/number.min.js""></script>
                <script type=""text/javascript"" src=""{0}/Resources/HTML_Resources/devexpress/js/currency.min.js""></script>
                <script type=""text/javascript"" src=""{0}/Resources/HTML_Resources/devexpress/js/date.min.js""></script>
                <script type=""text/javascript"" src=""{0}/Resources/HTML_Resources/devexpress/js/dx.all.js""></script>
                <script type=""text/javascript"" src=""{0}/Resources/HTML_Resources/bootstrap/js/bootstrap.min.js""></script>
            </head>
            {1}
            </html>";

            // The template is returned unformatted, and it has no literal braces other than {0}
            // and {1}. A caller must therefore always Format it with exactly those two arguments:
            // the resource directory and the body.
            return htmlHeadTemplate;
        }

        /// <summary>
        /// Creates the body html for the css.
        /// </summary>
        private static string GetHtmlBody(VECodeRulesSummary codeRulesSummary)
        {
            // This stays empty. When building the body throws, the exception is logged and passed
            // on so the caller writes the "not available" page instead.
            string AnalsysDateMessage = string.Empty;
            // Any exception between computing the figures and formatting the template is caught
            // below.
            try
            {
                // The analysis day is shown in two adjacent spans. The number goes to slot {0},
                // and the text from NumberToOrdinal on the same day goes to slot {1}.
                int analysisDay = codeRulesSummary.AnalysisDate.Day;
                var ordinalValue = codeRulesSummary.AnalysisDate.Day.NumberToOrdinal();

                // These three start empty and are filled as out parameters by
                // CalculateReliability, CalculateSecurity and CalculateMaintainablity while the
                // Format arguments are evaluated.
                string techDebtBarChart = string.Empty;
                string remediationCostBarChart = string.Empty;
                string techDebtGaugeChart = string.Empty;
                // The severity title fills slot {36}, the heading over the severity chart. The
                // type heading in the template is literal text.
                string severityTitle = "Severity";
                string typeTitle = "Type";

                // "MMM" gives the abbreviated month name under the current culture. It is followed
                // by a space and the full year, and fills slot {2} under the day.
                var monthYearValue = codeRulesSummary.AnalysisDate.ToString("MMM") + " " + codeRulesSummary.AnalysisDate.Year.ToString();
                // A positive difference means more issues than at the previous analysis. For
                // example, 120 now against 100 before gives 20. This value drives the issue delta
                // text and its arrow.
                int issueDifferenceValue = codeRulesSummary.TotalIssues - codeRulesSummary.LastAnalysisTotalIssues;
                // Both totals are in minutes, so the difference is in minutes too. It is later
                // shown in days through ConvertToDaysRoundWithDecimal and ConvertToDays.
                int remCostDifference = codeRulesSummary.TotalRemediationCostMinutes - codeRulesSummary.LastAnalysisTotalRemediationCostMinutes;
                // The technical debt delta, also in minutes, is computed the same way as the
                // remediation cost delta above it.
                int techDifference = codeRulesSummary.TotalTechDebtMinutes - codeRulesSummary.LastAnalysisTotalTechDebtMinutes;
                // Remediation cost and technical debt are turned from minutes into man-day values
                // by CalculateManPerDayCost. They fill the "Man/days" figures.
                var remCostValue = codeRulesSummary.TotalRemediationCostMinutes.CalculateManPerDayCost();
                var techCostValue = codeRulesSummary.TotalTechDebtMinutes.CalculateManPerDayCost();
                // The chart script is built before the body template. An exception from any chart
                // manager is therefore caught by this method's catch and rethrown.
                var scriptTag = GetScriptTag(codeRulesSummary);
                // Because this template goes through string.Format, any literal brace added to it
                // would have to be doubled. The slot numbers must match positions in the argument
                // list below, including {33}-{35}, which set the CSS class of the three rating
                // circles, and {38}, where the script block lands just before </body>.
                var htmlBody = @"<body>
   <div class=""container-fluid"">

        <div class=""row"">
            <div class=""col-xs-12 col-sm-12 col-md-12 col-lg-12 header_minWidth""><span class=""headerText"">Key Indicators</span><div style=""margin-left:120px;"" class=""draw_line""></div></div>
        </div>

        <div class=""row"" style=""margin-top:10px;margin-bottom:20px;"">
            <div class=""col-xs-2 col-sm-2 col-md-2 col-lg-2 circle_minWidth"" style=""margin-top:20px;"">
                <div class=""row"">
                    <div class=""text-center titleText"">
                        Analysis date
                    </div>
                </div>
                <div class=""row"">
                    <div class=""text-center"">
                        <span class=""digitText"">{0}</span><span class=""titleText"">{1}</span>
                    </div>
                </div>
                <div class=""row"">
                    <div class=""text-center titleText"">
                        <div class=""smallCenterText"" style=""margin-top:3px;"">{2}</div>
                    </div>
                </div>
            </div>
            <div class=""col-xs-2 col-sm-2 col-md-2 col-lg-2 circle_minWidth"" style=""margin-top:20px;"">
                <div class=""row"">
                    <div class=""text-center titleText"">
                        Size
                    </div>
                </div>
                <div class=""row"">
                    <div class=""circle circleBlue"">
                        {3}
                    </div>
                </div>
                <div class=""row"">
                    <div class=""text-center titleText"">
                        <span class=""highlighterText"" data-toggle=""tooltip"" data-placement=""left"" title=""{4}"">{5}</span><span> lines of code</span>
                    </div>
                </div>
            </div>
            <div class=""col-xs-2 col-sm-2 col-md-2 col-lg-2 circle_minWidth"" style=""margin-top:20px;"">
                <div class=""row"">
                    <div class=""text-center titleText"">
                        Reliability
                    </div>
                </div>
                <div class=""row"">
                    <div class=""circle {33}"">
                        {6}
                    </div>
                </div>
                <div class=""row"">
                    <div class=""text-center titleText"">
                        <span class=""highlighterText"" data-toggle=""tooltip"" data-placement=""left"" title=""{7}"">{8}</span><span> bugs</span>
                    </div>
                </div>
            </div>
            <div class=""col-xs-2 col-sm-2 col-md-2 col-lg-2 circle_minWidth"" style=""margin-top:20px;"">
                <div class=""row"">
                    <div class=""text-center titleText"">
                        Security
                    </div>
                </div>
                <div class=""row"">
                    <div class=""circle {34}"">
                        {9}
                    </div>
                </div>
                <div class=""row"">
                    <div class=""text-center titleText"">
                        <span class=""highlighterText"" data-toggle=""tooltip"" data-placement=""left"" title=""{10}"">{11}</span><span> vulnerabilities </span>
                    </div>
                </div>
            </div>
            <div class=""col-xs-2 col-sm-2 col-md-2 col-lg-2 circle_minWidth"" style=""margin-top:20px;"">
                <div class=""row"">
                    <div class=""text-center titleText"">
                        Maintainability
                    </div>
                </div>
                <div class=""row"">
                    <div class=""circle {35}"">
                        {12}
                    </div>
                </div>
                <div class=""row"">
                    <div class=""text-center titleText"">
                        <span class=""highlighterText"" data-toggle=""tooltip"" data-placement=""left"" title=""{13}"">{14}</span><span> Quality issues </span>
                    </div>
                </div>
            </div>
            <div class=""col-xs-2 col-sm-2 col-md-2 col-lg-2 circle_minWidth"" style=""margin-top:20px;"">
                <div class=""row"">
                    <div class=""text-center titleText"">
                        Comments
                    </div>
                </div>
                <div class=""row"">
                    <div class=""chartSize"" id=""commentsChart""></div>
                </div>
            </div>
        </div>
        <div class=""row"">
            <div class=""col-xs-12 col-sm-12 col-md-12 col-lg-12 header_minWidth""><span class=""headerText"">Issues Found</span><div style=""margin-left:110px;"" class=""draw_line""></div></div>
        </div>

        <div class=""row"" style=""margin-bottom:20px;margin-left:-4px;"">
            <div class=""col-xs-4 col-sm-4 col-md-4 col-lg-4 nonlg-divCenter nocolmargin issueFullWidth"">
                <div class=""row issue-divCenter"">
                    <div>
                        <div class=""row"" style=""margin-top:15px;"">
                            <span class=""headerText"">{36}</span>
                        </div>
                        <div class=""row issue-center chartFullWidthAndHeight"" id=""divIssueBySeverity"" style=""margin-top:-35px;""></div>
                        <div class=""row"">
                               <div>
                                <div class=""row"">
                                    <div class=""col-xs-5"">
                                        <div class=""row"">
                                            <div class=""col-xs-12"">
                                                <div style=""float:left;margin-top:5px;height:10px;width:10px;background-color:#7B5685 !important;""></div>
                                                <div style=""float:left;margin-left:1px;""><span>Critical</span></div>
                                            </div>
                                        </div>
                                    </div>
                                    <div class=""col-xs-7"">
                                        <div class=""row"">
                                            <div class=""col-xs-12"">
                                                <div style=""float:left;margin-top:5px;height:10px;width:10px;background-color:#7E7CAD !important;""></div>
                                                <div style=""float:left;margin-left:1px;""><span>Major</span></div>
                                            </div>
                                        </div>
                                    </div>
                                </div>
                                <div class=""row"">
                                    <div class=""col-xs-5"">
                                        <div class=""row"">
                                            <div class=""col-xs-12"" style=""float:left;"">
                                                <div style=""float:left;margin-top:5px;height:10px;width:10px;background-color:#A13D73 !important;""></div>
                                                <div style=""float:left;margin-left:1px;""><span>Minor</span></div>
                                            </div>
                                        </div>
                                    </div>
                                    <div class=""col-xs-7"">
                                        <div class=""row"">
                                            <div class=""col-xs-12"">
                                                <div style=""float:left;margin-top:5px;height:10px;width:10px;background-color:#EEACC5 !important;""></div>
                                                <div style=""float:left;margin-left:1px;""><span>Low</span></div>
                                            </div>
                                        </div>
                                    </div>
                                </div>
                                <div class=""row"">
                                    <div class=""col-xs-12"">
                                        <div class=""row"">
                                            <div class=""col-xs-12"">
                                                <div style=""float:left;margin-top:5px;height:10px;width:10px;background-color:#B96F97 !important;""></div>
                                                <div style=""float:left;margin-left:1px;""><span>Information</span></div>
                                            </div>
                                        </div>
                                    </div>
                                </div>
                            </div>
                        </div>
                        
                    </div>
                </div>
            </div>
            
            <div class=""col-xs-4 col-sm-4 col-md-4 col-lg-4 nonlg-divCenter nocolmargin issueGaugeFullWidth"">
                <div class=""row issue-divCenter"">
                    <div class=""divTextCenter"" style=""min-width:200px;"">
                        <div class=""row"">
                            <div class=""center-section divCenter"">
                                <div id=""gaugeIssue"" style=""margin-top:15px;width:215px;height:200px;""></div>
                                <div class=""speed-value"">
				    <span class=""digitTextCircle"" data-toggle=""tooltip"" data-placement=""top"" title=""{15}"">{16}</span>
                                </div>
                                <div class=""speed-value-issue"">
                                    <span class=""smallCenterText"">Issues</span>
                                </div>
                            </div>
                        </div>
                        <div class=""row"">
			    <span class=""highlighterText"" data-toggle=""tooltip"" data-placement=""top"" title=""{17}"">{18}</span><span class=""titleText""> Since previous analysis</span>
                            <img src=""./Resources/HTML_Resources\images\{19}"" class=""{20}"">
                        </div>
                    </div>
                </div>
            </div>
           
            <div class=""col-xs-4 col-sm-4 col-md-4 col-lg-4 nonlg-divCenter nocolmargin issueFullWidth pageBreakDiv"">
                <div class=""row issue-divCenter"">
                    <div>
                        <div class=""row"" style=""margin-top:15px;"">
                            <span class=""headerText"">Type</span>
                        </div>
                        <div class=""row issue-center chartFullWidthAndHeight"" id=""divIssueByType"" style=""margin-top:-35px;""></div>
                        <div class=""row"">
                            <div>
                                <div class=""row"">
                                    <div class=""col-xs-5"">
                                        <div class=""row"">
                                            <div class=""col-xs-12"">
                                                <div style=""float:left;margin-top:5px;height:10px;width:10px;background-color:#559F62 !important;""></div>
                                                <div style=""float:left;margin-left:1px;""><span>Bug</span></div>
                                            </div>
                                        </div>
                                    </div>
                                    <div class=""col-xs-7"">
                                        <div class=""row"">
                                            <div class=""col-xs-12"">
                                                <div style=""float:left;margin-top:5px;height:10px;width:10px;background-color:#8EC197 !important;""></div>
                                                <div style=""float:left;margin-left:1px;""><span>Maintainability</span></div>
                                            </div>
                                        </div>
                                    </div>
                                </div>
                                <div class=""row"">
                                    <div class=""col-xs-5"">
                                        <div class=""row"">
                                            <div class=""col-xs-12"" style=""float:left;"">
                                                <div style=""float:left;margin-top:5px;height:10px;width:10px;background-color:#80BB8A !important;""></div>
                                                <div style=""float:left;margin-left:1px;""><span>Metric</span></div>
                                            </div>
                                        </div>
                                    </div>
                                    <div class=""col-xs-7"">
                                        <div class=""row"">
                                            <div class=""col-xs-12"">
                                                <div style=""float:left;margin-top:5px;height:10px;width:10px;background-color:#BADABF !important;""></div>
                                                <div style=""float:left;margin-left:5px;""><span>Vulnerability</span></div>
                                            </div>
                                        </div>
                                    </div>
                                </div>
                                <div class=""row"">
                                    <div class=""col-xs-12"">
                                        <div class=""row"">
                                            <div class=""col-xs-12"">
                                                <div style=""float:left;margin-top:5px;height:10px;width:10px;background-color:#E0F0E3 !important;""></div>
                                                <div style=""float:left;margin-left:1px;""><span>SecurityWarning</span></div>
                                            </div>
                                        </div>
                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>
            </div>
        </div>

        <div class=""row"" style=""margin-bottom:20px;"">
            <div class=""col-xs-12 col-sm-12 col-md-12 col-lg-6 cost_header_minWidth"">
                <div class=""row"">
                    <div class=""col-xs-12 col-sm-12 col-md-12 col-lg-12"" style=""min-width:200px;""><span class=""headerText"">Remediation Cost</span><div style=""margin-left:150px;"" class=""draw_line""></div></div>
                </div>
                <div class=""row cost-row-center"">
                    <div class=""col-xs-12 col-sm-7 col-md-7 col-lg-7 divCenter cost-width cost-min-width two-equal-Width"">
                        <div class=""row f-Width"">
                            <div class=""col-xs-7 col-sm-6 col-md-6 col-lg-6 divTextCenter full-width single-equal-Width"">
                                <div class=""row"" style=""margin-top:20px;"">
                                    <div class=""xs-width"">
                                        <div class=""titleText"">
                                            How much to fix bugs & vulnerabilities?
                                        </div>
                                    </div>
                                </div>
                                <div class=""row"">
                                    <div class=""xs-width"">
                                        <div class=""row  text-center"" style=""cursor: pointer;"">
                                            <span class=""digitText"" data-toggle=""tooltip"" data-placement=""top"" title=""{21}"">{22}</span>
                                        </div>
                                        <div class=""row text-center digitSubText"">
                                            <span class=""smallCenterText"">Man/days</span>
                                        </div>
                                    </div>
                                </div>
                                <div class=""row"">
                                    <div class=""xs-width"">
                                        <span class=""highlighterText"" data-toggle=""tooltip"" data-placement=""top"" title=""{23}"">{24}</span><span class=""titleText""> Since previous analysis</span>
                                        <img src=""./Resources/HTML_Resources\images\{25}"" class=""{26}"">
                                    </div>
                                </div>
                            </div>

                            <div class=""col-xs-5 col-sm-6 col-md-6 col-lg-6 divCenter full-width single-equal-Width"">
                                <div class=""gaugeChartSize"" id=""gaugeRemediationCost"" style=""margin-top:15px""></div>
                            </div>

                        </div>
                    </div>

                    <div class=""col-xs-12 col-sm-5 col-md-5 col-lg-5 cost-width bar-chart-min-width three-equal-Width"">
                        <div class=""divCenter cost-margin"">
                            <div class=""row"" style=""width:250px;margin-top:10px;"">
                                <div class=""col-xs-6 col-sm-6 col-md-6 col-lg-6"" style=""margin-top:40px;"">
                                    <div class=""costChart costText"" id=""barRemediationCost""></div>

                                </div>
                                <div class=""col-xs-6 col-sm-6 col-md-6 col-lg-6 divCenter"">
                                    <div class=""costText"" id=""remediationCostSummary"" style=""margin-left:50px;"">
                                        <div class=""marginTopBottom10"">Cost</div>
                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>
            </div>
            <div class=""col-xs-12 col-sm-12 col-md-12 col-lg-6 cost_header_minWidth pageBreakDiv"">
                <div class=""row"">
                    <div class=""col-xs-12 col-sm-12 col-md-12 col-lg-12"" style=""min-width:200px;""><span class=""headerText"">Technical Debt</span><div style=""margin-left:125px;"" class=""draw_line""></div></div>
                </div>
                <div class=""row cost-row-center"">
                    <div class=""col-xs-12 col-sm-7 col-md-7 col-lg-7 divCenter cost-width cost-min-width two-equal-Width"">
                        <div class=""row f-Width"">
                            <div class=""col-xs-7 col-sm-6 col-md-6 col-lg-6 divTextCenter full-width single-equal-Width"">
                                <div class=""row"" style=""margin-top:20px;"">
                                    <div class=""xs-width"">
                                        <div class=""titleText"">
                                            Due to maintainability issues
                                        </div>
                                    </div>
                                </div>
                                <div class=""row"">
                                    <div class=""xs-width"">
                                        <div class=""row  text-center"" style=""cursor: pointer;"">
                                            <span class=""digitText"" data-toggle=""tooltip"" data-placement=""top"" title=""{27}"">{28}</span>
                                        </div>
                                        <div class=""row text-center digitSubText"">
                                            <span class=""smallCenterText"">Man/days</span>
                                        </div>
                                    </div>
                                </div>
                                <div class=""row"">
                                    <div class=""xs-width"">
                                        <span class=""highlighterText"" data-toggle=""tooltip"" data-placement=""top"" title=""{29}"">{30}</span><span class=""titleText""> Since previous analysis</span>
                                        <img src=""./Resources/HTML_Resources\images\{31}"" class=""{32}"">
                                    </div>
                                </div>
                            </div>

                            <div class=""col-xs-5 col-sm-6 col-md-6 col-lg-6 divCenter full-width single-equal-Width"">
                                <div class=""gaugeChartSize"" id=""gaugeTechnicalDebt"" style=""margin-top:15px""></div>
                            </div>

                        </div>
                    </div>

                    <div class=""col-xs-12 col-sm-5 col-md-5 col-lg-5 cost-width bar-chart-min-width three-equal-Width"">
                        <div class=""divCenter cost-margin"">
                            <div class=""row"" style=""width:250px;margin-top:10px;"">
                                <div class=""col-xs-6 col-sm-6 col-md-6 col-lg-6"" style=""margin-top:40px;"">
                                    <div class=""costChart costText"" id=""barTechnicalDebt""></div>

                                </div>
                                <div class=""col-xs-6 col-sm-6 col-md-6 col-lg-6 divCenter"">
                                    <div class=""costText"" id=""technicalCostSummary"" style=""margin-left:50px;"">
                                        <div class=""marginTopBottom10"">Cost</div>
                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>
                </div>
            </div>
        </div>
    </div>
    {38}
</body>";

                // The arguments fill slots {0} up to {38} in order. Each tooltip title receives
                // the raw value, while the visible text is the thousand-formatted form. For each
                // delta, a value of 0 or less picks the bottom-right arrow icon. The class is
                // hideArrowImg at exactly 0, downArrowImage below 0 and upArrowImage above 0. For
                // example, 20 gives the top-right icon with upArrowImage, and -5 gives the
                // bottom-right icon with downArrowImage. C# evaluates arguments left to right, so
                // each Calculate call sets its out string before that string is read for slots
                // {33}-{35}. Moving those variables ahead of their Calculate calls would leave the
                // slots empty.
                return string.Format(htmlBody, analysisDay.ToString(), ordinalValue,
                    monthYearValue, Talmerex.VisualExpert.Engine.API.CodeRulesDataExtensions.CalculateProjectSize(codeRulesSummary.TotalLines),
                    codeRulesSummary.TotalLines.ToString(), Talmerex.VisualExpert.Engine.API.CodeRulesDataExtensions.ConvertToThousandFormatWithCulture(codeRulesSummary.TotalLines, false),
                    Talmerex.VisualExpert.Engine.API.CodeRulesDataExtensions.CalculateReliability(codeRulesSummary, out techDebtBarChart),
                    codeRulesSummary.TotalReliabilityIssues.ToString(), Talmerex.VisualExpert.Engine.API.CodeRulesDataExtensions.ConvertToThousandFormatWithCulture(codeRulesSummary.TotalReliabilityIssues, false),
                    Talmerex.VisualExpert.Engine.API.CodeRulesDataExtensions.CalculateSecurity(codeRulesSummary, out remediationCostBarChart),
                    codeRulesSummary.TotalSecurityIssues.ToString(), Talmerex.VisualExpert.Engine.API.CodeRulesDataExtensions.ConvertToThousandFormatWithCulture(codeRulesSummary.TotalSecurityIssues, false),
                    Talmerex.VisualExpert.Engine.API.CodeRulesDataExtensions.CalculateMaintainablity(codeRulesSummary, out techDebtGaugeChart), codeRulesSummary.TotalMaintainabilityIssues.ToString(),
                    Talmerex.VisualExpert.Engine.API.CodeRulesDataExtensions.ConvertToThousandFormatWithCulture(codeRulesSummary.TotalMaintainabilityIssues, false),
                    codeRulesSummary.TotalIssues.ToString(), Talmerex.VisualExpert.Engine.API.CodeRulesDataExtensions.ConvertToThousandFormatWithCulture(codeRulesSummary.TotalIssues, false),
                    issueDifferenceValue.ToString(), Talmerex.VisualExpert.Engine.API.CodeRulesDataExtensions.ConvertToThousandFormatWithCulture(issueDifferenceValue, true),
                    issueDifferenceValue <= 0 ? "arrow-bottom-right-icon.png" : "arrow-top-right-icon.png",
                    issueDifferenceValue == 0 ? "hideArrowImg" : (issueDifferenceValue <= 0 ? "downArrowImage" : "upArrowImage"),
                    remCostValue, remCostValue.ConvertToThousandFormatWithCulture(),
                    remCostDifference.ConvertToDaysRoundWithDecimal(), remCostDifference.ConvertToDays(true),
                    remCostDifference <= 0 ? "arrow-bottom-right-icon.png" : "arrow-top-right-icon.png",
                    remCostDifference == 0 ? "hideArrowImg" : (remCostDifference <= 0 ? "downArrowImage" : "upArrowImage"),
                    techCostValue.ToString(), techCostValue.ConvertToThousandFormatWithCulture(),
                    techDifference.ConvertToDaysRoundWithDecimal(), techDifference.ConvertToDays(true),
                    techDifference <= 0 ? "arrow-bottom-right-icon.png" : "arrow-top-right-icon.png",
                    techDifference == 0 ? "hideArrowImg" : (techDifference <= 0 ? "downArrowImage" : "upArrowImage"),
                    techDebtBarChart,
                    remediationCostBarChart,
                    techDebtGaugeChart,
                    severityTitle,
                    typeTitle,
                    scriptTag);
            }
            catch (System.Exception exc)
            {
                // The raw exception is traced here and then rethrown unchanged. The calling
                // Generate method traces it a second time, wrapped, before it writes the fallback
                // page.
                VETraceHelper.WriteException(exc);
                // Rethrowing keeps the original stack trace. It also makes sure a half-built page
                // is never returned in place of the fallback.
                throw;
            }

            return AnalsysDateMessage;
        }

        /// <summary>
        /// This builds the page's inline script. Eight chart fragments, each generated from the
        /// same summary, are placed inside one jQuery ready handler. The fragments run after the
        /// page has been parsed, and the Bootstrap tooltips on the body's data-toggle spans are
        /// switched on first.
        /// </summary>
        private static string GetScriptTag(VECodeRulesSummary codeRulesSummary)
        {
            // The comments chart fragment becomes slot {0}. The remaining fragments follow in the
            // order they are passed to Format below.
            var getCommentsChartManager = CommentsChartManager.GenerateCommentsChart(codeRulesSummary);
            // The severity and type pie charts take slots {1} and {2}.
            var getPieIssuesSVGForSeverity = IssuesPieChartManager.GenerateSeverityChart(codeRulesSummary);

            var getPieIssuesSVGForType =
            IssuesPieChartManager.GenerateTypeChart(codeRulesSummary);
            // The three gauge fragments take slots {3} to {5}: issue count, remediation cost and
            // technical debt.
            var getGaugeIssueChartSVG =
            IssuesGaugeChartManager.GenerateGaugeIssueChart(codeRulesSummary);
            var getGaugeRemediationSVG =
            IssuesGaugeChartManager.GenerateGaugeRemediationCost(codeRulesSummary);
            var getGaugeTechDebtSVG =
            IssuesGaugeChartManager.GenerateGaugeTechnicalDebt(codeRulesSummary);
            // The two bar chart fragments take slots {6} and {7}. Each chart manager's output is
            // inserted into the script verbatim.
            var getRemediationCostBarChart =
            IssuesBarChartManager.GenerateRemediationCostBarChart(codeRulesSummary);
            var getTechnicalDebtBarChart =
            IssuesBarChartManager.GenerateTechnicalDebtBarChart(codeRulesSummary);

            // This template goes through string.Format, so every literal brace in the JavaScript
            // must be doubled ({{ and }}). A single brace would make Format throw, and the caller
            // would then write the "not available" page. Slots {0}-{7} receive the chart scripts in the
            // order of the Format call below.
            var htmlScriptTemplate = @"
                  <script type=""text/javascript"">
     
                                    $(function () {{

                                    $('[data-toggle=""tooltip""]').tooltip();

                                    {0}

                                    {1}

                                    {2}

                                    {3}

                                    {4}

                                    {5}

                                    {6}

                                    {7}
                                    
                                    function setGaugeIssueRanges(obj, val) {{

	                                    if (obj.length < 1) return val;

	                                    if (obj[0][val] !== undefined) {{
		                                    return obj[0][val];
	                                    }}

	                                    return val;
                                    }}

                                    function convertToDays(minute) {{
                                            var day, hour;
                                            hour = Math.floor(minute / 60);
                                            day = Math.floor(hour / 8);
                                            hour = hour % 8;
                                            return day + 'd' + ' ' + hour + 'h';
                                        }}

                                    function convertToDaysWithDecimal(minute) {{
	                                    var day, hour;
	                                    hour = minute / 60;
	                                    day = Math.floor(hour / 8);
	                                    hour = hour % 8;
                                        return day + 'd' + ' ' + hour.toFixed(2) + 'h';
	                                    //return new Intl.NumberFormat(navigator.language, {{ maximumSignificantDigits: 2 }}).format(day) + 'd' + ' ' + new Intl.NumberFormat(navigator.language, {{ maximumSignificantDigits: 2 }}).format(hour) + 'h';
                                    }}

                                    function ConvertToThousandFormat(val) {{
	                                    if (val < 1000 && val > -1000)
	                                        return val;
	                                    else {{
	                                        var totalLines = val / 1000;
                                            return totalLines.toFixed(2) + 'K';
	                                        //return new Intl.NumberFormat(navigator.language, {{ maximumSignificantDigits: 2 }}).format(totalLines) + 'K';
	                                    }}
                                    }}

                                    }});

                </script>
                ";

            // The template also defines helpers inside the ready handler. setGaugeIssueRanges
            // returns obj[0][val] when that entry exists, and otherwise returns val unchanged,
            // including for an empty array. convertToDays counts an 8-hour day, so 600 minutes
            // gives 10 hours and prints "1d 2h". convertToDaysWithDecimal keeps fractional hours,
            // so 630 minutes prints "1d 2.50h". ConvertToThousandFormat returns values strictly
            // between -1000 and 1000 unchanged, and turns 1500 into "1.50K".
            return string.Format(htmlScriptTemplate, getCommentsChartManager, getPieIssuesSVGForSeverity, getPieIssuesSVGForType, getGaugeIssueChartSVG, getGaugeRemediationSVG,
                         getGaugeTechDebtSVG, getRemediationCostBarChart, getTechnicalDebtBarChart);

        }
    }
}
