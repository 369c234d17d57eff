/*
 * Provides the engine's analysis settings: a storage location passed through to a global static,
 * plus separate performance settings for the UI and the service. Each performance config is loaded
 * lazily from its own protobuf file in the config folder on first access, then cached in a field.
 * SavePerformanceConfig writes a config back to the file chosen by its IsUIPerf flag.
 */
using Talmerex.VisualExpert.Common.Tools;
using System;
using System.IO;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.API
{

    public class VEAPIConfigInstance
    {

        private VEEngine _engine;

        private VEAnalysePerformanceConfig _analyseService;
        private VEAnalysePerformanceConfig _analyseUI;

        private static readonly string UIPerfFilename = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "UIPerf.data");
        private static readonly string ServicePerfFilename = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "ServicePerf.data");
        private static readonly string StorageLocationFilename = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "AnalyseStorage.data");

        private string _storageLocation = string.Empty;

        public VEAPIConfigInstance(VEEngine engine)
        {
            _engine = engine;
        }

        public string AnalyseStorage
        {
            get => VEFileSystemHelper.GlobalAnalyseStorage;
            set => VEFileSystemHelper.GlobalAnalyseStorage = value; 
        }
        /// <summary>
        /// The first access loads from disk, and later accesses return the same cached instance,
        /// including any changes callers make to it.
        /// </summary>
        public VEAnalysePerformanceConfig ServiceAnalysePerf => _analyseService ?? (_analyseService = LoadPerformanceConfig(false));
        public VEAnalysePerformanceConfig UIAnalysePerf => _analyseUI  ?? (_analyseUI = LoadPerformanceConfig(true));

        public void SavePerformanceConfig(VEAnalysePerformanceConfig config)
        {
            var filename = GetPerformanceConfigPath(config.IsUIPerf);

            // There is no try/catch here, so serialization or I/O errors propagate to the caller.
            VECommonSerializeHelper.ProtobufSerialize(filename, config);
        }

        private VEAnalysePerformanceConfig LoadPerformanceConfig(bool IsUIPerf)
        {
            VEAnalysePerformanceConfig result = null;
            try
            {
                // A missing or unreadable file throws here and is swallowed, so the defaults below
                // are used instead.
                result = VECommonSerializeHelper.ProtobufDeserialize<VEAnalysePerformanceConfig>(GetPerformanceConfigPath(IsUIPerf));
            }
            catch (Exception)
            {
            }
            if (result == null) result = new VEAnalysePerformanceConfig();
            // IsUIPerf has no ProtoMember attribute, so it is not stored in the file. It is set
            // after loading so that a later save goes to the matching file.
            result.IsUIPerf = IsUIPerf;

            return result;
        }

        private string GetPerformanceConfigPath(bool IsUIPerf)
        {
            return IsUIPerf ? UIPerfFilename : ServicePerfFilename;
        }
    }
    [ProtoContract]
    public class VEAnalysePerformanceConfig
    {
        public VEAnalysePerformanceConfig()
        {
            // These values are the defaults when no saved file can be read.
            SimultaneousOperations = 100;
            MemoryEntitiesRecording = 10000;
        }

        internal bool IsUIPerf { get; set; }
        [ProtoMember(1)]
        public int SimultaneousOperations { get; set; }
        [ProtoMember(2)]
        public long MemoryEntitiesRecording { get; set; }
    }
}
