/*
 * Holds a provider's parameters by VGAssemblyProcessorProviderParameterType. SetParam overwrites
 * any earlier value for the same key, and GetParam throws KeyNotFoundException when the key is
 * absent, so optional parameters are tested with ContainsKey first.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor
{
    /// <summary>Parameters given to an application processor provider.</summary>
    [Serializable]
    public class VGApplicationProcessorProviderArgs
    {
        private readonly Dictionary<VGAssemblyProcessorProviderParameterType, object> _params = new Dictionary<VGAssemblyProcessorProviderParameterType, object>();

        public bool ContainsKey(VGAssemblyProcessorProviderParameterType key)
        {
            return _params.ContainsKey(key);
        }

        public T GetParam<T>(VGAssemblyProcessorProviderParameterType key)
        {
            object value;
            if (!_params.TryGetValue(key, out value))
                throw new KeyNotFoundException("Missing parameter: " + key);
            // Throws InvalidCastException when the stored value is not a T.
            return (T)value;
        }

        public void SetParam<T>(VGAssemblyProcessorProviderParameterType key, T value)
        {
            _params[key] = value;
        }
    }
}
