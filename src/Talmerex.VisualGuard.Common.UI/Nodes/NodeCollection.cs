using System;
using System.Collections;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    /// <summary>
    /// The child nodes of a <see cref="Node"/>, in their order, as the node and the views read them.
    /// </summary>
    public class NodeCollection : IEnumerable<Node>
    {
        private readonly Node owner;

        public NodeCollection(Node owner)
        {
            this.owner = owner;
        }

        /// <summary>Number of child nodes.</summary>
        public int Count
        {
            get { return owner.ChildCount; }
        }

        public IEnumerator<Node> GetEnumerator()
        {
            Node[] children = owner.ChildNodes;
            for (int i = 0; i < owner.ChildCount; i++)
            {
                yield return children[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Indicates whether a child node has the given internal name (prefix and lower-case name).
        /// </summary>
        public bool ContainsInternalName(string internalName)
        {
            Node[] children = owner.ChildNodes;
            for (int i = 0; i < owner.ChildCount; i++)
            {
                if (string.Equals(children[i].InternalName, internalName, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
