/*
 * A report part that accepts one documentation setting, keyed by SettingId.
 */
using Talmerex.VisualExpert.DocumentationV3.Settings;

namespace Talmerex.VisualExpert.DocumentationV3.Reports.Model;

public interface VEIReportSetting
{
    SettingId SettingId { get; }
    void SetSetting(VEDocumentationSettingBase dd);

}
