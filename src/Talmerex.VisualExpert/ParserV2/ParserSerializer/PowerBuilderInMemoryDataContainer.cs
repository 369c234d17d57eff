/*
 * Gathers the PowerBuilder parser's global declarations, functions, variables, virtual items and
 * components into one container marked for protobuf-net and Serializable serialization. CreateNew
 * fills it by reference from a resolver's global data. Before that, it replaces each global
 * declaration's Attributes with an empty list, which changes the live declarations too. Only
 * GlobalDeclarations goes through the object-to-id conversion in FromObjectsToId and
 * FromIdToObjects.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions;
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.ParserSerializer
{
    [ProtoContract]
    [Serializable]
    public class PowerBuilderInMemoryDataContainer
    {
        public PowerBuilderInMemoryDataContainer()
        {
        }

        /// <summary>
        /// Protobuf field numbers 1 to 6 identify these members in stored data, so changing or
        /// reusing a number breaks reading earlier data; AsReference false writes each object in
        /// full rather than as a shared reference.
        /// </summary>
        [ProtoMember(1, AsReference = false)]
        public Dictionary<string, VEPowerBuilderObjectItem> GlobalDeclarations { get; set; }

        [ProtoMember(2, AsReference = false)]
        public Dictionary<string, VEPowerBuilderObjectItem> GlobalFunctions { get; set; }

        [ProtoMember(3, AsReference = false)]
        public Dictionary<string, VEPowerBuilderObjectItem> GlobalVariables { get; set; }

        [ProtoMember(4, AsReference = false)]
        public Dictionary<string, VEParserItemBase> DLLItems { get; set; }

        [ProtoMember(5, AsReference = false)]
        public Dictionary<string, VEParserItemBase> VirtualItems { get; set; }

        [ProtoMember(6, AsReference = false)]
        public Dictionary<int, VEPowerBuilderObjectItem> Components { get; set; }

        public void FromObjectsToId()
        {
            this.GlobalDeclarations.FromObjectsToIds();
        }

        /// <summary>
        /// Needs the type and system-type dictionaries and the setup to turn stored ids back into
        /// objects, the reverse of FromObjectsToId.
        /// </summary>
        public void FromIdToObjects(Dictionary<string, VEPowerBuilderObjectItem> types, Dictionary<string, VEPowerBuilderSystemType> systemTypes, AnalyzeSetup setup)
        {
            this.GlobalDeclarations.FromIdsToObjects(types, systemTypes, setup);
        }

        public static PowerBuilderInMemoryDataContainer CreateNew(PBLinksGlobalResolverExtended resolver)
        {
            PowerBuilderInMemoryDataContainer InMemoryContainer = new PowerBuilderInMemoryDataContainer();
            PowerBuilderParserGlobalData Data = resolver.Data;


            // The new lists also replace the attributes on the objects in Data, because the
            // container keeps the same dictionary rather than a copy.
            foreach (VEPowerBuilderObjectItem declaration in Data.GlobalDeclarations.Values)
            {
                declaration.Attributes = new List<VEParserAttributeBase>();
            }
            InMemoryContainer.GlobalDeclarations = Data.GlobalDeclarations;
            InMemoryContainer.GlobalFunctions = Data.GlobalFunctions;
            InMemoryContainer.GlobalVariables = Data.GlobalVariables;
            // VirtualItems is the root node's own Children dictionary, so later changes to either
            // are seen by both.
            InMemoryContainer.VirtualItems = resolver.AnalyzeInfo.PowerBuilderInfo.VirtualItemRootNode.Children;
            InMemoryContainer.Components = Data.Components;
            return InMemoryContainer;
        }
    }
}
