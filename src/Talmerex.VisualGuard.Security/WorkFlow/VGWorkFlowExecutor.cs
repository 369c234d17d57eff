/*
 * Runs one workflow process instance on the calling thread. Execute marks the instance Running and
 * seeds the root sequence's context with global and process variables. It then walks nodes from
 * the first root node: each node runs in the context of its own sequence, and the returned
 * transition picks the next node. The instance is saved at each status change and before and after
 * each node. On failure it is marked Failed. In every case it is finally deleted through the
 * controller.
 */
using System;
using System.Linq;
using System.Threading;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using Talmerex.VisualGuard.Security;


namespace Talmerex.VisualGuard.Security.WorkFlow
{
    internal class VGWorkFlowExecutor
    {
        #region Constructors

        public VGWorkFlowExecutor(VGCraftController controller, VGWorkFlowProcessInstanceInformation info)
        {
            this.Controller = controller;
            this._processInstanceInfo = info;
            // The trace level is taken once from the process definition at construction.
            this.TraceLevel = this._processInstanceInfo.VGWorkFlowProcess.TraceLevel;
        }


        #endregion Constructors
        private VGWorkFlowProcessInstanceInformation _processInstanceInfo;

        internal VGWorkFlowProcessInstanceInformation ProcessInstance
        {
            get { return this._processInstanceInfo; }
        }

        internal TraceLevel TraceLevel
        {
            get;
            private set;
        }

        #region Properties
        public VGCraftController Controller
        {
            get;
            private set;
        }
        public VGSecurityRuntime Runtime
        {
            get
            {
                return this.Controller.Runtime;
            }
        }

