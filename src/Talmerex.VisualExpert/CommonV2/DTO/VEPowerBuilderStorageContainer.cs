/*
 * Holds a name-keyed set of storage items and a list of storage links in one object that
 * protobuf-net and binary serialization can carry.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Talmerex.VisualExpert.CommonV2.DTO
{
    [ProtoContract]
    [System.Serializable]
    public class VEPowerBuilderStorageContainer
    {
        /// <summary>
        /// Leaves both collections null; protobuf-net deserialization fills them afterwards.
        /// </summary>
        public VEPowerBuilderStorageContainer()
        {
        }

        /// <summary>
        /// AsReference makes protobuf-net keep object identity, so an item reached twice is written
        /// once and restored as one shared instance.
        /// </summary>
        [ProtoMember(1, AsReference = true)]
        public Dictionary<string, VEStorageItem> Items { get; set; }

        [ProtoMember(2, AsReference = true)]
        public List<VEStorageLink> Literals { get; set; }

        public VEPowerBuilderStorageContainer(Dictionary<string, VEStorageItem> items, List<VEStorageLink> links)
        {
            this.Items = items;
            this.Literals = links;
        }
    }
}
