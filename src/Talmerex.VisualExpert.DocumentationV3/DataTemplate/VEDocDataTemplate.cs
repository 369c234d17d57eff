/*
 * Base for documentation data templates. Each instance wraps one VEItemUI and a VEDocContext and
 * reads results from files whose paths the context's executor supplies. GetData<T> deserializes a
 * macro's result file with protobuf-net into VEItemUI items and wraps each in a new T that shares
 * this Context. GetData and SaveData move plain text under a "Data_"-prefixed key. Context must be
 * set, by LoadData or directly, before any of these is called.
 */
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate
{
    public abstract class VEDocDataTemplate : VEIDocDataTemplate, IDisposable
    {
        /// <summary>
        /// Gets the id of template.
        /// </summary>
        public virtual Talmerex.VisualExpert.Common.Model.VEDataTemplateType Id
        {
            get { return Common.Model.VEDataTemplateType.None; }
        }

        /// <summary>
        /// Throws unless a subclass overrides it.
        /// </summary>
        public virtual VEIDocDataTemplate Clone()
        {
            throw new Exception("new to Override this methods");
        }

        public VEItemUI VEItem { get; set; }
        public VEDocContext Context { get; set; }


        /// <summary>
        /// Reads the text stored under "Data_" + key for item. It returns an empty string both when
        /// the file is missing and when any exception occurs (after tracing it), so callers cannot
        /// tell an empty value from a failure.
        /// </summary>
        public string GetData(VEItemUI item, String key)
        {
            try
            {
                String filepath = Context.Executor.GetPathDataToRetreive("Data_" + key, item);

                if (!File.Exists(filepath))
                {
                    return String.Empty;
                }

                String text = File.ReadAllText(filepath);

                return text;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }

            return String.Empty;
        }

        /// <summary>
        /// Writes data to the same "Data_" + key path GetData reads, replacing any existing file.
        /// Failures are traced and swallowed, so the caller is not told the write failed.
        /// </summary>
        public void SaveData(VEItemUI item, String key, String data)
        {
            try
            {
                String filepath = Context.Executor.GetPathDataToRetreive("Data_" + key, item);
                File.WriteAllText(filepath, data);
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Only stores the context; every GetData overload and GetSourceCode go through
        /// Context.Executor.
        /// </summary>
        public virtual void LoadData(VEDocContext cxt)
        {
            this.Context = cxt;
        }

        protected void Save(String macroId, VEItemUI item, List<VEItemUI> result)
        {
            String filepath = Context.Executor.GetPathDataToRetreive(macroId, item);
        }

        /// <summary>
        /// Unlike the string GetData, this uses macroId without a prefix and catches nothing. A
        /// missing file yields an empty list. Otherwise each deserialized VEItemUI becomes a new T
        /// with Context and VEItem set before Init runs, so Init overrides can rely on both.
        /// </summary>
        protected List<T> GetData<T>(String macroId, VEItemUI item) where T : VEDocDataTemplate, new()
        {
            String filepath = Context.Executor.GetPathDataToRetreive(macroId, item);

            if (!File.Exists(filepath))
            {
                return new List<T>();
            }
            List<VEItemUI> result;
            using (var file = File.Open(filepath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                result = Serializer.Deserialize<List<VEItemUI>>(file);
            }
            List<T> list = new List<T>();
            foreach (var vitems in result)
            {
                T itemListing = new T();
                itemListing.Context = this.Context;
                itemListing.VEItem = vitems;
                itemListing.Init();
                list.Add(itemListing);
            }

            return list;
        }

        protected List<T> GetData<T>(String macroId) where T : VEDocDataTemplate, new()
        {
            return GetData<T>(macroId, VEItem);
        }

        protected String GetSourceCode(VEItemUI item)
        {
            return Context.Executor.GetSourceCode(item);
        }

        protected virtual void Init()
        {
        }

        /// <summary>
        /// Only drops the VEItem reference; Context is left in place.
        /// </summary>
        public void Dispose()
        {
            VEItem = null;
        }
    }
}
