using System;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Module
{
    /// <summary>
    /// Base of the configuration objects of the modules, stored serialized with the module.
    /// </summary>
    [Serializable]
    public abstract class VGIModuleConfigurationObject : ISerializable
    {
        public abstract void GetObjectData(SerializationInfo info, StreamingContext context);
    }
}
