/*
 * Models one ordered list of workflow nodes, where each node may own child sequences, so a root
 * sequence is the top of a tree of sequences and nodes. Add and Remove edit only this level. The
 * Find methods walk the whole tree depth-first, and at each level they check this sequence's own
 * nodes before recursing into each node's Children in order. FindParent builds on
 * FindSequenceByNode and FindNodeContainerBySequence to step one level up from a node or a
 * sequence. Only id, name and nodes are serialized.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;

namespace Talmerex.VisualGuard.Security.WorkFlow
{
    [Serializable]
    [DebuggerDisplay("Name = {Name}")]
    public sealed class VGWorkFlowSequence : ISerializable
    {
        #region Fields
        /// <summary>
        /// Rebuilt from SerializationInfo on deserialization and refilled on each GetObjectData
        /// call.
        /// </summary>
        [NonSerialized]
        [IgnoreDataMember]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        private string _name;
        private System.Collections.Generic.List<VGWorkFlowNode> _nodes = new System.Collections.Generic.List<VGWorkFlowNode>();
        private Guid _id = Guid.NewGuid();
        private string _type = string.Empty;

        #endregion  

        #region Constructors
        public VGWorkFlowSequence(string name)
        {
            Nodes = new System.Collections.Generic.List<VGWorkFlowNode>();
            Name = name;
        }
        #endregion

        #region Public Properties

        [VGWorkflowDataMember]
        public string Type
        {
            // Reports the runtime type's full name rather than reading the _type field, and it is
            // not written by GetObjectData.
            get { return GetType().FullName; }
        }

        [VGWorkflowDataMember]
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [VGWorkflowDataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [VGWorkflowDataMember]
        public System.Collections.Generic.List<VGWorkFlowNode> Nodes
        {
            get { return _nodes; }
            set { _nodes = value; }
        }

        #endregion

        #region Public Methods

        public void Add(VGWorkFlowNode node)
        {
            Nodes.Add(node);
        }

        public void Remove(VGWorkFlowNode node)
        {
            // List.Remove drops only the first element equal to node, so a node added twice stays
            // once.
            if (Nodes.Contains(node))
            {
                Nodes.Remove(node);
            }
        }
        #endregion

        #region Serialize / DeSerialize
        /// <summary>
        /// Keys missing from the data leave the initializers in place: an empty node list and a new
        /// Guid.
        /// </summary>
        private VGWorkFlowSequence(SerializationInfo info, StreamingContext ctxt)
        {
            _serializationValues = new VGSerializationVersionning(info);

            if (_serializationValues.ContainsKey("name")) _name = _serializationValues.GetValue<string>("name");
            if (_serializationValues.ContainsKey("id")) _id = _serializationValues.GetValue<Guid>("id");
            if (_serializationValues.ContainsKey("nodes")) _nodes = _serializationValues.GetValue<System.Collections.Generic.List<VGWorkFlowNode>>("nodes");
        }

        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("id", _id);
            _serializationValues.SetValue("name", _name);
            _serializationValues.SetValue("nodes", _nodes);

            // The three values must be staged before this call copies the store into info.
            _serializationValues.LoadSerializationInfo(info);
        }
        #endregion

        #region Custom methods

        /// <summary>
        /// Matches names case-insensitively, so "Approve" finds a node named "APPROVE". A match
        /// among this sequence's own nodes wins over any deeper one; otherwise the first match in
        /// depth-first order is returned. A node whose Name is null throws NullReferenceException
        /// in the lambda.
        /// </summary>
        public VGWorkFlowNode FindNodeByName(string nodeName)
        {
            VGArgumentValidation.CheckForEmptyString(nodeName, "nodeName");

            VGWorkFlowNode result = null;

            result = _nodes.Find(x => x.Name.Equals(nodeName, StringComparison.OrdinalIgnoreCase));
            if (result != null)
                return result;

            foreach (VGWorkFlowNode node in _nodes)
            {
                foreach (VGWorkFlowSequence sequence in node.Children)
                {
                    result = sequence.FindNodeByName(nodeName);
                    if (result != null)
                        return result;
                }
            }

            return null;
        }

        public int FindIndexOfNode(VGWorkFlowNode node)
        {
            // Matches by Id, not by reference, and returns that element's position. When no node
            // has the Id, FirstOrDefault yields null and IndexOf returns -1 unless the list holds
            // a null entry. A null node throws.
            return Nodes.IndexOf(Nodes.Where(x => x.Id == node.Id).FirstOrDefault());
        }

        /// <summary>
        /// Same search order as FindNodeByName, with Guid equality.
        /// </summary>
        public VGWorkFlowNode FindNodeById(Guid id)
        {
            VGWorkFlowNode result = null;

            result = _nodes.Find(x => x.Id == id);
            if (result != null)
                return result;

            foreach (VGWorkFlowNode node in _nodes)
            {
                foreach (VGWorkFlowSequence sequence in node.Children)
                {
                    result = sequence.FindNodeById(id);
                    if (result != null)
                        return result;
                }
            }

            return null;
        }

        public bool IfNodeExistsByType(Type nodeType)
        {
            bool foundNode = false;

            // Compares exact runtime types, so an instance of a subclass of nodeType does not
            // count.
            foundNode = _nodes.Any(x => x.GetType() == nodeType);
            if (foundNode)
                return true;

            foreach (VGWorkFlowNode node in _nodes)
            {
                foreach (VGWorkFlowSequence sequence in node.Children)
                {
                    foundNode = sequence.IfNodeExistsByType(nodeType);
                    if (foundNode)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the sequence whose own Nodes list contains node, searching this level first. It
        /// returns null when node is in no sequence of the tree.
        /// </summary>
        public VGWorkFlowSequence FindSequenceByNode(VGWorkFlowNode node)
        {
            if (_nodes.Contains(node))
            {
                return this;
            }

            foreach (VGWorkFlowNode n in _nodes)
            {
                foreach (var sequence in n.Children)
                {
                    VGWorkFlowSequence result = sequence.FindSequenceByNode(node);
                    if (result != null)
                    {
                        return result;
                    }

                }
            }
            return null;
        }


        /// <summary>
        /// Returns the node whose Children include this exact sequence object. The root sequence,
        /// or a sequence that is not in the tree, yields null.
        /// </summary>
        public VGWorkFlowNode FindNodeContainerBySequence(VGWorkFlowSequence sequence)
        {
            foreach (VGWorkFlowNode n in _nodes)
            {
                foreach (var s in n.Children)
                {
                    if (ReferenceEquals(sequence, s))
                    {
                        return n;
                    }
                    VGWorkFlowNode result = s.FindNodeContainerBySequence(sequence);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Checks this sequence's Id first, so asking the root for its own Id returns the root.
        /// </summary>
        public VGWorkFlowSequence FindSequenceBySequenceId(Guid sequenceId)
        {
            if (Id == sequenceId)
                return this;

            foreach (VGWorkFlowNode n in _nodes)
            {
                foreach (var s in n.Children)
                {
                    if (sequenceId == s.Id)
                    {
                        return s;
                    }

                    VGWorkFlowSequence result = s.FindSequenceBySequenceId(sequenceId);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the sequence holding node, then the node owning that sequence. For a node in the
        /// root sequence, or a node that is not found, the result is null because no node contains
        /// the root or a null sequence.
        /// </summary>
        public VGWorkFlowNode FindParent(VGWorkFlowNode node)
        {
            VGWorkFlowSequence parentSequence = FindSequenceByNode(node);

            return FindNodeContainerBySequence(parentSequence);
        }

        public VGWorkFlowSequence FindParent(VGWorkFlowSequence sequence)
        {
            // Cannot find a containing parent from the root sequence
            if (ReferenceEquals(this, sequence))
            {
                return null;
            }

            return FindParentCore(sequence);
        }

        private VGWorkFlowSequence FindParentCore(VGWorkFlowSequence sequence)
        {
            foreach (VGWorkFlowNode n in _nodes)
            {
                foreach (var s in n.Children)
                {
                    if (ReferenceEquals(sequence, s))
                    {
                        return this;
                    }
                    if (s.Nodes.Count > 0)
                    {
                        // Recurses through the public FindParent, which also returns null if s
                        // itself is the target. A child sequence with no nodes is skipped because
                        // it cannot hold deeper sequences.
                        VGWorkFlowSequence result = s.FindParent(sequence);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                }
            }
            return null;
        }

        #endregion
    }
}
