/*
 * Base for exporters. It holds the report, data template and setting prototypes registered before
 * an export, and runs one generation task per page node on a queued scheduler whose parallelism is
 * the degree given to the constructor. Export resets progress and hands all pages to the
 * subclass's ExportCore, which calls Generate for each node. Each task clones the report and
 * template for its node, binds them, passes the report to GenerateCore, then advances the shared
 * progress counter. The three Set methods must run before Export, because the lookups throw for
 * missing ids.
 */
using System.Threading;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.Model;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Settings;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using VeDataTemplateV = Talmerex.VisualExpert.Common.Model.VEDataTemplateType;
using VeReportType = Talmerex.VisualExpert.Common.Model.VEReportType;

namespace Talmerex.VisualExpert.DocumentationV3.Exporter;

public abstract class VEExporterBase
{
    /// <summary>
    /// Scheduler for all page tasks; subclasses read it through Queue to throttle and to wait for
    /// the work to finish.
    /// </summary>
    private readonly VEQueuedTaskScheduler _schedulerPriority;
    /// <summary>
    /// The single queue, at priority 1, that every Generate call posts to.
    /// </summary>
    private readonly VEQueuedTaskScheduler.VEQueuedTaskSchedulerQueue _schedulerPriority1;
    /// <summary>
    /// GenerateAction is bound once to a delegate and reused for every task.
    /// </summary>
    private readonly Action<object> _action;

    /// <summary>
    /// Prototypes keyed by id. Dictionary.Add throws on a duplicate id, so each id can be
    /// registered only once per exporter.
    /// </summary>
    private Dictionary<VeReportType, VEIReport> _reportsTmp = new();
    private Dictionary<VeDataTemplateV, VEIDocDataTemplate> _templatesTmp = new();
    private Dictionary<SettingId, VEDocumentationSettingBase> _settingsTmp = new();

    private CancellationToken _cancelToken;
    /// <summary>
    /// Guards the progress counter and title, which worker tasks update at the same time.
    /// </summary>
    private readonly object _progressLock = new object();

    protected VEExporterBase(VEDocContext context,int degree,CancellationToken cancelToken)
    {
        _cancelToken = cancelToken;
        _schedulerPriority = new VEQueuedTaskScheduler(degree);
        _schedulerPriority1 = _schedulerPriority.ActivateNewQueue(1);
        _action = GenerateAction;
        Context = context;
    }

    public VEDocContext Context { get; private set; }
    protected VEQueuedTaskScheduler Queue { get { return _schedulerPriority; } }
    public string DocumentationBaseFolder { get; set; }
    public string ProjectFolder { get; set; }

    public abstract string GetEntryOfDocumentation();
    protected abstract void ExportCore(VEDocNodeManager nodesManager, List<VEDocNode> nodes);
    protected abstract void GenerateCore(VEDocNode node, VEIReport report);

    public VEReportConfiguration Config { get; set; }

    protected VEDocNodeManager NodeManager { get; private set; }

    //////////////////////////////////////////////////////////////////////////
    //  reports
    //////////////////////////////////////////////////////////////////////////

    public void SetReporters(List<VEIReport> reports)
    {
        foreach (var report in reports)
        {
            _reportsTmp.Add(report.ReportTypeId, report);
        }
    }

    /// <summary>
    /// Returns a fresh copy of the registered report so concurrent tasks don't share one instance.
    /// Clones that take settings receive theirs, and every clone gets this exporter's Config; an
    /// unknown id throws.
    /// </summary>
    protected VEIReport FindReportClone(VeReportType reportTypeId)
    {
        VEIReport result = null;

        if (!_reportsTmp.TryGetValue(reportTypeId, out result))
        {
            throw new Exception(string.Format("Don't find the report {0}", reportTypeId));
        }

        var clone = result.Clone();
        if (clone is VEIReportSetting)
        {
            var reportSetting = (VEIReportSetting)clone;
            reportSetting.SetSetting(FindSettings(reportSetting.SettingId));
        }
        
        clone.Config = Config;

        return clone;
    }

    //////////////////////////////////////////////////////////////////////////
    //  templates
    //////////////////////////////////////////////////////////////////////////

    public void SetDataTemplates(List<VEIDocDataTemplate> templates)
    {
        foreach (var template in templates)
        {
            _templatesTmp.Add(template.Id, template);    
        }
    }
    

