using System;
using System.Collections.Concurrent;
using System.Linq;
using Newtonsoft.Json.Serialization;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// JSON type binder that finds a $type by its full name in the loaded assemblies, whatever
    /// assembly name (or version) the sender wrote, so that data sent by another client version
    /// still reads.
    /// </summary>
    public class VEJsonTypeBinder : ISerializationBinder
    {
        private static readonly ConcurrentDictionary<string, Type> Types = new ConcurrentDictionary<string, Type>();

        public Type BindToType(string assemblyName, string typeName)
        {
            return Types.GetOrAdd(typeName, name =>
            {
                Type type = Type.GetType(name);
                if (type == null && !string.IsNullOrEmpty(assemblyName))
                {
                    type = Type.GetType(name + ", " + assemblyName);
                }
                if (type == null)
                {
                    type = AppDomain.CurrentDomain.GetAssemblies()
                        .Select(assembly => assembly.GetType(name, false))
                        .FirstOrDefault(found => found != null);
                }
                if (type == null)
                {
                    throw new Newtonsoft.Json.JsonSerializationException(string.Format("Could not resolve type '{0}'.", name));
                }
                return type;
            });
        }

        public void BindToName(Type serializedType, out string assemblyName, out string typeName)
        {
            assemblyName = serializedType.Assembly.GetName().Name;
            typeName = serializedType.FullName;
        }
    }
}
