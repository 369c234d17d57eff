/*
 * Process-wide registry linking CLR types to namespace and name pairs in both directions. It is
 * held in two static concurrent dictionaries shared by every VGSerializeList instance. Set
 * registers a type at most once and fills a nested reverse map (namespace, then type name, then
 * entry). Exists and Get query either direction and return false or null for unknown entries
 * rather than throwing.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Concurrent;
using System.Collections.Generic;


namespace Talmerex.VisualGuard.Security.Common.DataContractSerialization
{
    internal class VGSerializeList
    {
        private static readonly object LOCK = new object();
        
        private static volatile ConcurrentDictionary<Type, VGSerializeType> KnownInternalType = new ConcurrentDictionary<Type, VGSerializeType>();
        private static volatile ConcurrentDictionary<string, ConcurrentDictionary<string, VGSerializeType>> KnownInternalTypeReverse =
            new ConcurrentDictionary<string, ConcurrentDictionary<string, VGSerializeType>>();

        /// <summary>
        /// Internal types are filed under a fixed pseudo-namespace so their names stay apart from
        /// real namespaces.
        /// </summary>
        internal void SetInternal(string typeName, Type type)
        {
            Set("#VG#INTERNAL#", typeName, type);
        }

        /// <summary>
        /// A type with a null namespace makes the XmlDictionaryString construction below throw; the
        /// catch traces it and the type stays unregistered.
        /// </summary>
        internal void Set(Type type)
        {
            Set(type.Namespace, type.Name, type);
        }

        internal void Set(string namespaceName, string typeName, Type type)
        {
            try
            {
                // The unlocked check skips the lock for types already registered; the repeated
                // check inside the lock ensures two concurrent calls for one type create a single
                // entry.
                if (KnownInternalType.ContainsKey(type))
                {
                    return;
                }

                lock (LOCK)
                {
                    if (KnownInternalType.ContainsKey(type))
                    {
                        return;
                    }

                    VGSerializeType serType = new VGSerializeType();
                    serType.Namespace = namespaceName;
                    serType.TypeName = typeName;
                    serType.TypeXml = new XmlDictionaryString(XmlDictionary.Empty, serType.TypeName, 0);
                    serType.NameSpaceXml = new XmlDictionaryString(XmlDictionary.Empty, serType.Namespace, 0);
                    serType.Type = type;

                    if (!KnownInternalType.ContainsKey(type))
                    {
                        KnownInternalType.TryAdd(type, serType);
                    }

                    // The first entry for a given namespace and name wins here. A different type
                    // registered later under the same pair is added to the forward map but not to
                    // this one.
                    if (!KnownInternalTypeReverse.ContainsKey(serType.Namespace))
                    {
                        KnownInternalTypeReverse.TryAdd(serType.Namespace, new ConcurrentDictionary<string, VGSerializeType>());
                    }

                    var ns = KnownInternalTypeReverse[serType.Namespace];

                    if (!ns.ContainsKey(serType.TypeName))
                    {
						ns.TryAdd(serType.TypeName, serType);
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        internal bool Exists(Type type)
        {
            return KnownInternalType.ContainsKey(type);
        }

        /// <summary>
        /// Parameters are in the order type name, then namespace, which is the reverse of Set.
        /// </summary>
        internal bool Exists(string typeName, string namespaceName)
        {
            if (!KnownInternalTypeReverse.ContainsKey(namespaceName))
            {
                return false;
            }
            var ns = KnownInternalTypeReverse[namespaceName];
            if (!ns.ContainsKey(typeName))
            {
                return false;
            }
            return true;
        }

        internal VGSerializeType Get(string typeName, string namespaceName)
        {
            if (!KnownInternalTypeReverse.ContainsKey(namespaceName))
            {
                return null;
            }
            var ns = KnownInternalTypeReverse[namespaceName];
            if (!ns.ContainsKey(typeName))
            {
                return null;
            }
            return ns[typeName];
        }

        internal VGSerializeType Get(Type type)
        {
            if (!KnownInternalType.ContainsKey(type))
            {
                return null;
            }
            return KnownInternalType[type];
        }
    }

    /// <summary>
    /// Registry entry tying a CLR type to its namespace and name, in both plain string and
    /// XmlDictionaryString form.
    /// </summary>
    internal class VGSerializeType
    {
        internal Type Type { set; get; }
        internal string Namespace { set; get; }
        internal string TypeName { set; get; }
        internal string InternalName { set; get; }
        internal XmlDictionaryString NameSpaceXml { set; get; }
        internal XmlDictionaryString TypeXml { set; get; }
    }

}
