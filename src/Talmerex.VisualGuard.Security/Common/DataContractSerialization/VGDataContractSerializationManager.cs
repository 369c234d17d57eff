/*
 * Caches one DataContractSerializer per type. All of them share one lazily built settings object
 * that uses VGDataContractResolver and preserves object references. CleanUpCache drops both the
 * cache and the settings, so the next GetSerializer call builds fresh ones.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Talmerex.VisualGuard.Security.Common.DataContractSerialization
{
    internal class VGDataContractSerializationManager
    {
        private volatile ConcurrentDictionary<Type, DataContractSerializer> _typeCacheSerializer
        = new ConcurrentDictionary<Type, DataContractSerializer>();

        private DataContractSerializerSettings _settings = null;
        private readonly object _lock = new object();
        
        
        


        internal void CleanUpCache()
        {
            _typeCacheSerializer.Clear();
            _settings = null;
        }



        /// <summary>
        /// Double-checked locking builds the settings once per cache lifetime; after CleanUpCache
        /// they are built again.
        /// </summary>
        private DataContractSerializerSettings GetDataContractSerializerSettings()
        {
            if (_settings == null)
            {
                lock (_lock)
                {
                    if (_settings == null)
                    {
                        var settings = new DataContractSerializerSettings();
                        settings.DataContractResolver = new VGDataContractResolver();
                        // Keeps shared references and cycles as references in the output instead
                        // of duplicating or failing on them.
                        settings.PreserveObjectReferences = true;
						_settings = settings;
                    }
                }
            }
            return _settings;
        }

        internal DataContractSerializer GetSerializer(Type type)
        {

            DataContractSerializer serializer = null;
            // Two threads can miss the cache together and each build a serializer; TryAdd keeps
            // the first, and the other caller uses its own instance.
            if (_typeCacheSerializer.TryGetValue(type, out serializer))
            {
                return serializer;
            }

            serializer = new DataContractSerializer(type, GetDataContractSerializerSettings());
			_typeCacheSerializer.TryAdd(type, serializer);
            return serializer;
        }
    }
}
