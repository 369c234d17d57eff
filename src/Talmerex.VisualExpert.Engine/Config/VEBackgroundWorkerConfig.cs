/*
 * Keeps one process-wide background worker configuration with two flags, cached in a static field
 * and stored as a protobuf file in the config folder. The static constructor builds the file paths
 * and loads the cache. If only a legacy XML file is found, it is converted to protobuf and then
 * deleted. Get rereads the protobuf file on each call, and Set replaces the cache and writes it
 * out. A separate XML file holds the timestamp of the last event notification.
 */
using System;
using System.IO;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using System.Xml.Serialization;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.Config
{
    [Serializable]
    [ProtoContract()]
    public class VEBackgroundWorkerConfig
    {
        /// <summary>
        /// All three paths stay null if the config folder lookup in the static constructor throws.
        /// </summary>
        private static readonly String ConfigProtoPath = null;
        private static readonly String ConfigXMLPath = null;
        private static readonly String EventIdPath = null;
        private static VEBackgroundWorkerConfig backgroundWorkerConfig = null; 

        [ProtoMember(1)]
        public bool RunByVEService { get; set; }

        [ProtoMember(2)]
        public bool NeedtoExecuteTask { get; set; }
        
        static VEBackgroundWorkerConfig()
        {
            try
            {
                ConfigXMLPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VEBackgroundWorker.config");
                EventIdPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VEBackgroundWorkerEventId.config");
                ConfigProtoPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VEBackgroundWorker.data");
                Load();
                
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }
        }

        /// <summary>
        /// Each call reloads from disk when the protobuf file exists. A file that fails to
        /// deserialize is deleted, and the previously cached instance is returned. Load runs only
        /// when nothing is cached yet.
        /// </summary>
        public static VEBackgroundWorkerConfig Get()
        {
            if (File.Exists(ConfigProtoPath))
            {
                try
                {
                    backgroundWorkerConfig = VECommonSerializeHelper.ProtobufDeserialize<VEBackgroundWorkerConfig>(ConfigProtoPath);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);

                    try
                    {
                        if (File.Exists(ConfigProtoPath))
                        {
                            File.Delete(ConfigProtoPath); 
                        }
                    }
                    catch (Exception exc)
                    {
                        
                        VETraceHelper.WriteException(exc);
                    }

                }
            }

            if (backgroundWorkerConfig == null)
            {
                Load();
            }

            return backgroundWorkerConfig;
        }

        /// <summary>
        /// Caches the given instance before writing it, so the cache changes even if writing or
        /// setting file security throws. Exceptions are not caught here.
        /// </summary>
        public static void Set(VEBackgroundWorkerConfig config)
        {
            backgroundWorkerConfig = config;
            VECommonSerializeHelper.ProtobufSerialize(ConfigProtoPath, backgroundWorkerConfig);
            VEFileSystemHelper.SetFileSecurity(ConfigProtoPath);
        }

        /// <summary>
        /// Tries the protobuf file first, then the legacy XML file, and otherwise uses a default
        /// instance. Any failure leaves a default instance cached.
        /// </summary>
        private static void Load()
        {
            try
            {
                if (File.Exists(ConfigProtoPath))
                {
                    backgroundWorkerConfig = VECommonSerializeHelper.ProtobufDeserialize<VEBackgroundWorkerConfig>(ConfigProtoPath);
                }
                else if (File.Exists(ConfigXMLPath))
                {
                    backgroundWorkerConfig = VECommonSerializeHelper.XmlDeserializeFile<VEBackgroundWorkerConfig>(ConfigXMLPath);
                    // Set runs before the delete, so the XML file is removed only after the
                    // protobuf copy has been written.
                    Set(backgroundWorkerConfig);
                    File.Delete(ConfigXMLPath);
                }
                else
                {
                    backgroundWorkerConfig = new VEBackgroundWorkerConfig();
                }                
                
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                backgroundWorkerConfig = new VEBackgroundWorkerConfig();
            }
        }
        public static DateTime GetLastEventNotify()
        {
            try
            {
                if (File.Exists(EventIdPath))
                {
                    return VECommonSerializeHelper.XmlDeserializeFile<DateTime>(EventIdPath);

                }
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);                
            }

            // A missing or unreadable file yields the current time minus one hour.
            return DateTime.Now.AddHours(-1);

        }
        /// <summary>
        /// Deletes any old file before writing. Failures are logged and swallowed, so the stored
        /// timestamp may stay old or be missing.
        /// </summary>
        public static void SetLastEventNotify(DateTime eventId)
        {

            try
            {
                if (File.Exists(EventIdPath))
                {
                    File.Delete(EventIdPath);
                }

                VECommonSerializeHelper.XmlSerializeFile(EventIdPath, eventId);
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);                
            }
        }

    }
}
