/*
 * Records a tree of parsed items, with their attributes and links, into the project database
 * through a pipeline of background threads that poll shared queues. Record pushes root items onto
 * a preparing stack. There each item gets a hierarchy id, full name and application id, then moves
 * through a batching thread to the item saver. Saved batches go to an explorer thread, which sends
 * children and overloads back to the preparing stack and hands attributes and links to their own
 * batching and saving threads. Links are held back until both of their end items have hierarchy
 * ids. The caller must clear InParsingStep and call WaitAllRecording (or Dispose) to drain the
 * queues and end the threads; any caught exception raises a shared fatal flag that stops every
 * loop.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.API.Helper
{
    /// <summary>
    /// All worker threads start in the constructor, so Record can be called as soon as construction
    /// returns; only WaitAllRecording or Dispose brings them to an end.
    /// </summary>
    internal class VEDBFastRecording : IDisposable
    {
        Thread _threadVEItemsToRecorderManager;
        Thread _threadVEAttributToRecorderManager;
        readonly int _analyseId;
        /// <summary>
        /// Built in the constructor with a 120-second connect timeout; every database write opens
        /// its own new connection from this string.
        /// </summary>
        string _projectCS;
        /// <summary>
        /// Held around each RecordSourceCodeExtracted call made while items are prepared.
        /// </summary>
        object InsertExtractedCodeLock = new object();
        /// <summary>
        /// Cleared only by WaitAllRecording once the queues have drained; while it is true the
        /// worker loops keep polling even when nothing is queued.
        /// </summary>
        volatile bool IsRun = true;
        /// <summary>
        /// Set by every worker's catch block through FatalError, and by Dispose. Every worker loop
        /// and wait loop tests it first, so one failure stops the whole pipeline and whatever is
        /// still queued is not written.
        /// </summary>
        volatile bool HasFatalError = false;
        /// <summary>
        /// Set by the caller through InParsingStep. WaitAllRecording first waits for it to become
        /// false, and several worker loops keep running while it is still true.
        /// </summary>
        volatile bool _inParsingStep = true;

        /// <summary>
        /// Progress counters read by SetProgressReport. The explorer step raises the discover
        /// counts, and the recorded counts grow after each database write.
        /// </summary>
        volatile int _reportVeItemDiscover = 0;
        volatile int _reportVeItemRecorded = 0;
        volatile int _reportVeAttributDiscover = 0;
        volatile int _reportVeAttributRecorded = 0;
        volatile int _reportVeLinkDiscover = 0;
        volatile int _reportVeLinkRecorded = 0;
        /// <summary>
        /// Parent item types whose children start a fresh full name instead of extending the
        /// parent's. The constructor fills it with PerimeterDirectory only.
        /// </summary>
        List<VEItemType> _resetFullname = new List<VEItemType>();
        CancellationToken _cancelToken = default(CancellationToken);

        /// <summary>
        /// ParserIds of the items handed to Record.
        /// </summary>
        List<String> _veItemInside = new List<String>();
        volatile List<String> _veItemRecording = new List<String>();
        volatile List<VeItemRecording> _veItemWaiting = new List<VeItemRecording>();
        volatile List<VeItemReadyToRecord> _veItemReadyToRecords = new List<VeItemReadyToRecord>();
        /// <summary>
        /// Read by ParserId at the end of the explorer thread, to give a hierarchy id to items that
        /// links are still waiting on.
        /// </summary>
        Dictionary<String, String> _veItemRecorded = new Dictionary<string, string>();
        /// <summary>
        /// Item stages: batches go from this stack through the preparing thread into
        /// _veItemReadyToRecords, are re-batched into _veItemQueue, saved, then pushed on
        /// _veItemExplorerQueue, whose children come back here. Stacks are LIFO, so the newest
        /// batch is always handled first.
        /// </summary>
        volatile Stack<VeItemRecording[]> _veItemNeedToPrepareQueue = new Stack<VeItemRecording[]>();
        volatile Stack<VeItemReadyToRecord[]> _veItemQueue = new Stack<VeItemReadyToRecord[]>();
        volatile Stack<VeItemReadyToRecord[]> _veItemExplorerQueue = new Stack<VeItemReadyToRecord[]>();

        /// <summary>
        /// Attribute sets waiting to be re-batched into _veAttributQueue, which the attribute saver
        /// pops.
        /// </summary>
        volatile List<VeAttributRecording> _veAttributToRecords = new List<VeAttributRecording>();
        volatile Stack<VeAttributRecording[]> _veAttributQueue = new Stack<VeAttributRecording[]>();


        /// <summary>
        /// Links whose two ends both have hierarchy ids and can be written.
        /// _linksMissingOneVeItemRef groups links under their one unresolved end item.
        /// _linksMissingTwoVeItemRef holds links with neither end resolved.
        /// </summary>
        volatile List<IVELink> _linksCanRecord = new List<IVELink>();
        volatile Dictionary<IVEItem, List<IVELink>> _linksMissingOneVeItemRef = new Dictionary<IVEItem, List<IVELink>>();
        volatile List<IVELink> _linksMissingTwoVeItemRef = new List<IVELink>();

        volatile List<VeItemRecording> _itemsParserIdNoUnique = new List<VeItemRecording>();
        Thread _veItemThreadPreparing = null;
        Thread _veItemThreadRecorder = null;
        Thread _veItemThreadExplorer = null;
        Thread _veLinksThreadRecorder = null;
        Thread _veAttributRecorderQueue = null;

        /// <summary>
        /// Each flag is true while its thread works on a popped batch. Without it, the exit
        /// conditions would read an empty queue as finished while that batch is still in flight.
        /// </summary>
        volatile bool _veItemThreadPreparingIsAlive = false;
        volatile bool _veItemThreadRecorderIsAlive = false;
        volatile bool _veItemThreadExplorerIsAlive = false;

        VEAPIDBManagerInstance _apiDb = null;

        /// <summary>
        /// Wires the pipeline: seven threads are created and started here, each running one polling
        /// loop over the shared queues.
        /// </summary>
        public VEDBFastRecording(int analyseId, VEAPIDBManagerInstance apiDb)
        {
            _analyseId = analyseId;
            _apiDb = apiDb;

            //initialize project connection

            var projectCS = new SqlConnectionStringBuilder(_apiDb.Engine.ProjectDatabaseCS);
            projectCS.ConnectTimeout = 120;
            _projectCS = projectCS.ConnectionString;

            // Integer division happens before the conversion: 8 processors give 4, and 1 processor
            // gives 0, which the check below raises to 1.
            double nbThread = Convert.ToDouble(Environment.ProcessorCount / 2);

            //Thread
            var nbThreadGenerator = Convert.ToInt16(nbThread);
            if (!(nbThreadGenerator > 0))
            {
                nbThreadGenerator = 1;
            }

            //Prepare what kind of type that must reset the fullname
            _resetFullname.Add(VEItemType.PerimeterDirectory);

            _veItemThreadPreparing = new Thread(VeItemsPreparingToRecord);
            _veItemThreadRecorder = new Thread(SaveVEItem);
            _veItemThreadExplorer = new Thread(ExplorerVEItems);

            _veLinksThreadRecorder = new Thread(SaveVELinks);
            _veAttributRecorderQueue = new Thread(SaveVEAttributs);

            _threadVEItemsToRecorderManager = new Thread(VeItemsTransfereToRecorder);
            _threadVEAttributToRecorderManager = new Thread(VeAttributsTransfereToRecorderQueue);


            // The threads start polling at once with IsRun true. Their loops end only after
            // WaitAllRecording clears IsRun or a fatal error is raised.
            _veItemThreadPreparing.Start();
            _veItemThreadRecorder.Start();
            _veLinksThreadRecorder.Start();
            _veAttributRecorderQueue.Start();
            _veItemThreadExplorer.Start();

            _threadVEItemsToRecorderManager.Start();
            _threadVEAttributToRecorderManager.Start();
        }

        public bool InParsingStep
        {
            get { return _inParsingStep; }
            set { _inParsingStep = value; }
        }
        /// <summary>
        /// Entry point for top-level items: each call queues a one-item batch for the preparing
        /// thread. The parent is wrapped in a fresh VeItemReadyToRecord, so the preparing step
        /// takes FullName and ApplicationId from that new wrapper, not from an earlier prepared
        /// record.
        /// </summary>
        internal void Record(IVEItem item, IVEItem itemParent)
        {
            _veItemInside.Add(item.ParserId);
            VeItemReadyToRecord parentRecording = new VeItemReadyToRecord(itemParent);
            lock (((ICollection)this._veItemNeedToPrepareQueue).SyncRoot)
            {
                this._veItemNeedToPrepareQueue.Push(new VeItemRecording[] { new VeItemRecording(item, parentRecording) { From = "Enter" } });
            }
        }

        /// <summary>
        /// Only raises the flag. The callers trace the exception themselves before calling this.
        /// </summary>
        internal void FatalError(Exception ex)
        {
            HasFatalError = true;
        }

        /// <summary>
        /// Preparing thread loop. It stops once IsRun is false, every item stage is empty and the
        /// recorder is idle. It keeps going while the explorer is busy, because the explorer may
        /// still push children.
        /// </summary>
        void VeItemsPreparingToRecord(object obj)
        {
            try
            {
                while (!HasFatalError && (!(!this.IsRun && this._veItemNeedToPrepareQueue.Count == 0 && this._veItemReadyToRecords.Count == 0 && _veItemQueue.Count == 0 && _veItemExplorerQueue.Count == 0 && !_veItemThreadRecorderIsAlive) || _veItemThreadExplorerIsAlive))
                {
                    if (0 < _veItemNeedToPrepareQueue.Count)
                    {
                        _veItemThreadPreparingIsAlive = true;
                        VeItemRecording[] veItems;
                        // Only the pop is locked. The batch is processed outside the lock, so
                        // Record and the explorer can keep pushing meanwhile.
                        lock (((ICollection)_veItemNeedToPrepareQueue).SyncRoot)
                        {
                            veItems = _veItemNeedToPrepareQueue.Pop();
                        }
                        this.VeItemsPreparingToRecord(veItems);
                        _veItemThreadPreparingIsAlive = false;
                    }
                    else
                        Thread.Sleep(200);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                FatalError(ex);
            }
            VETraceHelper.Write("VeItemsPreparingToRecord Exit");
        }
        /// <summary>
        /// Turns each raw item into a VeItemReadyToRecord carrying hierarchy id, display icon,
        /// application id and full name, then adds the whole batch to _veItemReadyToRecords at
        /// once. Any exception is rethrown, ends the preparing thread through its catch and raises
        /// the fatal flag; items of the batch prepared so far are not added.
        /// </summary>
        void VeItemsPreparingToRecord(VeItemRecording[] veitems)
        {
            List<VeItemReadyToRecord> tmpVeitems = new List<VeItemReadyToRecord>();
            foreach (var veitemreccord in veitems)
            {
                try
                {
                    //ID
                    VeItemReadyToRecord veitemrecord = new VeItemReadyToRecord(veitemreccord.Recording);
                    IVEItem currentVeItem = veitemrecord.Recording;
                    String itemHierarchyId = String.Empty;
                    String itemHierarchyIdDescript = String.Empty;

                    IVEItem itemParent = veitemreccord.Parent.Recording;

                    // The parent's extracted-source id and source-code id are copied onto the item
                    // first, but only when they are positive.
                    if(itemParent != null)
                    {
                        if (0 < itemParent.SourceCodeExtractedId)
                        {
                            currentVeItem.SourceCodeExtractedId = itemParent.SourceCodeExtractedId;
                        }
                        if (0 < itemParent.SourceCodeID)
                        {
                            currentVeItem.SourceCodeID = itemParent.SourceCodeID;
                        }
                    }

                    //DisplayIcon
                    veitemrecord.DisplayIcon = (VEDisplayIconType)currentVeItem.Type;

                    if (itemParent == null)
                    {
                        itemHierarchyId = "/";
                        itemHierarchyIdDescript = itemHierarchyId;
                    }
                    else
                    {
                        var position = string.Empty;

                        // The parent's hierarchy id must already be set, because a child's id is
                        // built by extending it; children are only queued after their parent's
                        // batch was written.
                        itemHierarchyId = itemParent.HierarchyId;

                        // A child's position is its index among the parent's Children values: with
                        // parent "/3/", the child at index 2 gets "/3/2/".
                        if (itemParent.Children.ContainsValue(currentVeItem))
                        {
                            var itemIndex = itemParent.Children.Values.ToList().IndexOf(currentVeItem);
                            position = itemIndex.ToString();
                            itemHierarchyIdDescript = itemHierarchyId + position.ToString() + "/";
                        }
                        else if (itemParent.Overloads != null)
                        {

                            // SingleOrDefault throws when the same item appears more than once in
                            // Overloads. The catch removes every copy but the first from the
                            // parent's list and retries, so the index used below counts a single
                            // copy. With no match the catch breaks and itemFound stays null.
                            IVEItem itemFound = null;
                            while (true)
                            {
                                try
                                {
                                    itemFound = itemParent.Overloads.SingleOrDefault(X => X == currentVeItem);
                                    break;
                                }
                                catch (Exception)
                                {
                                    var dup = itemParent.Overloads.FindAll(X => X == currentVeItem);
                                    if (1 < dup.Count)
                                    {
                                        dup.RemoveAt(0);
                                        dup.ForEach(X => itemParent.Overloads.Remove(X));
                                        continue;
                                    }
                                    break;
                                }
                            }

                            if (itemFound != null)
                            {
                                SqlHierarchyId itemIdHierarchyReference = VEListHelper.GetSqlHierarchyId(itemParent);
                                String itemHierarchyReference = itemParent.HierarchyId;
                                if (itemHierarchyReference.EndsWith("/"))
                                {
                                    itemHierarchyReference = itemHierarchyReference.Remove(itemHierarchyReference.Length - 1, 1);
                                }
                                // Overloads become sub-positions of the parent's last level:
                                // parent "/3/2/" with the overload at index 1 gives "/3/2.1/".
                                itemHierarchyIdDescript = itemHierarchyReference + "." + itemParent.Overloads.IndexOf(itemFound) + "/";
                            }
                            else
                            {
                                // Reached when the item is in the parent's Overloads list by
                                // neither single nor duplicate match.
                                throw new Exception();
                            }
                        }
                    }

                    // Also reached when the item is not among the parent's Children and the parent
                    // has no Overloads list.
                    if (string.IsNullOrEmpty(itemHierarchyIdDescript))
                    {
                        throw new Exception("ItemHierarchyId is not define");
                    }
                    // SqlHierarchyId.Parse needs the canonical "/a/b/" form built above.
                    veitemrecord.VeItemId = SqlHierarchyId.Parse(itemHierarchyIdDescript);


                    //ClassCode
                    if (currentVeItem.SourceCodeExtractedId == 0)
                    {
                        if (itemParent != null)
                        {
                            if (itemParent.SourceCodeExtractedId != 0)
                            {
                                currentVeItem.SourceCodeExtractedId = itemParent.SourceCodeExtractedId;
                            }
                            else
                            {
                                throw new InvalidOperationException("SourceCodeId is not define");
                            }
                        }
                        else
                        {
                            currentVeItem.SourceCodeExtractedId = -1;
                        }
                    }

                    if (currentVeItem.Attributes != null && 0 != currentVeItem.Attributes.Count)
                    {
                        var attributesGen = currentVeItem.Attributes;

                        // Null attributes and attributes with a null Value are dropped before the
                        // lookups below.
                        if (attributesGen.Exists(X => X == null || X.Value == null))
                        {
                            Trace.Write("currentVeItem.Links contains some link null");
                            attributesGen.RemoveAll(X => X == null || X.Value == null);
                        }

                        // Creation of Source code extracted
                        var readCode = attributesGen.FirstOrDefault(X => X.AttributeType == VEAttributeType.CodeIntellisenseXElement);
                        if (readCode != null)
                        {
                            if (readCode.Value == null)
                            {
                                readCode.Value = "";
                            }

                            using (SqlConnection conn = new SqlConnection(_projectCS))
                            {
                                conn.Open();

                                List<VESourceCodeExtracted> list_codeExtracted = new List<VESourceCodeExtracted>();
                                VESourceCodeExtracted scripExraceted = new VESourceCodeExtracted
                                { ExtractorID = "Parser", SourceCodeId = 1, ParserType = 0, SourceCode = readCode.Value };
                                list_codeExtracted.Add(scripExraceted);
                                if (0 < scripExraceted.SourceCodeId)
                                {
                                    lock (InsertExtractedCodeLock)
                                    {
                                        _apiDb.RecordSourceCodeExtracted(conn, _analyseId, list_codeExtracted);
                                    }
                                }

                                currentVeItem.SourceCodeExtractedId = scripExraceted.Id;
                                currentVeItem.SetExtractedSourceId(scripExraceted.Id);

                            }
                        }

                        // When no such attribute was found, readCode is null and Remove leaves the
                        // list unchanged.
                        attributesGen.Remove(readCode);

                        // The value is parsed as an integer and used as the display icon in place
                        // of the type-based one, then removed from the attributes.
                        var attributePath = attributesGen.FirstOrDefault(X => X.AttributeType == VEAttributeType.NetApplicationReferenceScopeText);
                        if (attributePath != null)
                        {
                            var pathVal = Convert.ToInt32(attributePath.Value);
                            veitemrecord.DisplayIcon = (VEDisplayIconType)pathVal;

                            attributesGen.Remove(attributePath);
                        }
                    }

                    // Links that are null, or have a null Source or Destination, are removed here.
                    // The explorer then reads HierarchyId on both ends of every link without null
                    // checks.
                    if (currentVeItem.Links.Exists(X => X == null))
                    {
                        Trace.Write("currentVeItem.Links contains some link null");
                        currentVeItem.Links.RemoveAll(X => X == null);
                    }

                    if (currentVeItem.Links.Exists(X => X.Source == null))
                    {
                        Trace.Write("currentVeItem.Links contains some source is null");
                        currentVeItem.Links.RemoveAll(X => X.Source == null);
                    }

                    if (currentVeItem.Links.Exists(X => X.Destination == null))
                    {
                        Trace.Write("currentVeItem.Links contains some Destination is null");
                        currentVeItem.Links.RemoveAll(X => X.Destination == null);
                    }

                    //ApplicationId
                    if (veitemreccord.Parent.ApplicationId < 0)
                    {
                        var appIdValue = veitemrecord.VeItemId;
                        if (new SqlInt16(1) < veitemrecord.VeItemId.GetLevel())
                        {
                            appIdValue = appIdValue.GetAncestor(1);
                        }
                        var appIdS = appIdValue.ToString();
                        // The root "/" has length 1, so it is skipped and ApplicationId keeps the
                        // wrapper's value.
                        if (1 < appIdS.Length)
                        {
                            appIdS = appIdS.Substring(1, appIdS.IndexOfAny(new[] { '/', '.' }, 1) - 1);
                            veitemrecord.ApplicationId = Convert.ToInt32(appIdS);
                        }
                    }
                    else
                    {
                        veitemrecord.ApplicationId = veitemreccord.Parent.ApplicationId;
                    }

                    //Fullname
                    if (string.IsNullOrEmpty(veitemreccord.Parent.FullName))
                    {
                        veitemrecord.FullName = veitemrecord.Recording.Name;
                    }
                    else
                    {
                        if (_resetFullname.Contains(veitemreccord.Parent.Recording.Type))
                        {
                            veitemrecord.FullName = veitemreccord.Recording.Name;
                        }
                        else
                        {
                            veitemrecord.FullName = string.Concat(veitemreccord.Parent.FullName, ".", currentVeItem.Name);
                        }
                    }


                    tmpVeitems.Add(veitemrecord);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message);
                    throw ex;
                }
            }


            // The whole batch is added under one lock, after every item in it was prepared.
            lock (((ICollection)_veItemReadyToRecords).SyncRoot)
            {
                _veItemReadyToRecords.AddRange(tmpVeitems);
            }
        }

        /// <summary>
        /// Moves prepared items into write batches. With more than 10000 waiting it takes exactly
        /// 10000. Otherwise it takes everything only on every fourth pass. For example, with 500
        /// waiting, passes one to three move nothing and pass four moves all 500.
        /// </summary>
        void VeItemsTransfereToRecorder(object sdd)
        {
            try
            {
                int counterTmpNeed2Attend = 0;

                while (!HasFatalError && (!(!this.IsRun && _veItemReadyToRecords.Count == 0 && _veItemQueue.Count == 0 && _veItemExplorerQueue.Count == 0 && this._veItemNeedToPrepareQueue.Count == 0 && !this._veItemThreadPreparingIsAlive && !_veItemThreadRecorderIsAlive) || _veItemThreadExplorerIsAlive))
                {

                    int max = 0;
                    if (10000 < this._veItemReadyToRecords.Count)
                    {
                        max = 10000;
                    }
                    else
                    {
                        counterTmpNeed2Attend++;
                        if (3 < counterTmpNeed2Attend)
                        {
                            max = this._veItemReadyToRecords.Count;
                            counterTmpNeed2Attend = 0;
                        }
                    }

                    if (max != 0)
                    {
                        List<VeItemReadyToRecord> tmpItems = new List<VeItemReadyToRecord>();

                        // Only this thread removes from the list, and preparing only appends. So a
                        // max read before the lock still fits inside GetRange.
                        lock (((ICollection)this._veItemReadyToRecords).SyncRoot)
                        {
                            tmpItems = _veItemReadyToRecords.GetRange(0, max);
                            _veItemReadyToRecords.RemoveRange(0, max);
                        }

                        lock (((ICollection)this._veItemQueue).SyncRoot)
                        {
                            this._veItemQueue.Push(tmpItems.ToArray());
                        }
                    }

                    // Waits 300 ms when fewer than 1000 items wait, plus another 500 ms when none
                    // wait while running.
                    if (this._veItemReadyToRecords.Count < 1000)
                    {
                        Thread.Sleep(300);
                    }

                    if (this._veItemReadyToRecords.Count == 0 && this.IsRun)
                    {
                        Thread.Sleep(500);
                    }

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                FatalError(ex);
            }
            VETraceHelper.Write("VeItemsTransfereToRecorder Exit");
        }

        /// <summary>
        /// Item saver: pops one batch, writes it through RecordVEItemInternal, counts it as
        /// recorded and hands it to the explorer.
        /// </summary>
        void SaveVEItem(object obj)
        {
            try
            {
                while (HasFatalError == false && ((!(!this.IsRun && !this._inParsingStep && _veItemQueue.Count == 0 && this._veItemReadyToRecords.Count == 0 && this._veItemExplorerQueue.Count == 0 && !_veItemThreadExplorer.IsAlive && this._veItemNeedToPrepareQueue.Count == 0)) || this._veItemThreadPreparingIsAlive))
                {

                    if (0 < this._veItemQueue.Count)
                    {
                        _veItemThreadRecorderIsAlive = true;
                        VeItemReadyToRecord[] buffer;
                        lock (((ICollection)this._veItemQueue).SyncRoot)
                        {
                            buffer = this._veItemQueue.Pop();
                        }
                        DateTime d = DateTime.Now;
                        using (SqlConnection conn = new SqlConnection(_projectCS))
                        {
                            conn.Open();
                            _apiDb.RecordVEItemInternal(conn, buffer);
                        }
                        TimeSpan ts = DateTime.Now - d;

                        _reportVeItemRecorded += buffer.Count();
                        // Pushing the batch to the explorer only after the write means children
                        // are prepared only once their parent has been written.
                        lock (((ICollection)this._veItemExplorerQueue).SyncRoot)
                        {
                            _veItemExplorerQueue.Push(buffer);
                        }
                        _veItemThreadRecorderIsAlive = false;
                    }
                    else
                    {
                        // While running, an idle pass waits 1200 ms; after IsRun is cleared it
                        // waits 200 ms.
                        if (this.IsRun)
                        {
                            Thread.Sleep(1000);
                        }
                        Thread.Sleep(200);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                FatalError(ex);
            }
            VETraceHelper.Write("SaveVEItem Exit");
        }

        /// <summary>
        /// Explorer thread. It keeps running while items wait to be prepared, since those can still
        /// produce children. After its loop it gives links still missing an end one last chance
        /// before the lists are cleared.
        /// </summary>
        void ExplorerVEItems(object obj)
        {
            try
            {
                while (HasFatalError == false && (!(!this.IsRun && !this._inParsingStep && !this._veItemThreadRecorderIsAlive && !this._veItemThreadPreparingIsAlive && this._veItemExplorerQueue.Count == 0 && this._veItemQueue.Count == 0) || this._veItemNeedToPrepareQueue.Count != 0))
                {

                    if (0 < this._veItemExplorerQueue.Count)
                    {
                        _veItemThreadExplorerIsAlive = true;
                        VeItemReadyToRecord[] veitems;
                        lock (((ICollection)this._veItemExplorerQueue).SyncRoot)
                        {
                            veitems = this._veItemExplorerQueue.Pop();
                        }
                        this.VeItemRecordedExplorer(veitems);
                        _veItemThreadExplorerIsAlive = false;
                    }
                    else
                    {
                        if (this.IsRun)
                        {
                            Thread.Sleep(1000);
                        }
                        Thread.Sleep(200);
                    }

                }


                // Keys without a hierarchy id take one from _veItemRecorded when their ParserId is
                // found there. Keys that already have one are left as they are.
                foreach (var itemHie in this._linksMissingOneVeItemRef.Keys)
                {
                    if (!string.IsNullOrEmpty(itemHie.HierarchyId))
                    {

                    }
                    else
                    {
                        if (_veItemRecorded.ContainsKey(itemHie.ParserId))
                        {
                            itemHie.HierarchyId = _veItemRecorded[itemHie.ParserId];
                        }
                    }
                }

                var nbLostLink = this._linksMissingOneVeItemRef.Sum(X => X.Value.Count);
                // Only keys that now have a hierarchy id are kept; the lost count in the trace is
                // based on this.
                var itemFind = this._linksMissingOneVeItemRef.Where(X => !string.IsNullOrEmpty(X.Key.HierarchyId)).ToList();
                var nbFoundLink = itemFind.Sum(X => X.Value.Count);

                lock (((ICollection)this._linksCanRecord).SyncRoot)
                {
                    itemFind.ForEach(X => this._linksCanRecord.AddRange(X.Value));
                }

                // Lost count example: 30 parked links of which 25 now have their key resolved
                // gives "Lost 5".
                Trace.WriteLine(string.Format("Lost {0} links in the recorder", nbLostLink - nbFoundLink));
                this._linksMissingOneVeItemRef.Clear();

                // As above, only links with both ends resolved are kept; links added here are
                // removed from the two-ends list, the rest are then cleared.
                var linkMiss = this._linksMissingTwoVeItemRef.Where(X => !string.IsNullOrEmpty(X.Destination.HierarchyId) && !string.IsNullOrEmpty(X.Source.HierarchyId)).ToList();
                lock (((ICollection)this._linksCanRecord).SyncRoot)
                {
                    this._linksCanRecord.AddRange(linkMiss);
                }
                lock (((ICollection)this._linksMissingTwoVeItemRef).SyncRoot)
                {
                    linkMiss.ToList().ForEach(X => this._linksMissingTwoVeItemRef.Remove(X));
                }

                Trace.WriteLine(string.Format("Two ref missing count: {0}", this._linksMissingTwoVeItemRef.Count));
                this._linksMissingTwoVeItemRef.Clear();

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                FatalError(ex);
            }
            VETraceHelper.Write("ExplorerVEItems Exit");
        }

        /// <summary>
        /// Expands one saved batch. Children and overloads are pushed back to the preparing stage,
        /// attribute sets are queued for the attribute saver, and each link is routed by which of
        /// its ends already has a hierarchy id.
        /// </summary>
        void VeItemRecordedExplorer(VeItemReadyToRecord[] veItems)
        {
            List<VeItemRecording> veItemTmps = new List<VeItemRecording>();
            List<VeAttributRecording> attributs = new List<VeAttributRecording>();

            List<IVELink> tmpVELink = new List<IVELink>();
            List<IVELink> tmpVELinkCanNotUse = new List<IVELink>();

            foreach (var item in veItems)
            {
                IVEItem veitem = item.Recording;
                // This item has just been written, so the links parked with it as their missing
                // end are released for saving.
                if (_linksMissingOneVeItemRef.ContainsKey(veitem))
                {
                    var LinkFound = _linksMissingOneVeItemRef[veitem];
                    tmpVELink.AddRange(LinkFound);
                    _linksMissingOneVeItemRef.Remove(veitem);
                }

                //Parcours all child
                if (veitem.Children != null && 0 < veitem.Children.Count)
                {
                    // Each child is queued with the prepared wrapper of this item as parent, so it
                    // extends this item's FullName and ApplicationId.
                    foreach (IVEItem itemChild in veitem.Children.Values)
                    {
                        veItemTmps.Add(new VeItemRecording(itemChild, item) { From = "Chrildren of parent" });
                    }
                }

                //Parcours all overrload
                if (veitem.Overloads != null && 0 < veitem.Overloads.Count)
                {
                    // Overloads are reduced to the first item per hash code, so two overloads with
                    // equal hash codes are queued only once.
                    var overloadWithoutDup = veitem.Overloads.GroupBy(X => X.GetHashCode()).Select(Y => Y.First()).ToList();
                    foreach (IVEItem itemChild in overloadWithoutDup)
                    {
                        veItemTmps.Add(new VeItemRecording(itemChild, item) { From = "Overload of parent" });
                    }
                }

                //Parcours attribut
                if (veitem.Attributes != null && 0 != veitem.Attributes.Count)
                {
                    // The attribute set is keyed by the item's VeItemId, which was set in the
                    // preparing step.
                    attributs.Add(new VeAttributRecording(item.VeItemId, veitem.Attributes));
                }

                //Link VeItem
                if (veitem.Links != null && 0 < veitem.Links.Count)
                {
                    // A copy of Links is iterated. Links with both ends resolved can be saved now.
                    // Links with one end resolved are parked under the missing end item. Links
                    // with neither end resolved go to the two-ends list.
                    foreach (var link in veitem.Links.ToList())
                    {
                        bool destinationExist = !string.IsNullOrEmpty(link.Destination.HierarchyId);
                        bool sourceExist = !string.IsNullOrEmpty(link.Source.HierarchyId);
                        if (destinationExist && sourceExist)
                        {
                            tmpVELink.Add(link);
                        }
                        else if (!destinationExist && sourceExist)
                        {
                            var itemNotExist = link.Destination;
                            if (!this._linksMissingOneVeItemRef.ContainsKey(itemNotExist))
                            {
                                this._linksMissingOneVeItemRef.Add(itemNotExist, new List<IVELink>());
                            }
                            this._linksMissingOneVeItemRef[itemNotExist].Add(link);
                        }
                        else if (destinationExist && !sourceExist)
                        {
                            var itemNotExist = link.Source;
                            if (!this._linksMissingOneVeItemRef.ContainsKey(itemNotExist))
                            {
                                this._linksMissingOneVeItemRef.Add(itemNotExist, new List<IVELink>());
                            }
                            this._linksMissingOneVeItemRef[itemNotExist].Add(link);
                        }
                        else
                        {
                            tmpVELinkCanNotUse.Add(link);
                        }
                    }
                    // Counts every link of the item as discovered, including those parked for
                    // later.
                    _reportVeLinkDiscover += veitem.Links.Count;
                }
            }
            // Only children and overloads count as discovered items. The batch is pushed even when
            // empty, and the preparing step then adds nothing.
            _reportVeItemDiscover += veItemTmps.Count;
            lock (((ICollection)this._veItemNeedToPrepareQueue).SyncRoot)
            {
                this._veItemNeedToPrepareQueue.Push(veItemTmps.ToArray());
            }

            lock (((ICollection)this._veAttributToRecords).SyncRoot)
            {
                this._reportVeAttributDiscover += attributs.Sum(X => X.Attributs.Count);
                _veAttributToRecords.AddRange(attributs);
            }

            if (0 < tmpVELinkCanNotUse.Count)
            {
                lock (((ICollection)this._linksMissingTwoVeItemRef).SyncRoot)
                {
                    _linksMissingTwoVeItemRef.AddRange(tmpVELinkCanNotUse);
                }
            }


            if (0 < tmpVELink.Count)
            {
                lock (((ICollection)this._linksCanRecord).SyncRoot)
                {
                    _linksCanRecord.AddRange(tmpVELink);
                }
            }


        }

        /// <summary>
        /// True while any item stage holds work or any item thread is alive, or while the item
        /// batching thread is still alive.
        /// </summary>
        private bool VeiTemIsActive()
        {
            return !(_veItemReadyToRecords.Count == 0 && _veItemExplorerQueue.Count == 0 && _veItemQueue.Count == 0 && _veItemNeedToPrepareQueue.Count == 0 && !_veItemThreadPreparingIsAlive && !_veItemThreadExplorer.IsAlive && !_veItemThreadRecorder.IsAlive)
                || _threadVEItemsToRecorderManager.IsAlive;
        }
        /// <summary>
        /// Re-batches attribute sets with the same rule as the item batcher: 10000 at a time above
        /// 10000, otherwise everything on every fourth pass. It sleeps 1000 ms when fewer than 1000
        /// wait, and keeps running while the item recorder is busy, since saved items produce more
        /// attributes.
        /// </summary>
        void VeAttributsTransfereToRecorderQueue(object sdd)
        {
            try
            {
                int counterTmpNeed2Attend = 0;


                while (HasFatalError == false && (!(!this.IsRun && !this._inParsingStep && _veAttributToRecords.Count == 0 && !this.VeiTemIsActive()) || _veItemThreadRecorderIsAlive))
                {
                    int max = 0;
                    if (10000 < this._veAttributToRecords.Count)
                    {
                        max = 10000;
                    }
                    else
                    {
                        counterTmpNeed2Attend++;
                        if (3 < counterTmpNeed2Attend)
                        {
                            max = this._veAttributToRecords.Count;
                            counterTmpNeed2Attend = 0;
                        }
                    }


                    if (max != 0)
                    {
                        List<VeAttributRecording> tmpItems = new List<VeAttributRecording>();

                        lock (((ICollection)this._veAttributToRecords).SyncRoot)
                        {
                            tmpItems = _veAttributToRecords.GetRange(0, max);
                            _veAttributToRecords.RemoveRange(0, max);
                        }

                        lock (((ICollection)this._veAttributQueue).SyncRoot)
                        {
                            this._veAttributQueue.Push(tmpItems.ToArray());
                        }
                    }

                    if (this._veAttributToRecords.Count < 1000)
                    {
                        Thread.Sleep(1000);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                FatalError(ex);
            }
            VETraceHelper.Write("VeAttributsTransfereToRecorderQueue Exit");
        }

        /// <summary>
        /// Attribute saver loop. It keeps polling while the attribute batching thread is alive,
        /// because that thread may still push batches after IsRun is cleared.
        /// </summary>
        void SaveVEAttributs(object obj)
        {
            try
            {
                while (HasFatalError == false && ((!(!this.IsRun && !this._inParsingStep && 0 >= _veAttributQueue.Count)) || _threadVEAttributToRecorderManager.IsAlive))
                {
                    if (0 < this._veAttributQueue.Count)
                    {
                        VeAttributRecording[] buffer;
                        lock (((ICollection)this._veAttributQueue).SyncRoot)
                        {
                            buffer = this._veAttributQueue.Pop();
                        }
                        SaveVEAttributsDB(buffer);
                        buffer = null;
                    }
                    else
                    {
                        Thread.Sleep(1000);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                FatalError(ex);
            }
            VETraceHelper.Write("SaveVEAttributs Exit");
        }


        /// <summary>
        /// A failure here is traced and raises the fatal flag without rethrowing, so the saver loop
        /// ends at its next check.
        /// </summary>
        void SaveVEAttributsDB(VeAttributRecording[] veAttributs)
        {
            try
            {
                DateTime debut = DateTime.Now;
                using (SqlConnection conn = new SqlConnection(_projectCS))
                {
                    conn.Open();
                    _apiDb.RecordVEAttributeInternal_QuickRecording(conn, veAttributs);
                }

                _reportVeAttributRecorded += veAttributs.Sum(X => X.Attributs.Count);
                var time = DateTime.Now - debut;

                // Average milliseconds per attribute set in the batch, followed by the number of
                // sets.
                Trace.WriteLine(@"Time par VEAttributs:" + (time.TotalMilliseconds / veAttributs.Count()).ToString() + @" mms   Count=" + veAttributs.Count());
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                FatalError(ex);
            }
        }

        /// <summary>
        /// Scans a copy of the two-ends list in chunks of 20000. From each chunk it moves to
        /// _linksCanRecord the leading links whose ends both have hierarchy ids. TakeWhile stops at
        /// the first link with an unresolved end, so later resolved links in that chunk wait for
        /// another pass.
        /// </summary>
        void VeLinksTransfereToRecoderQueue(object sdd)
        {
            try
            {
                while (HasFatalError == false && ((!(!this.IsRun && this._linksMissingTwoVeItemRef.Count == 0)) || VeiTemIsActive()))
                {
                    // Waits 6000 ms per pass when fewer than 1000 links are parked, 3000 ms
                    // otherwise, plus 1000 ms per chunk.
                    if (this._linksMissingTwoVeItemRef.Count < 1000)
                    {
                        Thread.Sleep(3000);
                    }
                    Thread.Sleep(3000);

                    // Working on a copy lets other threads add to the list while it is scanned.
                    var copy = new List<IVELink>(_linksMissingTwoVeItemRef);

                    foreach (IEnumerable<IVELink> heinzel in VEListHelper.Chunk(copy, 20000))
                    {
                        Thread.Sleep(1000);

                        try
                        {
                            DateTime debut = DateTime.Now;
                            var subListLink = heinzel.AsParallel().TakeWhile(X => !string.IsNullOrEmpty(X.Destination.HierarchyId) && !string.IsNullOrEmpty(X.Source.HierarchyId));
                            var subList = subListLink.ToList();
                            TimeSpan ts = DateTime.Now - debut;
                            if (0 < subList.Count)
                            {
                                lock (((ICollection)this._linksCanRecord).SyncRoot)
                                {
                                    _linksCanRecord.AddRange(subList);
                                }

                                debut = DateTime.Now;
                                lock (((ICollection)this._linksMissingTwoVeItemRef).SyncRoot)
                                {
                                    subList.AsParallel().ForAll(X => _linksMissingTwoVeItemRef.Remove(X));
                                }
                                TimeSpan tsRem = DateTime.Now - debut;
                            }

                        }
                        catch (Exception ex)
                        {
                            // Rethrown to the outer catch, which traces it and raises the fatal
                            // flag.
                            throw ex;
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                FatalError(ex);
            }
            VETraceHelper.Write("VeLinksTransfereToRecoderQueue Exit");
        }


        /// <summary>
        /// Link saver loop. It keeps running while links are still parked under one missing end, or
        /// while the explorer thread is alive, since the explorer moves its last resolvable links
        /// here after its own loop ends.
        /// </summary>
        void SaveVELinks(object obj)
        {
            try
            {
                while (HasFatalError == false && ((!(!this.IsRun && this._linksCanRecord.Count == 0)) || this._linksMissingOneVeItemRef.Count != 0 || _veItemThreadExplorer.IsAlive))
                {


                    if (0 < _linksCanRecord.Count)
                    {
                        int count = _linksCanRecord.Count;
                        if (10000 < count)
                        {
                            count = 10000;
                        }

                        if (0 < count)
                        {
                            List<IVELink> tmpLinks = new List<IVELink>();
                            // Takes up to 10000 links from the front under the lock, so links
                            // added meanwhile stay queued for the next pass.
                            lock (((ICollection)_linksCanRecord).SyncRoot)
                            {
                                tmpLinks = _linksCanRecord.Take(count).ToList();
                                _linksCanRecord.RemoveRange(0, count);
                            }

                            SaveVELinks(tmpLinks);
                            _reportVeLinkRecorded += tmpLinks.Count;
                            tmpLinks = null;
                        }
                    }

                    // Waits 1000 ms when fewer than 100 links remain, so small leftovers collect
                    // into larger writes.
                    if (_linksCanRecord.Count < 100)
                    {
                        Thread.Sleep(1000);
                    }

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                FatalError(ex);
            }
            VETraceHelper.Write("SaveVELinks Exit");
        }

        /// <summary>
        /// Writes one batch over a new connection. Exceptions go up to the loop's catch, which
        /// raises the fatal flag.
        /// </summary>
        void SaveVELinks(List<IVELink> veLinks)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(_projectCS))
                {
                    conn.Open();
                    DateTime debut = DateTime.Now;
                    _apiDb.RecordVELinkInternal_QuickRecording(conn, veLinks);

                    TimeSpan dif = DateTime.Now - debut;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Blocks the caller until the item, attribute and link queues have drained, reporting
        /// progress every second. IsRun stays true, so the threads remain ready for more Record
        /// calls.
        /// </summary>
        public void WaitEmptyRecording(VEProgressReportingHelper progressReport)
        {
            while (HasFatalError == false && (!(_veItemReadyToRecords.Count == 0 && _linksCanRecord.Count == 0 && _veAttributToRecords.Count == 0 && 0 >= _veAttributQueue.Count && _veItemExplorerQueue.Count == 0 && !_veItemThreadRecorderIsAlive && 0 >= _veItemQueue.Count && !_veItemThreadPreparingIsAlive) || this._veItemNeedToPrepareQueue.Count != 0))
            {
                SetProgressReport(progressReport);
                Thread.Sleep(1000);
            }
            VETraceHelper.Write("WaitEmptyRecording Exit");
        }

        /// <summary>
        /// Shuts the pipeline down in order. It first waits until the caller clears InParsingStep,
        /// then until all queues drain, then clears IsRun so the loops can end. It then waits for
        /// every thread to stop and joins them one by one, reporting progress between steps.
        /// </summary>
        public void WaitAllRecording(VEProgressReportingHelper progressReport)
        {
            while (HasFatalError == false && InParsingStep)
            {
                SetProgressReport(progressReport);
                Thread.Sleep(500);
            }
            while (HasFatalError == false && (!(_veItemReadyToRecords.Count == 0 && this._veItemWaiting.Count == 0 && _linksCanRecord.Count == 0 && _veAttributToRecords.Count == 0 && 0 >= _veAttributQueue.Count && _veItemExplorerQueue.Count == 0 && !_veItemThreadRecorderIsAlive && 0 >= _veItemQueue.Count && !_veItemThreadPreparingIsAlive) || this._veItemNeedToPrepareQueue.Count != 0))
            {
                SetProgressReport(progressReport);

                Thread.Sleep(1000);
            }

            // From here each worker loop can leave once its own queues are empty and the stages it
            // depends on are idle.
            IsRun = false;

            while (HasFatalError == false && (!(!_veItemThreadRecorder.IsAlive && !_threadVEItemsToRecorderManager.IsAlive && !_veItemThreadExplorer.IsAlive && !_threadVEAttributToRecorderManager.IsAlive && !_veLinksThreadRecorder.IsAlive && !_veAttributRecorderQueue.IsAlive && this._veItemNeedToPrepareQueue.Count == 0)
               || this._veItemThreadPreparingIsAlive))
            {
                Thread.Sleep(1000);
                SetProgressReport(progressReport);
            }

            // Joins follow the order of the stages, so progress reported between them reflects
            // each finished stage.
            _veItemThreadRecorder.Join();
            VETraceHelper.Write("_veItemThreadRecorder Join");
            SetProgressReport(progressReport);

            _threadVEItemsToRecorderManager.Join();
            VETraceHelper.Write("_threadVEItemsToRecorderManager Join");
            SetProgressReport(progressReport);

            _veItemThreadExplorer.Join();
            VETraceHelper.Write("_veItemThreadExplorer Join");
            SetProgressReport(progressReport);

            _threadVEAttributToRecorderManager.Join();
            VETraceHelper.Write("_threadVEAttributToRecorderManager Join");
            SetProgressReport(progressReport);

            _veLinksThreadRecorder.Join();
            VETraceHelper.Write("_veLinksThreadRecorder Join");
            SetProgressReport(progressReport);

            _veAttributRecorderQueue.Join();
            VETraceHelper.Write("_veAttributRecorderQueue Join");
            SetProgressReport(progressReport);

            VETraceHelper.Write("_threadVELinksManager Join");
            SetProgressReport(progressReport);
        }

        /// <summary>
        /// Reports recorded against discovered totals summed over items, attributes and links. For
        /// example, items 40/50, attributes 100/120 and links 10/30 give SetProgress(150, 200). A
        /// null report does nothing.
        /// </summary>
        void SetProgressReport(VEProgressReportingHelper progressReport)
        {
            if (progressReport == null) return;
            var nbDiscover = _reportVeAttributDiscover + _reportVeItemDiscover + _reportVeLinkDiscover;
            var nbCounter = _reportVeAttributRecorded + _reportVeItemRecorded + _reportVeLinkRecorded;

            Trace.WriteLine(string.Format("Recorder info-> VeItem: {0}/{1}  VeAttribut: {2}/{3}  VeLink: {4}/{5}  Has FatalError={6} ", _reportVeItemRecorded, _reportVeItemDiscover, _reportVeAttributRecorded, _reportVeAttributDiscover, _reportVeLinkRecorded, _reportVeLinkDiscover, HasFatalError));
            progressReport.Secondary.SetProgress(nbCounter, nbDiscover);
        }


        /// <summary>
        /// Raising the fatal flag first makes every worker loop and wait loop end at its next
        /// check, so WaitAllRecording only joins the threads and queued work is not written. The
        /// shared collections are then released.
        /// </summary>
        public void Dispose()
        {
            HasFatalError = true;
            WaitAllRecording(null);

            _veItemInside = null;
            _veItemRecording = null;

            this._veItemWaiting = null;
            _veItemReadyToRecords = null;
            _veAttributToRecords = null;
            _veAttributQueue = null;

            _linksMissingOneVeItemRef = null;
            _linksCanRecord = null;

            _itemsParserIdNoUnique = null;

            _veItemThreadRecorder = null;
            _veItemNeedToPrepareQueue = null;
            _threadVEItemsToRecorderManager = null;
            _threadVEAttributToRecorderManager = null;
            _veLinksThreadRecorder = null;
            _veAttributRecorderQueue = null;
        }
    }
}
