/*
 * A cloneable, disposable report of one report type, tied to a data template kind, that receives a
 * node and that template's data through SetData.
 */
using System;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Model;

public interface VEIReport:  IDisposable
{
    VEIReport Clone();
    VEReportType ReportTypeId { get; }
    VEDataTemplateType DataTemplateId { get; }
    VEReportConfiguration Config { get; set; }

    void SetData(VEDocNode node, VEIDocDataTemplate data);
}
