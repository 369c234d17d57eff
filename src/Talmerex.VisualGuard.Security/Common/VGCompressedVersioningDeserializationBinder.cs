using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// Binder of the legacy compressed format: same type mapping as VGVersioningDeserializationBinder;
    /// its SerializationTransformer, passed in the streaming context, tells the objects read that
    /// members holding default values were not written (SaveDefaultValue false) and maps the
    /// serialized type names through the binder.
    /// </summary>
    internal class VGCompressedVersioningDeserializationBinder : VGVersioningDeserializationBinder
    {
        internal static readonly object SerializationTransformer = new CompressedTransformer();

        private sealed class CompressedTransformer : VGISerializationTranformer
        {
            public void TransformToSerializedType(SerializationInfo info, StreamingContext context, object obj)
            {
            }

            public Type TransformFromSerializedType(string typeName, string assemblyName)
            {
                return new VGCompressedVersioningDeserializationBinder().BindToType(assemblyName, typeName);
            }

            public bool SaveDefaultValue
            {
                get { return false; }
            }
        }
    }
}
