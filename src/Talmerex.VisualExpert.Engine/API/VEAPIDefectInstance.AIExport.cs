/*
 * Builds a JSON export of one defect and returns it with a suggested file name. The defect is
 * loaded asynchronously, its identity, location, occurrence lines, code rule text and source code
 * are copied into an AIDefectExport, and that object is serialized into the result's Content.
 * Optional sections are left unset when the defect lacks that data. Any exception is logged and
 * the caller gets an empty AIExport.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPIDefectInstance
    {
        /// <summary>
        /// The result starts empty, so a null defect from the lookup yields an AIExport with no
        /// FileName or Content.
        /// </summary>
        public async Task<AIExport> GetAIDefectExportFileAsync(int defectId, CancellationToken cancellationToken)
        {
            AIExport result = new AIExport();

            try
            {
                ADO.VEDefect defect = await GetDefect(defectId, cancellationToken);
                if (defect != null)
                {
                    // The sortable "s" time format contains colons, which are replaced with
                    // hyphens so the name can be used as a file name, e.g. 14:05:09 becomes
                    // 14-05-09; with no current project the name gets an empty segment, giving
                    // "Defect_12__...".
                    result.FileName = $"Defect_{defect.DisplayId}_{Engine.CurrentProject?.ProjectName}_{DateTime.Now.ToString("s").Replace(":", "-")}.json";

                    AIDefectExport export = new AIDefectExport
                    {
                        DefectId = defect.DisplayId,
                        ContainerName = defect.ContainerName,
                        Severity = VEDefectHelper.GetTranslatedDefectSeverity(defect.Severity),
                    };

                    if (!VECommonHelper.IsNullOrEmpty(defect.ItemLocationContainers))
                    {
                        // Container names are joined in the list's order, e.g. A, B and C become
                        // "A>B>C".
                        export.ContainerLocation = string.Join(">", defect.ItemLocationContainers.Select(x => x.Name));
                    }

                    if (!VECommonHelper.IsNullOrEmpty(defect.OccurrencesLinks))
                    {
                        export.OccurrenceLines = defect.OccurrencesLinks.Select(x => x.LineNumber).Distinct().ToList();
                    }

                    if (defect.CodeRule != null)
                    {
                        VERule codeRule = defect.CodeRule;
                        export.CodeRule = new AICodeRuleExport
                        {
                            CodeRuleId = codeRule.VERuleID,
                            CodeRuleName = codeRule.Name,
                            Description = VECommonHelper.HtmlToText(codeRule.LongDescription),
                            Benefit = VECommonHelper.HtmlToText(codeRule.Benefits)
                        };
                    }

                    if (!VECommonHelper.IsNullOrEmpty(defect.SourceCode))
                    {
                        export.SourceCode = new AISourceCodeExport
                        {
                            SourceCode = defect.SourceCode,
                            SourceCodeLanguage = defect.VELanguage.ToString()
                        };
                    }

                    // Serialization runs last so every optional section set above is included.
                    result.Content = VESerializeHelper.JsonSerialize(export, VESerializeHelper.JsonOutputSetting);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Cancellation is also caught here, so it never reaches the caller and any partly
                // filled result is discarded.
                result = new AIExport();
            }

            return result;
        }
    }
}
