/*
 * Turns posted workflow JSON into changes on a process the runtime already holds; it is used only
 * for reading, never for writing. ReadJson loads the JSON, fetches the process by its Id and
 * passes the root sequence to GetWorkflowObjectV2Sequence. That method and GetWorkflowObjectV2Node
 * call each other through SetNodeProperties. Sequences and nodes are matched by Id; missing ones
 * are created (nodes by reflection from $type) and inserted at their posted position. Writable
 * DataMember scalars are then copied through SetProperty. Nothing absent from the JSON is removed
 * from the tree. GetWorkflowObject is an older recursive merge over the same helpers.
 */
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using Talmerex.VisualGuard.WebConsole.Engine;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.WebConsole
{
    /// <summary>
    /// Converter to manage serialisation of workflow processes
    /// </summary>
    internal class ResultConverter : JsonConverter
    {
        /// <summary>
        /// Return true when the type is a workflow process
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        public override bool CanConvert(Type objectType)
        {
            // The comparison is equality, so only this exact type is handled and derived types are
            // not matched.
            return objectType == typeof(VGWorkFlowProcess);
        }

        private VGWorkFlowNode FindNodeInProcess(Guid id, VGWorkFlowProcess process)
        {
            // Returns whatever the root sequence lookup gives; callers treat null as a node not
            // yet in the process.
            return process.RootSequence.FindNodeById(id);
        }

        /// <summary>
        /// Get child <see cref="JValue"/> in specific <see cref="JObject"/> regardless of case
        /// </summary>
        /// <param name="jObj"></param>
        /// <param name="propertyName"></param>
        private object GetJValue(JObject jObj, string propertyName)
        {

            // Matching ignores case, so "id" and "Id" both match. Callers must name a member that
            // exists and holds a primitive value, because an object or array value fails the
            // JValue cast. A JSON null yields null.
            return ((JValue)jObj.GetValue(propertyName, StringComparison.OrdinalIgnoreCase)).Value;
        }

        /// <summary>
        /// Resolve the node type name; a resolved type that is not a workflow node yields null
        /// </summary>
        /// <param name="type"></param>
        /// <param name="nodeType"></param>
        private static bool TryResolveNodeType(string type, out Type nodeType)
        {
            // Type.GetType resolves a bare full name only for types in the calling assembly or
            // mscorlib; other types need an assembly-qualified name.
            nodeType = Type.GetType(type);
            // An unresolved name and a resolved non-node type are both rejected.
            return nodeType != null && typeof(VGWorkFlowNode).IsAssignableFrom(nodeType);
        }

        private VGWorkFlowNode GetWorkFlowNodeByTypeV2(string type, JObject nodeObject)
        {
            Type nodeType;
            if (!TryResolveNodeType(type, out nodeType))
            {
                return null;
            }

            // The node type needs a public parameterless constructor, or CreateInstance throws
            // MissingMethodException.
            object activateObject = Activator.CreateInstance(nodeType);

            if (activateObject is VGWorkFlowNode)
            {
                VGWorkFlowNode vgworkflownode = (activateObject as VGWorkFlowNode);
                PropertyInfo propertyInfo = vgworkflownode.GetType().GetProperty("Id");
                // The posted Id replaces the Id from construction, so later lookups by the posted
                // Id find this node.
                SetProperty(propertyInfo, nodeObject, vgworkflownode, "Id", typeof(Guid));

                JObject jObject = null;

                // These are the sequences the node's constructor created. Each one takes the Id of
                // the posted child with the same Name. When SetNodeProperties later walks the
                // posted Children, FindSequenceBySequenceId then finds these sequences instead of
                // adding duplicates.
                foreach (VGWorkFlowSequence sequence in vgworkflownode.Children)
                {
                    propertyInfo = sequence.GetType().GetProperty("Id");
                    // The filter compares Name text; for example, a sequence named Body matches a
                    // posted child {"Name":"Body", ...}. The posted node must have a Children
                    // member, and SelectToken throws if two children share the name.
                    JToken subObj = nodeObject["Children"].SelectToken(string.Format("$.[?(@.Name=='{0}')]", sequence.Name));
                    // When no posted sequence matches, the sequence keeps the Id set by its
                    // constructor.
                    jObject = subObj as JObject;
                    if (jObject != null)
                    {
                        SetProperty(propertyInfo, jObject, sequence, "Id", typeof(Guid));
                    }
                }

                return vgworkflownode;
            }
            return null;
        }

        /// <summary>
        /// Resolves the type the same way as GetWorkFlowNodeByTypeV2 but sets no Id, so the node
        /// keeps what its constructor assigned. Only GetWorkflowObject calls it.
        /// </summary>
        private VGWorkFlowNode GetWorkFlowNodeByType(string type)
        {
            Type nodeType;
            if (!TryResolveNodeType(type, out nodeType))
            {
                return null;
            }

            object activateObject = Activator.CreateInstance(nodeType);

            if (activateObject is VGWorkFlowNode)
            {
                return activateObject as VGWorkFlowNode;
            }
            return null;
        }

        /// <summary>
        /// Find index from JArray
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="itemtoFind"></param>
        /// <returns></returns>
        private int FindIndexFromJArray(JArray nodes, JToken itemtoFind)
        {
            // Callers pass a token taken from this same array, so the result is its posted
            // position; a token not in the array gives -1.
            return nodes.IndexOf(itemtoFind);
        }

        /// <summary>
        /// find sequenceId with nodeId using object
        /// </summary>
        /// <param name="sequences"></param>
        /// <param name="nodeId"></param>
        private Guid FindParentSequenceId(List<JObject> sequences, Guid nodeId)
        {
            // Looks in each sequence object's Nodes array for a member whose Id text equals nodeId
            // in lowercase hyphenated form. The filter compares strings, so an Id posted in upper
            // case does not match.
            foreach (JObject sq in sequences)
            {
                var matchingNode = sq["Nodes"].SelectToken(string.Format("$.[?(@.Id=='{0}')]", nodeId.ToString()));

                if(matchingNode != null)
                {
                    return new Guid(sq["Id"].ToString());
                }
            }

            // Guid.Empty means no sequence in the list contains the node.
            return Guid.Empty;
        }

        /// <summary>
        /// Apply the json root sequence to the process
        /// </summary>
        /// <param name="fullJson"></param>
        /// <param name="process"></param>
        private void GetWorkflowObjectV2(JObject fullJson, VGWorkFlowProcess process)
        {
            try
            {
                JObject rootSequence = fullJson["RootSequence"] as JObject;

                // A missing RootSequence makes the cast null and throws, which reaches the caller.
                if (!rootSequence.HasValues)
                    return;

                // processNode stays null here, so the root sequence's Id must already exist in the
                // process; only nested sequences can be created.
                GetWorkflowObjectV2Sequence(rootSequence, process);
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack, so failures reach ReadJson and the
                // serializer unchanged.
                throw;
            }
        }

        private void GetWorkflowObjectV2Sequence(JObject sequence, VGWorkFlowProcess process, VGWorkFlowNode processNode = null)
        {
            try
            {
                // Id is required and must parse as a Guid, or new Guid throws FormatException.
                Guid sequenceId = new Guid(GetJValue(sequence, "Id").ToString());
                // A sequence that is found is reused as it is, and its posted Name is not applied.
                VGWorkFlowSequence jsonSequence = process.RootSequence.FindSequenceBySequenceId(sequenceId);
                // Create if Doesn't exist
                if (jsonSequence == null)
                {
                    jsonSequence = new VGWorkFlowSequence(GetJValue(sequence, "Name").ToString());
                    // The new sequence is attached to the node whose posted Children listed it.
                    processNode.Children.Add(jsonSequence);
                    PropertyInfo propertyInfo2 = jsonSequence.GetType().GetProperty("Id");
                    // The posted Id is applied here because the node loop below looks up the
                    // parent again by this Id.
                    SetProperty(propertyInfo2, sequence, jsonSequence, "Id", typeof(Guid));
                }

                // Get Nodes
                JArray childList = sequence["Nodes"] as JArray;

                // Iterate Nodes
                foreach (JObject node in childList)
                {
                    // Nodes are handled in posted order. For example, two new nodes posted into an
                    // empty sequence are inserted at 0 and then at 1, which keeps their order.
                    // Each entry must be a JSON object.
                    GetWorkflowObjectV2Node(sequence, childList, node, process);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void GetWorkflowObjectV2Node(JObject sequence, JArray sequenceNodes, JObject node, VGWorkFlowProcess process)
        {
            // This Id names the parent that any new node is inserted into.
            Guid sequenceId = new Guid(GetJValue(sequence, "Id").ToString());

            Guid nodeId = Guid.Empty;
            VGWorkFlowNode sequenceNode = null;
            int index = 0;
            // Type for Activator
            string type = string.Empty;

            //node found
            nodeId = new Guid(GetJValue(node, "Id").ToString());
            // $type holds the type name that is passed to Type.GetType.
            type = GetJValue(node, "$type").ToString();

            // An existing node is updated wherever this lookup finds it; it is not moved into this
            // sequence.
            sequenceNode = process.RootSequence.FindNodeById(nodeId);
            // Create if Node doesn't exist
            if (sequenceNode == null)
            {
                // Example: for posted Nodes [A, B, C] where only B is new and the parent holds A
                // and C, the index is 1 and the result is [A, B, C]. Insert requires the index to
                // be no greater than the parent's node count.
                index = FindIndexFromJArray(sequenceNodes, node);
                VGWorkFlowSequence parentSequence = process.RootSequence.FindSequenceBySequenceId(sequenceId);
                // Sets the new node's Id, and the Ids of its constructor-made sequences, before
                // the node is inserted.
                sequenceNode = GetWorkFlowNodeByTypeV2(type, node);
                if (sequenceNode == null)
                {
                    throw new JsonSerializationException("Unknown workflow node type: " + type);
                }
                // The parent sequence must already exist by this point, either in the process or
                // created just before by GetWorkflowObjectV2Sequence.
                parentSequence.Nodes.Insert(index, sequenceNode);
            }

            // Set properties
            SetNodeProperties(node, sequenceNode, process, sequenceNode);
        }// end function

        private void SetNodeProperties(JObject node, object objToSet, VGWorkFlowProcess process, VGWorkFlowNode processNode)
        {
            PropertyInfo[] properties = objToSet.GetType().GetProperties();
            // OrdinalIgnoreCase lets property names match JSON keys in any case, for example
            // property Id against key id. Two keys that differ only in case make the copy throw
            // ArgumentException.
            Dictionary<string, JToken> jDataDictionary = new Dictionary<string, JToken>(node.ToObject<IDictionary<string, JToken>>(), StringComparer.OrdinalIgnoreCase); // to manage json with Id or id
            string propertyName = string.Empty;
            Type propertyType = null;
            JArray jArray = null;

            foreach (PropertyInfo property in properties)
            {
                // Only writable properties whose single attribute is DataMemberAttribute are
                // merged. A property with no attributes is skipped, and SingleOrDefault throws
                // InvalidOperationException if a property has more than one attribute.
                if (property.GetCustomAttributes(typeof(Attribute), true).SingleOrDefault<object>() is DataMemberAttribute && property.CanWrite)
                {
                    propertyName = property.Name;
                    propertyType = property.PropertyType;

                    // Every such property must appear as a key in the posted object, or the
                    // indexer throws KeyNotFoundException.
                    if (jDataDictionary[propertyName] is JArray)
                    {
                        // Any array-valued member leads to a walk of the posted Children array;
                        // each entry is a sequence that is merged under processNode.
                        jArray = jDataDictionary["Children"] as JArray;

                        if (0 < jArray.Count)
                        {
                            foreach (JObject sequence in jArray)
                            {
                                // Each child sequence's nodes come back through
                                // GetWorkflowObjectV2Node, so recursion goes as deep as the posted
                                // tree.
                                GetWorkflowObjectV2Sequence(sequence, process, processNode);
                            }
                        }
                    }
                    else
                    {
                        // Scalar members, including Id, are converted and written through
                        // SetProperty.
                        SetProperty(property, node, objToSet, propertyName, propertyType);
                    }
                }
            }//end for each
        }

        /// <summary>
        /// Set a property of the object from the value of the json node
        /// </summary>
        /// <param name="propertyInfo"></param>
        /// <param name="node"></param>
        /// <param name="objToSet"></param>
        /// <param name="propertyName"></param>
        /// <param name="propertyType"></param>
        private void SetProperty(PropertyInfo propertyInfo, JObject node, object objToSet, string propertyName, Type propertyType)
        {
            // JValue gives JSON integers as Int64 and JSON strings as String.
            object value = GetJValue(node, propertyName);

            // Example: a Guid property posted as "…-…" text has a different type, so GuidConverter
            // turns the text into a Guid.
            if (value != null && value.GetType() != propertyType)
            {
                value = TypeDescriptor.GetConverter(propertyType).ConvertFrom(value);
            }

            try
            {
                // ChangeType returns a value that already has the property type unchanged. A null
                // reaching a value-type property makes it throw InvalidCastException.
                propertyInfo.SetValue(objToSet, Convert.ChangeType(value, propertyInfo.PropertyType), null);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Older merge path, not called from ReadJson; unlike that path, it swallows every exception at the end.
        /// </summary>
        private void GetWorkflowObject(JObject jData, object objToSet, VGWorkFlowProcess process)
        {
            try
            {
                PropertyInfo[] properties = objToSet.GetType().GetProperties();
                // Unlike the V2 path, keys are compared with CurrentCultureIgnoreCase.
                Dictionary<string, JToken> jDataDictionary = new Dictionary<string, JToken>(jData.ToObject<IDictionary<string, JToken>>(), StringComparer.CurrentCultureIgnoreCase);

                foreach (PropertyInfo property in properties)
                {
                    if (property.GetCustomAttributes(typeof(Attribute), true).SingleOrDefault<object>() is DataMemberAttribute && property.CanWrite) // only update the properties with DataMember annotation
                    {
                        string propertyName = property.Name;
                        Type propertyType = property.PropertyType;

                        // Object-valued members are sequences: the root one merges into
                        // process.RootSequence, and any other is looked up by its posted Id.
                        if (jDataDictionary[propertyName] is JObject)
                        {
                            JObject jObject = jDataDictionary[propertyName] as JObject;

                            // Use Recursive if needed
                            if (propertyName.Equals("rootsequence", StringComparison.OrdinalIgnoreCase))
                            {
                                GetWorkflowObject(jObject, process.RootSequence, process);
                            }
                            else
                            {
                                Guid seqid = new Guid(GetJValue(jObject, "Id").ToString());
                                VGWorkFlowSequence seq = process.RootSequence.FindSequenceBySequenceId(seqid);
                                GetWorkflowObject(jObject, seq, process);
                            }
                        }
                        else
                        {
                            if (jDataDictionary[propertyName] is JArray)
                            {
                                List<JObject> tmp = new List<JObject>();
                                JArray jArray = null;

                                // Both branches fill jArray with node arrays and tmp with the
                                // objects that own them. For a member such as Children, each entry
                                // is a sequence that contributes its Nodes. For Nodes, the current
                                // object is itself the owner.
                                if (propertyName.ToLower() != "nodes")
                                {
                                    // Node should contain id [Sequence, nodes
                                    if (jDataDictionary[propertyName] is JArray)
                                    {
                                        jArray = new JArray();
                                        foreach (JToken jdata in (IEnumerable<JToken>)jDataDictionary[propertyName])
                                        {
                                            tmp.Add((JObject)jdata);
                                            jArray.Add(jdata["Nodes"]);
                                        }
                                    }
                                }
                                else
                                {
                                    // case zone
                                    if (jDataDictionary[propertyName] is JArray)
                                    {
                                        tmp.Add(jData);
                                        // Passing a JArray to the constructor adds it as a single
                                        // element, giving an array that holds one node array, the
                                        // same shape as the other branch.
                                        jArray = new JArray(jDataDictionary[propertyName]);
                                    }
                                }

                                // Entries that are not arrays, such as a sequence without Nodes,
                                // are skipped.
                                foreach (JToken nodes in jArray)
                                {
                                    if (nodes is JArray)
                                    {
                                        JObject node;
                                        int index = 0;
                                        string type = string.Empty;

                                        foreach (JToken jnode in (IEnumerable<JToken>)nodes)
                                        {
                                            node = jnode as JObject;
                                            type = GetJValue(node, "$type").ToString();

                                            Guid nodeId = new Guid(GetJValue(node, "Id").ToString());

                                            // An existing node is recursed into so its own members
                                            // merge. A new node is inserted without its posted
                                            // members.
                                            VGWorkFlowNode sequenceNode = FindNodeInProcess(nodeId, process);
                                            if (sequenceNode == null)
                                            {
                                                // The parent is the owner in tmp whose Nodes list
                                                // contains this node's Id.
                                                Guid parentSequenceId = FindParentSequenceId(tmp, nodeId);
                                                VGWorkFlowSequence seq = process.RootSequence.FindSequenceBySequenceId(parentSequenceId);

                                                index = FindIndexFromJArray((JArray)nodes, node);

                                                // The new node keeps its constructor values; no
                                                // posted Id or property is applied to it here.
                                                VGWorkFlowNode newNode = GetWorkFlowNodeByType(type);
                                                seq.Nodes.Insert(index, newNode);
                                            }
                                            else
                                            {
                                                GetWorkflowObject(node, sequenceNode, process);

                                            }
                                        }
                                    }
                                }
                            }

                            // At the end set properties
                            object propertyValue = GetJValue(jData, propertyName);
                            // Converts scalars the same way SetProperty does.
                            if (propertyValue != null && propertyValue.GetType() != propertyType)
                            {
                                propertyValue = TypeDescriptor.GetConverter(propertyType).ConvertFrom(propertyValue);
                            }
                            try
                            {
                                property.SetValue(objToSet, Convert.ChangeType(propertyValue, property.PropertyType), null);
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        }

                    }
                }//end for each
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ReadJson
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="objectType"></param>
        /// <param name="existingValue"></param>
        /// <param name="serializer"></param>
        /// <returns></returns>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Loads the whole object first so its members can be read in any order.
            JObject jData = JObject.Load(reader);

            // The explicit conversion yields null when Id is absent or JSON null, and .Value then
            // throws InvalidOperationException, so Id is required.
            Guid? processId = (Guid?)jData["Id"];

            // existingValue is not used; the target is the process the runtime returns for the
            // posted Id.
            VGWorkFlowProcess vgWorkFlowProcess = VGWebConsoleManager.Runtime.WorkFlow.GetProcess(processId.Value);

            // Merges the JSON into that process object in place.
            this.GetWorkflowObjectV2(jData, vgWorkFlowProcess);

            // Returns the same object GetProcess returned, not a copy.
            return vgWorkFlowProcess;
        }

        public override bool CanWrite
        {
            get
            {
                // With CanWrite false, Json.NET serializes processes its default way and does not
                // call WriteJson.
                return false;
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

    }
}
