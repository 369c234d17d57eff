using System;
using System.Collections.Generic;
using System.IO;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.Performance
{
    /// <summary>
    /// Afin de pouvoir serialiser et déserialiser l'arbre de performance il faut le mettre dans container.
    /// </summary>
    [ProtoContract]
    public class VEPerfContainer
    {
        #region Fields
        /// <summary>
        /// Only set by the two-argument constructor; after the parameterless constructor or a load
        /// it stays null, so the instance save and load have no path.
        /// </summary>
        private string sPerformanceFile;
        #endregion

        #region Properties
        /// <summary>
        /// Protobuf field numbers 1 and 2 are the stored file layout; renumbering them stops older
        /// files from loading.
        /// </summary>
        [ProtoMember(1)]
        public VEItemUIPerf RootNode { get; set; }

        [ProtoMember(2)]
        public Dictionary<Guid, VEItemUI> MappingOfPerformanceItems { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="VEPerfContainer"/> class.
        /// </summary>
        /// <remarks>
        /// <b>Date:</b> 21.02.2017 <br />
        /// </remarks>
        public VEPerfContainer()
        {
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="VEPerfContainer"/> class.
        /// </summary>
        /// <param name="rootNode">The root node</param>
        /// <remarks>
        /// <b>Date:</b> 21.02.2017 <br />
        /// </remarks>
        public VEPerfContainer(VEItemUIPerf rootNode, string vePerfFileName)
        {
            RootNode = rootNode;
            // Created before the walk below, which adds to it directly.
            MappingOfPerformanceItems = new Dictionary<Guid, VEItemUI>();

            // The index is built once here; nodes added to the tree later are not in it until a
            // new container is made.
            PopulateMappingOfPerformanceItems();

            // The file name is placed under the profiler folder, so a name without a directory
            // ends up there.
            sPerformanceFile = Path.Combine(VEFileSystemHelper.GetVEPerformanceProfiler(), vePerfFileName);
        }
        #endregion

        #region Methods

        #region Private Methods
        /// <summary>
        /// Populate mapping between an object to profile and the profiler
        /// </summary>
        /// <remarks>
        /// <b>Date:</b> 24.02.2017 <br />
        /// </remarks>
        private void PopulateMappingOfPerformanceItems()
        {
            // Any failure, such as a repeated InternalId making Add throw, is traced and stops the
            // walk, leaving a partly filled index with no error to the caller.
            try
            {
                // The root goes in first, so the recursive overload only has to add children.
                MappingOfPerformanceItems.Add(RootNode.InternalId, (VEItemUI)RootNode);

                foreach (VEItemUIPerf item in RootNode.Children)
                {
                    MappingOfPerformanceItems.Add(item.InternalId, (VEItemUI)item);
                    PopulateMappingOfPerformanceItems(item);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <remarks>
        /// <b>Date:</b> 24.02.2017 <br />
        /// </remarks>
        private void PopulateMappingOfPerformanceItems(VEItemUIPerf veItemUIPerf)
        {
            try
            {
                foreach (VEItemUIPerf child in veItemUIPerf.Children)
                {
                    // The cast to VEItemUI lets the index hold the tree's nodes under their base
                    // type.
                    MappingOfPerformanceItems.Add(child.InternalId, (VEItemUI)child);
                    PopulateMappingOfPerformanceItems(child);
                }
            }
            catch (Exception ex)
            {
                // This catch handles only this level; a throw in a deeper call is caught there,
                // and the walk then goes on with the next sibling here.
                VETraceHelper.WriteException(ex);
            }
        }

        public void SerializeVEPerfContainer()
        {
            VECommonSerializeHelper.ProtobufSerialize(sPerformanceFile, this);
        }

        public VEPerfContainer DeserializeVEPerfContainer()
        {
            // Returns a new container rather than filling this one.
            return VECommonSerializeHelper.ProtobufDeserialize<VEPerfContainer>(sPerformanceFile);
        }

        public static VEPerfContainer DeserializeVEPerfContainer(string filePath)
        {
            return VECommonSerializeHelper.ProtobufDeserialize<VEPerfContainer>(filePath);
        }
        #endregion

        #endregion
    }
}
