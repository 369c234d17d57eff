/*
 * Merges posted workflow JSON into an already stored workflow process instead of building a new
 * one. It loads the stored process by the JSON's Id and then walks RootSequence recursively.
 * Sequences and nodes whose Ids are not found in the stored tree are created and attached, and
 * every node then gets its DataMember-marked properties copied from the JSON by reflection through
 * SetProperty. Nested sequences come from a node's Children array, so the sequence walker, the
 * node walker and SetNodeProperties call one another in a cycle that ends at nodes without
 * children.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using Talmerex.VisualGuard.WebConsole.Engine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.WebConsole
{
    public class VGWorkflowProcessConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(VGWorkFlowProcess);
        }

        /// <summary>
        /// Returns null for any other target type; otherwise returns the object given by GetProcess
        /// after the merge has updated it.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
                                        JsonSerializer serializer)
        {
            if (!CanConvert(objectType))
            {
                return null;
            }
            JObject jObject = JObject.Load(reader);
            // The JSON must carry an Id; if it is missing, processId is null and reading Value
            // throws.
            var processId = (Guid?)jObject["Id"];
            VGWorkFlowProcess process = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(processId.Value);
            GetWorkflowObjectV2(jObject, process);
            return process;
        }

        /// <summary>
        /// Writing is disabled, so Json.NET does not call WriteJson and uses its default
        /// serialization.
        /// </summary>
        public override bool CanWrite
        {
            get { return false; }
        }

        public override void WriteJson(JsonWriter writer, Object value, JsonSerializer serializer)
        {
        }

        private void GetWorkflowObjectV2(JObject fullJson, VGWorkFlowProcess process)
        {
            try
            {
                var rootSequence = fullJson["RootSequence"] as JObject;
                // An empty RootSequence object leaves the process unchanged.
                if (!rootSequence.HasValues)
                {
                    return;
                }

                GetWorkflowObjectV2Sequence(rootSequence, process, null);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Looks the sequence up by Id across the whole stored tree. A new one is created with the
        /// JSON's Name, added under processNode and given the JSON's Id before its nodes are
        /// merged.
        /// </summary>
        private void GetWorkflowObjectV2Sequence(JObject sequence, VGWorkFlowProcess process, VGWorkFlowNode processNode = null)

        {
            try
            {
                var sequenceId = new Guid(GetJValue(sequence, "Id").ToString());
                var sequenceObj = process.RootSequence.FindSequenceBySequenceId(sequenceId);
                if (sequenceObj == null)
                {
                    sequenceObj = new VGWorkFlowSequence(GetJValue(sequence, "Name").ToString());
                    processNode.Children.Add(sequenceObj);
                    PropertyInfo sequencePropInfo = sequenceObj.GetType().GetProperty("Id");
                    SetProperty(sequencePropInfo, sequence, sequenceObj, "Id", typeof(Guid));
                }

                var nodes = sequence["Nodes"] as JArray;
                // The full array is passed along so that a new node can be placed at its JSON
                // position.
                foreach (JObject nodeObj in nodes)
                {
                    GetWorkflowObjectV2Node(sequence, nodes, nodeObj, process);
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// An existing node is found by Id anywhere in the tree and only has its properties
        /// updated. A new node is built from its $type and inserted at its position in the JSON
        /// array; for example, the third array entry goes to index 2 of the stored sequence.
        /// </summary>
        private void GetWorkflowObjectV2Node(JObject sequence, JArray sequenceNodes, JObject node, VGWorkFlowProcess process)
        {
            var sequenceProperty = GetJValue(sequence, "Id");
            var sequenceId = new Guid(sequenceProperty.ToString());
            Guid nodeId;
            VGWorkFlowNode nodeObj = null;
            int index = 0;
            string nodeType = string.Empty;

            nodeId = new Guid(GetJValue(node, "Id").ToString());
            nodeType = GetJValue(node, "$type").ToString();
            nodeObj = process.RootSequence.FindNodeById(nodeId);
            if (nodeObj == null)
            {
                index = FindIndexFromJArray(sequenceNodes, node);
                VGWorkFlowSequence sequenceObj = process.RootSequence.FindSequenceBySequenceId(sequenceId);
                nodeObj = GetWorkFlowNodeByType(nodeType, node);
                if (nodeObj == null)
                {
                    throw new JsonSerializationException("Unknown workflow node type: " + nodeType);
                }
                // List.Insert throws if index is larger than the number of nodes already stored in
                // the sequence.
                sequenceObj.Nodes.Insert(index, nodeObj);
            }

            // The node is passed as processNode so that nested sequences from its Children attach
            // to this node.
            SetNodeProperties(node, nodeObj, process, nodeObj);
        }

        /// <summary>
        /// Copies JSON values onto each public writable property whose single custom attribute is a
        /// DataMember, matching names without regard to case. A property that carries more than one
        /// attribute makes SingleOrDefault throw.
        /// </summary>
        private void SetNodeProperties(JObject node, object objToSet, VGWorkFlowProcess process, VGWorkFlowNode processNode)
        {
            var pInfoArry = objToSet.GetType().GetProperties();
            // A case-insensitive copy of the node's properties. If a marked property is missing
            // from the JSON, the indexer throws KeyNotFoundException.
            Dictionary<string, JToken> nodePropsList = new Dictionary<string, JToken>(node.ToObject<IDictionary<string, JToken>>(), StringComparer.OrdinalIgnoreCase);
            string propertyName = string.Empty;
            Type propertyType = null;
            JArray children = null;
            foreach (PropertyInfo pInfo in pInfoArry)
            {
                if (pInfo.GetCustomAttributes(typeof(Attribute), true).SingleOrDefault() is DataMemberAttribute && pInfo.CanWrite)
                {
                    propertyName = pInfo.Name;
                    propertyType = pInfo.PropertyType;
                    // Any array-valued property is treated as the Children list. Each child object
                    // is merged as a sequence owned by processNode, and the property itself is
                    // never assigned.
                    if (nodePropsList[propertyName] is JArray)
                    {
                        children = nodePropsList["Children"] as JArray;
                        if (0 < children.Count)
                        {
                            foreach (JObject child in children)
                            {
                                GetWorkflowObjectV2Sequence(child, process, processNode);
                            }
                        }
                        continue;
                    }
                    SetProperty(pInfo, node, objToSet, propertyName, propertyType);
                }
            }
        }

        private int FindIndexFromJArray(JArray nodes, JToken itemtoFind)
        {
            return nodes.IndexOf(itemtoFind);
        }

        /// <summary>
        /// Returns the raw primitive value of a property, matched without regard to case. A missing
        /// or non-primitive property makes the cast yield null, and reading Value then throws.
        /// </summary>
        private object GetJValue(JObject jObj, string propertyName)
        {
            return (jObj.GetValue(propertyName, StringComparison.OrdinalIgnoreCase) as JValue).Value;
        }

        /// <summary>
        /// Type.GetType needs an assembly-qualified name unless the type lives in the calling
        /// assembly or mscorlib. Names that cannot be resolved, or that are not node types, return
        /// null.
        /// </summary>
        private VGWorkFlowNode GetWorkFlowNodeByType(string type, JObject nodeObject)
        {
            Type nodeType = Type.GetType(type);
            if (nodeType == null || !typeof(VGWorkFlowNode).IsAssignableFrom(nodeType))
            {
                return null;
            }
            var instance = Activator.CreateInstance(nodeType);
            if (instance is VGWorkFlowNode)
            {
                var nodeObj = instance as VGWorkFlowNode;
                PropertyInfo nodePropInfo = nodeObj.GetType().GetProperty("Id");
                SetProperty(nodePropInfo, nodeObject, nodeObj, "Id", typeof(Guid));
                JObject childNodeObj = null;
                // Gives each sequence created by the node's constructor the Id from the JSON child
                // with the same Name.
                foreach (VGWorkFlowSequence sequence in nodeObj.Children)
                {
                    nodePropInfo = sequence.GetType().GetProperty("Id");
                    // The JSONPath filter selects children by Name. SelectToken throws if more
                    // than one child matches.
                    var childNodes = nodeObject["Children"].SelectToken(string.Format("$.[?(@.Name=='{0}')]", sequence.Name));
                    if (childNodes is JObject)
                    {
                        childNodeObj = (childNodes as JObject);
                        SetProperty(nodePropInfo, childNodeObj, sequence, "Id", typeof(Guid));
                    }
                }
                return nodeObj;
            }
            return null;
        }

        /// <summary>
        /// Enum properties are parsed from the value's text by name or number. Other values whose
        /// runtime type differs from propertyType go through its TypeDescriptor converter first;
        /// for example, a Guid Id arrives as a JSON string and becomes a Guid. Convert.ChangeType
        /// then produces the property's type.
        /// </summary>
        private void SetProperty(PropertyInfo propertyInfo, JObject node, object objToSet, string propertyName, Type propertyType)
        {
            object val = GetJValue(node, propertyName);
            try
            {
                if (propertyInfo.PropertyType.IsEnum)
                {
                    propertyInfo.SetValue(objToSet, Enum.Parse(propertyInfo.PropertyType, val.ToString()));
                    return;
                }

                if (val != null && val.GetType() != propertyType)
                {
                    val = System.ComponentModel.TypeDescriptor.GetConverter(propertyType).ConvertFrom(val);
                }

                propertyInfo.SetValue(objToSet, Convert.ChangeType(val, propertyInfo.PropertyType), null);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
