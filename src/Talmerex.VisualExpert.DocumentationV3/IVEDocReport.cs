/*
 * Describes one documentation report. It is bound to a repository and project and exposes optional
 * configuration and settings. It fills nodes from a context and supplies its data templates,
 * macros, the reports for a given format, and a hash string.
 */
using System;
using System.Collections.Generic;

using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.DocumentationV3;

public interface IVEDocReport
{

    void SetInfo(string repositoryId, int projectId);

    Guid ReportId { get; }

    VEReportName ReportName { get; }

    /// <summary>
    /// report has a specific configuration panel?
    /// </summary>
    bool HasConfigurationPanel();

    void ShowConfigurationPanel(DocumentationSettings DocSettings = null);

    /// <summary>
    /// if panel available return the settings
    /// </summary>
    bool HasSettings { get; }

    /// <summary>
    /// Typed as object, so callers need to cast it to the concrete settings type before use.
    /// </summary>
    object Settings { get; }

    List<VEDocumentationSettingBase> GetDocumentationSettings();


    void FillData(VEDocContext context, VEDocNode node);

    List<VEIDocDataTemplate> GetAllDataTemplates();


    List<VEMacroBase> GetAllMacros();



    List<VEIReport> GetAllReports(VEDocumentationFormat format);

    bool HasParameters { get; }

    string GetHash();
}
