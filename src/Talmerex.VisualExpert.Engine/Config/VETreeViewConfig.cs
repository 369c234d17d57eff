/*
 * Stores tree-view paging settings, an on/off switch and a page size, in one protobuf file in the
 * config folder. The static constructor builds the path and runs Load, which reads the file or
 * creates and saves defaults (paging off, 500 elements). Get returns the cached object, and the
 * file is read only once, in Load. Set replaces the cache and rewrites the file.
 */
using System;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using System.IO;

namespace Talmerex.VisualExpert.Engine.Config
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class VETreeViewConfig
    {
        [ProtoBuf.ProtoMember(1)]
        public bool EnableTreeViewPaging { get; set; }

        /// <summary>
        /// Default 500, set both when no file exists and when loading fails.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public int DisplayNumberOfElement { get; set; }

        private static readonly string ConfigProtoPath = null;

        // Singleton
        private static VETreeViewConfig treeviewConfig = null;

        static VETreeViewConfig()
        {
            try
            {
                ConfigProtoPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "VETreeViewConfig.data");
                Load();
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Does not reread the disk, so later changes to the file are not seen. The cache changes
        /// only through Set, or through DeleteFile when deletion fails.
        /// </summary>
        public static VETreeViewConfig Get()
        {
            return treeviewConfig;
        }

        public static void Set(VETreeViewConfig config)
        {
            treeviewConfig = config;
            VECommonSerializeHelper.ProtobufSerialize(ConfigProtoPath, treeviewConfig);
            VEFileSystemHelper.SetFileSecurity(ConfigProtoPath);
        }

        // Load from the config file
        private static void Load()
        {
            try
            {
                if (File.Exists(ConfigProtoPath))
                {
                    treeviewConfig = VECommonSerializeHelper.ProtobufDeserialize<VETreeViewConfig>(ConfigProtoPath);
                }
                else
                {
                    treeviewConfig = new VETreeViewConfig();
                    treeviewConfig.EnableTreeViewPaging = false;
                    treeviewConfig.DisplayNumberOfElement = 500;
                    // Writing the defaults means the next start reads them from the file.
                    Set(treeviewConfig);
                }


            }
            catch (Exception e)
            {
                // This fallback is not saved, so a broken file stays as it is and is read again on
                // the next start.
                VETraceHelper.WriteException(e);
                treeviewConfig = new VETreeViewConfig();
                treeviewConfig.EnableTreeViewPaging = false;
                treeviewConfig.DisplayNumberOfElement = 500;

            }
        }

        /// <summary>
        /// A successful delete keeps the cached values. A failed one replaces them with an instance
        /// whose DisplayNumberOfElement is 0, not 500.
        /// </summary>
        public static void DeleteFile()
        {
            try
            {
                if (File.Exists(ConfigProtoPath))
                {
                    File.Delete(ConfigProtoPath);
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                treeviewConfig = new VETreeViewConfig();            
            }
        }
    }
}