        private string ClassName
        {
            get
            {
                return "VGWorkFlowExecutor";
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets the global variables for the executor.
        /// </summary>
        /// <returns>VGWorkFlowVariables.</returns>
        private VGWorkFlowVariables GetGlobalVariablesForExecutor()
        {
            return this.Controller.WorkFlowHelper.GetGlobalVariablesForExecutor();
        }

        /// <summary>
        /// Exceptions are not rethrown: success logs a completion entry and failure logs a failure
        /// entry. The finally block deletes the process instance whether it completed or failed.
        /// </summary>
        public void Execute()
        {
            try
            {
                this.ProcessInstance.Status = VGWorkFlowProcessStatus.Running;
                this.SaveProcessInstance();
                // Global variables are added to the root context before the process's own
                // variables.
                VGWorkFlowVariables globalVariables = GetGlobalVariablesForExecutor();
                VGWorkFlowSequence rootSequence = this._processInstanceInfo.VGWorkFlowProcess.RootSequence;



                //initializing the first context
                if (0 < rootSequence.Nodes.Count)
                {
                    using (VGWorkFlowContext context = this._processInstanceInfo.GetContext(rootSequence.Id, this.Runtime))
                    {
                        // The root context is disposed once the whole node walk returns.
                        globalVariables.ToList().ForEach((X) => { context.Variables.Add(X); });
                        foreach (VGWorkFlowVariable variable in this._processInstanceInfo.VGWorkFlowProcess.Variables)
                        {
                            context.Variables.Add(variable);
                        }

                        // Starts from the first node with an empty transition. A root sequence
                        // with no nodes skips straight to Completed.
                        ExecuteSequence(rootSequence.Nodes[0], new VGWorkFlowTransition());
                    }
                }

                this.ProcessInstance.Status = VGWorkFlowProcessStatus.Completed;
                this.SaveProcessInstance();
                VGLogEntry logEntry = VGLogEntry.GetLogEntryForWorkFlowProcessCompleted(this._processInstanceInfo.VGWorkFlowProcess.Id.ToString(), this._processInstanceInfo.VGWorkFlowProcess.Name, this._processInstanceInfo.Log);
                this.Controller.WriteLogCore(logEntry, false);
            }
            catch (Exception ex)
            {
                // Saving the Failed state may itself fail; that error is only traced so the
                // original exception still gets logged.
                try
                {
                    #region set WF State to fail

                    this.ProcessInstance.Status = VGWorkFlowProcessStatus.Failed;

                    this.SaveProcessInstance();
                    #endregion
                }
                catch (Exception ex2)
                {
                    VGTrace.TraceException(ex2);
                }

                #region log exception
                //all inner exceptions
                Exception iex = ex.InnerException;

                //main error message
                string error = ex.Message;
                // Appends each nested exception's message in order from outer to inner, separated
                // by a dashed line. For example, an exception with two inner exceptions gives the
                // main message plus two separated blocks.
                while (iex != null)
                {
                    error += Environment.NewLine;
                    error += "-----------------------------------";
                    error += Environment.NewLine;
                    error += string.Format("Inner Exception Message: \r\n{0}", iex.Message);
                    error += Environment.NewLine;
                    iex = iex.InnerException;
                }

                VGLogEntry logEntry = VGLogEntry.GetLogEntryForWorkFlowProcessFailure(this._processInstanceInfo.VGWorkFlowProcess.Id.ToString(), this._processInstanceInfo.VGWorkFlowProcess.Name, error);
                this.Controller.WriteLogCore(logEntry, false);
                #endregion
            }
            finally
            {
                // Deletion errors are traced and not allowed to escape the finally block.
                try
                {
                    this.Controller.DeleteWorkFlowProcessInstance(this.ProcessInstance);
                }
                catch (Exception ex2)
                {
                    VGTrace.TraceException(ex2);
                }
            }
        }

        public void Resume()
        {

        }

        /// <summary>
        /// Throws when the node belongs to no sequence under the root, so callers never receive
        /// null.
        /// </summary>
        private VGWorkFlowSequence GetSequence(VGWorkFlowNode node)
        {
            VGWorkFlowSequence result = this._processInstanceInfo.VGWorkFlowProcess.RootSequence.FindSequenceByNode(node);
            if (result == null)
            {
                throw new VGInvalidOperationException("Could not find the sequence from the node.");
            }

            return result;
        }

        private VGWorkFlowContext GetContext(VGWorkFlowNode node)
        {
            VGWorkFlowSequence sequence = GetSequence(node);
            VGWorkFlowContext result = GetContext(sequence);
            if (result == null)
            {
                throw new VGInvalidOperationException("Could not find context");
            }
            return result;
        }

        /// <summary>
        /// Passes the parent sequence's context as parent only when the instance already holds one
        /// for that parent. Otherwise the context is requested with a null parent.
        /// </summary>
        private VGWorkFlowContext GetContext(VGWorkFlowSequence sequence)
        {
            if (sequence == null)
            {
                throw new VGInvalidOperationException("Could not find the sequence to get the context");
            }
            VGWorkFlowContext parent = null;
            VGWorkFlowSequence parentSequence = GetParent(sequence);
            if (parentSequence != null)
            {
                if (this._processInstanceInfo.HasContext(parentSequence.Id))
                {
                    parent = this._processInstanceInfo.GetContext(parentSequence.Id, this.Runtime);
                }
            }

            return this._processInstanceInfo.GetContext(sequence.Id, this.Runtime, parent);
        }


        private VGWorkFlowNode GetParent(VGWorkFlowNode node)
        {
            return this._processInstanceInfo.VGWorkFlowProcess.RootSequence.FindParent(node);
        }

        private VGWorkFlowSequence GetParent(VGWorkFlowSequence sequence)
        {
            return this._processInstanceInfo.VGWorkFlowProcess.RootSequence.FindParent(sequence);
        }

        /// <summary>
        /// Resolves the next node in three steps. First, if the transition names a non-empty
        /// sequence, its first node is next. Otherwise the following sibling in the node's own
        /// sequence is next. If the node is last, the search repeats from its parent node with no
        /// transition. A null node ends the search, which ends the walk in ExecuteSequence.
        /// </summary>
        private VGWorkFlowNode GetNextNode(VGWorkFlowTransition result, VGWorkFlowNode node)
        {
            if (node == null)
                return null;

            if (result != null && result.NextSequence != null && 0 < result.NextSequence.Nodes.Count)
            {
                return result.NextSequence.Nodes[0];
            }
            else
            {

                // IndexOf gives the node's position. For example, in a sequence of three nodes,
                // index 1 yields the node at index 2, and index 2 falls through to the parent.
                VGWorkFlowSequence sequence = GetSequence(node);
                int currentIndex = sequence.Nodes.IndexOf(node);
                //iterating through the list
                if (currentIndex < sequence.Nodes.Count - 1)
                {
                    return sequence.Nodes[currentIndex + 1];
                }

                // Passing null as the transition keeps a finished child sequence from re-entering
                // the transition's target when climbing to the parent.
                VGWorkFlowNode parent = GetParent(node);

                return GetNextNode(null, parent);
            }
        }

        /// <summary>
        /// Loops until GetNextNode returns null. A transition delay of more than one minute stops
        /// the loop at once. A positive delay of up to one minute sleeps and then runs the same
        /// node again, because the current node is not advanced. For example, a 30-second delay
        /// repeats the node after 30 seconds. A zero delay moves to the next node.
        /// </summary>
        private void ExecuteSequence(VGWorkFlowNode nodeNeedTobeExecuted, VGWorkFlowTransition transition)
        {
            VGWorkFlowContext context = GetContext(nodeNeedTobeExecuted);
            while (nodeNeedTobeExecuted != null)
            {
                this.ProcessInstance.CurrentNode = nodeNeedTobeExecuted;

                SaveProcessInstance();
                VGWorkFlowSequence sequence = GetSequence(nodeNeedTobeExecuted);
                context = GetContext(sequence);
                VGWorkFlowTransition result = ExecuteNode(nodeNeedTobeExecuted, context, transition);

                //safety the process will never be stuck
                if (TimeSpan.FromMinutes(1) < result.Delay)
                    break;

                // A negative or zero delay both count as no delay.
                if (TimeSpan.Zero < result.Delay)
                {
                    Thread.Sleep(result.Delay);
                }
                else
                {
                    // The instance is saved again after the node finishes and before CurrentNode
                    // moves on.
                    SaveProcessInstance();
                    nodeNeedTobeExecuted = GetNextNode(result, nodeNeedTobeExecuted);
                }
            }
        }

        internal void SaveProcessInstance()
        {
            this.Controller.WorkFlowHelper.SaveProcessInstance(this._processInstanceInfo);
        }

        /// <summary>
        /// Each node's own log text is appended to the instance log on a new line, and its start
        /// and elapsed milliseconds are written to the trace.
        /// </summary>
        private VGWorkFlowTransition ExecuteNode(VGWorkFlowNode node, VGWorkFlowContext cxt, VGWorkFlowTransition transition)
        {
            VGTrace.WriteInfo(string.Format("ExecuteNode Starting : {0}", node.Name), this.ClassName, "ExecuteNode");
            Stopwatch stopW = new Stopwatch();
            stopW.Start();            

            // Clears the log carried by the incoming transition so a node does not see text from
            // an earlier step.
            transition.Log = string.Empty;
            VGWorkFlowTransition result = node.Execute(cxt, transition);
            VGTrace.WriteInfo(string.Format("ExecuteNode End:{0} Time: {1} ms", node.Name, stopW.ElapsedMilliseconds), this.ClassName, "ExecuteNode");            
            
            this._processInstanceInfo.Log = _processInstanceInfo.Log + (Environment.NewLine) + result.Log;
            return result;
        }
        #endregion Methods
    }
}
