using System;
using System.Collections;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Permission
{
    /// <summary>
    /// Arguments of a security action (name to value), serialized with the action.
    /// </summary>
    [Serializable]
    public class VGHashtable : Hashtable
    {
        public VGHashtable()
        {
        }

        public VGHashtable(IDictionary values)
            : base(values ?? new Hashtable())
        {
        }

        protected VGHashtable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