    protected VEIDocDataTemplate FindTemplateClone(VeDataTemplateV templateId)
    {
        VEIDocDataTemplate result = null;

        if (!_templatesTmp.TryGetValue(templateId, out result))
        {
            throw new Exception(string.Format("Don't find the template clone {0}", templateId.ToString()));
        }
        
        // The clone is given the prototype's Context explicitly after Clone.
        var clone = result.Clone();
        clone.Context = result.Context;

        return clone;
    }

    public void SetSettings(List<VEDocumentationSettingBase> templates)
    {
        foreach (var template in templates)
        {
            _settingsTmp.Add(template.Id, template);
        }
    }

    /// <summary>
    /// Returns the registered instance itself, not a copy, so all reports with the same SettingId
    /// share it.
    /// </summary>
    protected VEDocumentationSettingBase FindSettings(SettingId settingId)
    {
        VEDocumentationSettingBase result = null;

        if (!_settingsTmp.TryGetValue(settingId, out result))
        {
            throw new Exception(string.Format("Don't find the setting {0}", settingId.ToString()));
        }

        return result;

    }

    /// <summary>
    /// Stores the node manager used by GetLink, sets progress to 0 of PagesCount, then runs the
    /// subclass export on every page.
    /// </summary>
    public void Export(VEDocNodeManager nodesManager)
    {
        NodeManager = nodesManager;
        Context.Progress.Primary.CurrentStep = 0;
        Context.Progress.Primary.TotalStep = nodesManager.PagesCount;
        Context.Progress.Primary.Title = string.Format("Generating the pages of documentation (Total pages: {0:N0})", Context.Progress.Primary.TotalStep);
        ExportCore(nodesManager, nodesManager.GetAllPages());
    }

    protected void Generate(VEDocNode node)
    {
        if(node == null)
        {
            VETraceHelper.Write("VEExporterBase.Generate(VEDocNode) the node is null.");
            return;
        }

        // The task is scheduled on the priority queue and not awaited; callers watch
        // Queue.IsRunning to know when the work has drained.
        Task.Factory.StartNew(_action, node, _cancelToken, TaskCreationOptions.None, _schedulerPriority1);
    }

    /// <summary>
    /// Task body. The report and template clones are disposed once the page is done, and errors
    /// other than IO errors are recorded in the progress infos and rethrown from the task.
    /// </summary>
    private void GenerateAction(object obj)
    {
        try
        {
            var node = (VEDocNode)obj;

            using (var report = FindReportClone(node.ReportTypeId))
            {
                using (var template = FindTemplateClone(report.DataTemplateId))
                {
                    template.VEItem = node.Item;
                    report.SetData(node, template);
                    GenerateCore(node, report);
                }
            }
        }
        catch(System.IO.IOException e)
        {
            // IO errors are only logged; the page generation goes on.
            VETraceHelper.WriteException(e);
        }
        catch (Exception e)
        {
            Context.Progress.Infos.Add(new VEProgressInformation(e));
            throw VETraceHelper.WriteException(e);
        }
        finally
        {
            // Because this sits in finally, failed pages still count, so CurrentStep reaches
            // TotalStep once every node has run.
            lock (_progressLock)
            {
                ++Context.Progress.Primary.CurrentStep;
                Context.Progress.Primary.Title = string.Format("Generating the pages of documentation (Pages: {0:N0} / {1:N0})",
                                                               Context.Progress.Primary.CurrentStep, 
                                                               Context.Progress.Primary.TotalStep);
            }
        }
    }

    /// <summary>
    /// Splits a list into consecutive chunks by index / batchSize, keeping the order; with size
    /// 100, indexes 0-99 form the first chunk and 100-199 the next. An empty list gives no chunks,
    /// and batchSize must be positive.
    /// </summary>
    protected List<List<T>> GetBatchData<T>(List<T> bulkData, int batchSize)
    {
        return bulkData.Select((x, i) => new { Index = i, Value = x })
                .GroupBy(x => x.Index / batchSize)
                .Select(x => x.Select(v => v.Value).ToList())
                .ToList();
    }

    
    /// <summary>
    /// NodeManager is set in Export, so links can only be resolved once an export has begun; the
    /// code-container variant below passes true to the same lookup.
    /// </summary>
    public string GetLink(VEItemUI item)
    {
        return NodeManager.GetLink(item);
    }

    public string GetLinkToCodeContainer(VEItemUI item)
    {
        return NodeManager.GetLink(item, true);
    }
}
