/*
 * Starts workflow process instances on thread pool threads and keeps the running and waiting
 * executors grouped by process id. On first use after construction or SwitchServer it reloads
 * every stored instance not marked Completed and starts each again. Each start clones the
 * controller and saves the instance. For a process that disallows concurrency, a new executor
 * waits while another is listed. When an executor finishes it is removed and StartQueue queues one
 * listed executor whose instance status is Wait.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;


namespace Talmerex.VisualGuard.Security.WorkFlow
{
    internal sealed class VGWorkFlowManager
    {
        #region Fields

        /// <summary>
        /// Maps a process definition id to its executors that are still listed. Every read and
        /// write happens inside a lock on this dictionary.
        /// </summary>
        private Dictionary<Guid, List<VGWorkFlowExecutor>> _cacheWFInstance = new Dictionary<Guid, List<VGWorkFlowExecutor>>();

        #endregion Fields

        #region Constructor

        internal VGWorkFlowManager()
        {
            IsInit = false;
        }
        public bool IsInit
        {
            get; private set;
        }

        /// <summary>
        /// Checks IsInit again inside the lock so only one caller reloads the stored instances.
        /// Later callers return as soon as it is set.
        /// </summary>
        private void Init(VGCraftController controller)
        {
            lock ("VGWorkFlowManager_Init")
            {
                if (IsInit)
                    return;


                VGCraftList<VGWorkFlowProcessInstanceInformation> wfList = controller.Connection.GetAllWorkFlowProcessInstances(0, Int32.MaxValue);
                // Every stored instance whose status is not Completed is started again, including
                // Failed and Running ones.
                wfList.RemoveAll((X) => X.Status == VGWorkFlowProcessStatus.Completed);

                foreach (VGWorkFlowProcessInstanceInformation wf in wfList)
                {
                    RunWorkFlowProcessSequenceCore(controller, wf);
                }
                IsInit = true;
            }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Forces the next RunWorkFlowProcessSequence call to reload stored instances through Init.
        /// </summary>
        internal void SwitchServer()
        {
            IsInit = false;
        }

        public void RunWorkFlowProcessSequence(VGCraftController controller, VGWorkFlowProcessInstanceInformation processInfo)
        {
            if (!IsInit)
            {
                this.Init(controller);
            }
            RunWorkFlowProcessSequenceCore(controller, processInfo);
        }

        private void RunWorkFlowProcessSequenceCore(VGCraftController controller, VGWorkFlowProcessInstanceInformation processInfo)
        {
            // Each executor gets its own controller clone bound to the same runtime.
            VGCraftController clone = (VGCraftController)controller.Clone(controller.Runtime);

            VGWorkFlowExecutor executor = new VGWorkFlowExecutor(clone, processInfo);
            // The instance is saved before it is listed or queued.
            executor.SaveProcessInstance();

            lock (this._cacheWFInstance)
            {
                if (!this._cacheWFInstance.ContainsKey(processInfo.VGWorkFlowProcessId))
                {
                    this._cacheWFInstance.Add(processInfo.VGWorkFlowProcessId, new List<VGWorkFlowExecutor>());
                }

                List<VGWorkFlowExecutor> executors = this._cacheWFInstance[processInfo.VGWorkFlowProcessId];
                executors.Add(executor);
                //if concurrency is not authorize we use queue and wait to execute it.
                if (!processInfo.VGWorkFlowProcess.IsConcurrency)
                {
                    // When concurrency is off, only the first listed executor is queued; later
                    // ones stay in the list until StartQueue picks them.
                    if (1 < executors.Count)
                    {
                        return;
                    }
                }

                // Queued while the lock is held, so the listing and the queuing happen together
                // for other callers.
                ThreadPool.QueueUserWorkItem(new WaitCallback(this.Execute), executor);
            }
        }

        /// <summary>
        /// Runs on a thread pool thread after an executor finishes. It picks the first listed
        /// executor of that process whose instance status is Wait and queues it; if none matches
        /// nothing runs. Errors are only traced.
        /// </summary>
        private void StartQueue(Object state)
        {
            try
            {
                Guid wfId = (Guid)state;
                lock (this._cacheWFInstance)
                {
                    if (0 < this._cacheWFInstance[wfId].Count)
                    {
                        // Find scans in insertion order, so the earliest listed waiting executor
                        // is chosen.
                        VGWorkFlowExecutor executor = this._cacheWFInstance[wfId].Find((X) => X.ProcessInstance.Status == VGWorkFlowProcessStatus.Wait);
                        if (executor == null)
                            return;
                        ThreadPool.QueueUserWorkItem(new WaitCallback(this.Execute), executor);
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

        }
        /// <summary>
        /// Runs one executor on a thread pool thread. Its exceptions are traced, and its removal
        /// from the list happens in finally, so a failing executor still frees its place.
        /// </summary>
        private void Execute(Object state)
        {
            try
            {
                VGWorkFlowExecutor executor = state as VGWorkFlowExecutor;
                try
                {
                    executor.Execute();
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
                finally
                {
                    // Removal and the follow-up StartQueue request happen under the same lock used
                    // when executors are listed.
                    lock (this._cacheWFInstance)
                    {
                        if (this._cacheWFInstance.ContainsKey(executor.ProcessInstance.VGWorkFlowProcessId))
                        {
                            if (this._cacheWFInstance[executor.ProcessInstance.VGWorkFlowProcessId].Contains(executor))
                            {
                                this._cacheWFInstance[executor.ProcessInstance.VGWorkFlowProcessId].Remove(executor);
                            }
                            // Queued for the process id even when other executors are still
                            // running, so StartQueue decides whether anything waits.
                            ThreadPool.QueueUserWorkItem(new WaitCallback(this.StartQueue), executor.ProcessInstance.VGWorkFlowProcessId);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }


        #endregion Methods
    }
}
