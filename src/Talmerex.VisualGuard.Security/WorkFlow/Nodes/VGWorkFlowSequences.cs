/*
 * Wraps a private list of workflow sequences and exposes enumeration, predicate searches, add,
 * remove and lookup by name. Name lookups compare case-insensitively with the invariant culture,
 * so "THEN" and "then" find the same sequence.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.WorkFlow.Nodes
{
    /// <summary>
    /// Sequence Object that contains IWorkFlowNode objects
    /// </summary>
    [Serializable()]
    public sealed class VGWorkFlowSequences : System.Collections.Generic.IEnumerable<VGWorkFlowSequence>
    {
        private List<VGWorkFlowSequence> _nodeChildrens = new List<VGWorkFlowSequence>();
        
        /// <summary>
        /// Gets the <see cref = "VGWorkFlowSequence" /> with the specified seq name.
        /// </summary>
        /// <value></value>
        public VGWorkFlowSequence this[string childrenName]
        {
            get
            {
                // Contains runs first and rejects a null name. A name that is not found returns
                // null rather than throwing, and when several sequences share a name, the one
                // added first is returned.
                if (Contains(childrenName))
                {
                    return _nodeChildrens.Find(x => x.Name.Equals(childrenName, StringComparison.InvariantCultureIgnoreCase));

                }

                 return null;
            }

        }

        internal bool Contains(string childrenName)
        {
            VGArgumentValidation.CheckForNullReference(childrenName, "childrenName");
            // An empty list answers false without scanning.
            if (_nodeChildrens.Count > 0)
            {
                return _nodeChildrens.Exists(x => x.Name.Equals(childrenName, StringComparison.InvariantCultureIgnoreCase));    
            }

            return false;
        }

        public IEnumerator<VGWorkFlowSequence> GetEnumerator()
        {
            return _nodeChildrens.GetEnumerator();
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return _nodeChildrens.GetEnumerator();
        }
          
        internal List<VGWorkFlowSequence> ToList()
        {
            // Returns a new list, so adding to it or removing from it leaves this collection
            // unchanged; the sequence objects themselves are shared.
            return new List<VGWorkFlowSequence>(_nodeChildrens);
        }

        public void Add(VGWorkFlowSequence sequence)
        {
            // No duplicate or null check is made, so the same sequence or name can be added more
            // than once.
            _nodeChildrens.Add(sequence);
        }

        public List<VGWorkFlowSequence> FindAll(Predicate<VGWorkFlowSequence> match)
        {
            return _nodeChildrens.FindAll(match);
        }

        public VGWorkFlowSequence Find(Predicate<VGWorkFlowSequence> match)
        {
            return _nodeChildrens.Find(match);
        }

        public void Remove(VGWorkFlowSequence sequence)
        {
            // Removes only the first matching entry and does nothing if the sequence is absent.
            _nodeChildrens.Remove(sequence);
        }

        internal int Count
        {
            get
            {
                return _nodeChildrens.Count;
            }
        }
    }
}
