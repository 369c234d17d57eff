/*
 * Defines the serializable model of PowerBuilder system types: a type with its parent, nested
 * child types, attributes, events and functions, plus the functions and events with their
 * parameter lists. Each constructor sets SourceCodeExtractedId to -1, the same value BlankClone
 * and CreateVirtualItem assign. All but the parameter's constructor also fix the item type and
 * allocate their collections.
 */
using Talmerex.VisualExpert.Common.Model;
using ProtoBuf;
using System;
using System.Collections.Generic;
using system = System.StringComparer;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    [Serializable]
    [ProtoContract]
    public class VEPowerBuilderSystemType : VEPowerBuilderItem
    {
        /// <summary>
        /// Field numbers 1 to 6 form the protobuf-net wire contract, and renumbering breaks reading
        /// stored data. AsReference makes protobuf-net track the parent by identity, so a parent
        /// shared by several types is written once and restored as one object.
        /// </summary>
        [ProtoMember(1, AsReference = true)]
        public VEPowerBuilderSystemType Parent { get; set; }

        [ProtoMember(2, AsReference = false)]
        public Dictionary<string, VEPowerBuilderSystemType> Children { get; set; }

        [ProtoMember(3)]
        public string ParentTypeName { get; set; }

        [ProtoMember(4, AsReference = false)]
        public Dictionary<string, VEPowerBuilderSystemType> SystemAttributes { get; set; }

        [ProtoMember(5, AsReference = false)]
        public Dictionary<string, VEPowerBuilderSystemEvent> Events { get; set; }

        [ProtoMember(6, AsReference = false)]
        public Dictionary<string, VEPowerBuilderSystemFunction> Functions { get; set; }

        public VEPowerBuilderSystemType()
        {
            SourceCodeExtractedId = -1;

            // These dictionaries compare keys OrdinalIgnoreCase, so looking up a child type,
            // attribute, event or function by name ignores case, and two names differing only in
            // case cannot both be added.
            Children = new Dictionary<string, VEPowerBuilderSystemType>(system.OrdinalIgnoreCase);
            SystemAttributes = new Dictionary<string, VEPowerBuilderSystemType>(system.OrdinalIgnoreCase);
            Events = new Dictionary<string, VEPowerBuilderSystemEvent>(system.OrdinalIgnoreCase);
            Functions = new Dictionary<string, VEPowerBuilderSystemFunction>(system.OrdinalIgnoreCase);

            Type = VEItemType.PBSystemType;
        }
    }

    [Serializable]
    [ProtoContract]
    public class VEPowerBuilderSystemFunction : VEPowerBuilderItem
    {
        [ProtoMember(1, AsReference = true)]
        public List<VEPowerBuilderSystemParameter> Params { get; set; }

        public VEPowerBuilderSystemFunction()
        {
            SourceCodeExtractedId = -1;

            Params = new List<VEPowerBuilderSystemParameter>();

            Type = VEItemType.PBFunction;
        }
    }

    [Serializable]
    [ProtoContract]
    public class VEPowerBuilderSystemEvent : VEPowerBuilderItem
    {
        [ProtoMember(1, AsReference = true)]
        public List<VEPowerBuilderSystemParameter> Params { get; set; }

        public VEPowerBuilderSystemEvent()
        {
            SourceCodeExtractedId = -1;

            Params = new List<VEPowerBuilderSystemParameter>();

            Type = VEItemType.PBEvent;
        }
    }

    [Serializable]
    [ProtoContract]
    public class VEPowerBuilderSystemParameter : VEPowerBuilderItem
    {
        [ProtoMember(1)]
        public string ParamName { get; set; }

        [ProtoMember(2)]
        public string DataType { get; set; }

        public VEPowerBuilderSystemParameter()
        {
            SourceCodeExtractedId = -1;
        }
    }
}
