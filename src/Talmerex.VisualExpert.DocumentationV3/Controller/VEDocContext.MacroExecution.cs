/*
 * Holds the shared state for one documentation run and hands macro and source-code requests on to
 * the job executor. The constructor builds a per-run temporary folder path from the engine and
 * report, creates an empty root node and a node manager over it, and creates the executor last.
 * Because the executor is created last and receives this context, every other field is already set
 * when it gets the context. Every ExecuteMacro, ExecuteMacroWithFilter and ExecuteGetSourceCode
 * overload passes its arguments unchanged to that one executor.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System;

namespace Talmerex.VisualExpert.DocumentationV3.Controller
{
    //Class contains all information which is shared by tactical components (Job, Handler ...)
    //Injection is to be made at the Entry point Component which calls all sub components by this context object
    public partial class VEDocContext : IDisposable
    {
        private VEEngine _engine;
        private VEJobExecute _executor;
        private VEDocNodeManager _nodeManager;
        private VEDocNode _rootNode;
        private string _folderTmp = string.Empty;
        private IVEDocReport _report;

        public VEDocContext(VEEngine engine, IVEProgressInformationReporter progressBar,int degree, CancellationToken cancelToken, IVEDocReport report, List<VEItemUI> itemsSeleted)
        {
            _engine = engine;
            _report = report;
            Progress = progressBar;

            // Makes the folder specific to one database, project and analysis; for example,
            // database id DB1, project 7 and analysis 42 give "DB1_7_42".
            string engineInfo = $"{engine.MasterDatabaseId}_{engine.CurrentProject.Id.ToString()}_{engine.AnalyseId.ToString()}";

            // Reads through the Engine property, which returns _engine, so this line must stay
            // after _engine is assigned. Background and UI engines get separate folders under the
            // same report hash.
            string serviceOrUi = this.Engine.IsBackGroundEngine ? "Service" : "UI";
            string folderTmpNonSpecific = Path.Combine(engine.Config.AnalyseStorage, "Doc", report.GetHash(), serviceOrUi);
            _folderTmp = Path.Combine(folderTmpNonSpecific, engineInfo);
            _rootNode = new VEDocNode();
            // The node manager is built over the same root instance that RootNode exposes, so
            // nodes later added under RootNode are the ones it pages and links.
            _nodeManager = new VEDocNodeManager(RootNode);

            // Created last and given this context, so the executor sees the engine, report, folder
            // and nodes already in place.
            _executor = new VEJobExecute(this, degree, cancelToken, itemsSeleted);
        }

        public IVEProgressInformationReporter Progress { get; private set; }
        public string FolderTmp { get { return _folderTmp; } }
        public VEEngine Engine { get { return _engine; } }
        public VEJobExecute Executor { get { return _executor; } }
        public object Settings { get { return _report.Settings; } }
        internal IVEDocReport Report { get { return _report; } }
        public VEDocNodeManager NodeManager { get { return _nodeManager; } }
        public VEDocNode RootNode { get { return _rootNode; } }

        public void ExecuteMacro(VEItemUI item, string macro)
        {
            _executor.ExecuteMacro(item, macro);
        }

        public void ExecuteMacroWithFilter(VEItemUI item, string macro)
        {
            _executor.ExecuteMacroWithFilter(item, macro);
        }

        public void ExecuteMacro(VEItemUI item, string macro, VEDataTemplateType dataTemplateId)
        {
            _executor.ExecuteMacro(item, macro, dataTemplateId);
        }

        public void ExecuteMacro(VEItemUI item, string macro, VEDataTemplateType dataTemplateId, VEDocNode node)
        {
            _executor.ExecuteMacro(item, macro, dataTemplateId, node);
        }

        public void ExecuteMacroWithFilter(VEItemUI item, string macro, VEDataTemplateType dataTemplateId, VEDocNode node)
        {
            _executor.ExecuteMacroWithFilter(item, macro, dataTemplateId, node);
        }

        public void ExecuteGetSourceCode(VEItemUI item)
        {
            _executor.ExecuteGetSourceCode(item);
        }

        public void Dispose()
        {
        }
        
    }
}
