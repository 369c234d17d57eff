/*
 * Caches values per project at two levels: one in-memory VEMemoryCache per "masterDbId_projectId"
 * key, and protobuf files at <cache dir>/<masterDbId>/<projectId>/<key>.data. A write goes to
 * memory at once and to disk on a background task, through a scheduler capped at 10 concurrent
 * tasks. A read tries memory first, then loads the file and puts the value back into memory. Both
 * paths do nothing while the caching setting is off. Clearing affects only the memory caches, so
 * files left on disk can still satisfy later reads.
 */
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using static Talmerex.VisualExpert.Common.Tools.VECommonSerializeHelper;
using static Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper;
using static Talmerex.VisualExpert.Engine.Tools.VEConfigRecorder;
using static Talmerex.VisualExpert.Engine.Tools.VETraceHelper;
using static System.IO.Directory;
using static System.IO.File;
using static System.IO.Path;

namespace Talmerex.VisualExpert.Engine.Cache
{
    public sealed class VEMacroCacheManager
    {
        private TaskFactory? _taskFactory;
        private readonly static Lazy<VEMacroCacheManager> instance = new(() => new());
        private readonly ConcurrentDictionary<string, VEMemoryCache> projectCaches = new();

        /// <summary>
        /// The setting is read on every call, so turning caching off takes effect on the next Set
        /// or Get.
        /// </summary>
        public bool IsEnabled => VEConfigRecorder.GeneralApplicationSettings.IsCachingEnabled;
        private VEMacroCacheManager()
        {
            VETaskScheduler _taskScheduler = new(maxDegreeOfConcurrency: 10);
            // The disk writes started in SetMemoryCache run through this factory, so at most 10 of
            // them run at the same time.
            _taskFactory = new TaskFactory(_taskScheduler);
        }

        public static VEMacroCacheManager Instance => instance.Value;

        private VEMemoryCache GetProjectCache(string projectKey)
        {
            // The first use of a project key creates a cache with default options: a 30-minute
            // sliding expiry and no absolute expiry.
            return projectCaches.GetOrAdd(projectKey, _ => new VEMemoryCache());
        }

        public void SetMemoryCacheOptions(string masterDbId, string projectId, VEMemoryCacheOptions memoryCacheOptions)
        {
            try
            {
                var cache = GetProjectCache($"{masterDbId}_{projectId}");
                // VEMemoryCache reads its options at each Set, so these options apply only to
                // entries written afterwards. Because the cache is created here when it is
                // missing, options set before the first write still take effect. ClearProjectCache
                // discards them along with the cache.
                cache.MemoryCacheOptions = memoryCacheOptions;
            }
            catch (Exception ex)
            {
                WriteException(ex);
            }
        }

        public void SetMemoryCache(string masterDbId, string projectId, string key, object value)
        {
            if (!IsEnabled) return;

            //SetMemory
            var cache = GetProjectCache($"{masterDbId}_{projectId}");
            // Uses the two-argument Set, so the entry takes its expiry and size from the project
            // cache's options.
            cache.Set(key, value);

            //Save To FileSystem
            _ = _taskFactory.StartNew(() =>
            {
                // Fire-and-forget: the caller does not wait for the file, and SaveToFileSystem
                // logs its own failures.
                SaveToFileSystem(masterDbId, projectId, key, value);
            });
        }

        public bool GetResult<T>(string masterDbId, string projectId, string key, out T result)
        {
            result = default;
            if (!IsEnabled) return false;

            var cache = GetProjectCache($"{masterDbId}_{projectId}");

            //Get From Memory cache
            if (cache.TryGet<T>(key, out T cachedValue))
            {
                result = cachedValue;
                return true;
            }

            //Hydrate from FileSystem cache
            if (TryGetFromFileSystem<T>(masterDbId, projectId, key, out T value))
            {
                result = value;
                // Puts the value back into memory so the next read for this key skips the file.
                cache.Set(key, value); // Hydrate memory cache
                return true;
            }

            return false;
        }

        public void ClearProjectCache(string masterDbId, string projectId)
        {
            try
            {
                // Removes only the in-memory cache. The project's .data files stay and will
                // rehydrate later reads.
                bool success = projectCaches.TryRemove($"{masterDbId}_{projectId}", out _);
                if (success) Write("Remove project memory cache successfully.");
            }
            catch (Exception ex)
            {
                WriteException(ex);
            }
        }

        public void ClearAllCaches()
        {
            try
            {
                projectCaches.Clear();
                Write("Clear all memory cache successfully.");
            }
            catch (Exception ex)
            {
                WriteException(ex);
            }
        }

        private void SaveToFileSystem(string masterDbId, string projectId, string key, object value)
        {
            try
            {
                string basePath = VEFileSystemHelper.GetMacroCacheDirectory(VEConfigRecorder.GeneralApplicationSettings.CacheBaseDirectory);
                string projectPath = Path.Combine(basePath, masterDbId, projectId);

                if (!Directory.Exists(projectPath))
                    Directory.CreateDirectory(projectPath);

                // The key becomes part of the file name, so keys must contain only characters that
                // are legal in file names.
                string filePath = Path.Combine(projectPath, key + ".data");

                //This check ensures the serialization runs on the WPF UI thread when there is one
                if (Application.Current != null && Application.Current.Dispatcher != null)
                {
                    // Invoke blocks this background task until the UI thread has finished the
                    // serialization.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        VECommonSerializeHelper.ProtobufSerialize(filePath, value);
                    });
                }
                else
                {
                    VECommonSerializeHelper.ProtobufSerialize(filePath, value);
                }
            }
            catch (Exception ex)
            {
                WriteException(ex);
            }
        }

        private bool TryGetFromFileSystem<T>(string masterDbId, string projectId, string key, out T value)
        {
            value = default;
            try
            {
                string basePath = VEFileSystemHelper.GetMacroCacheDirectory(VEConfigRecorder.GeneralApplicationSettings.CacheBaseDirectory);
                string filePath = Path.Combine(basePath, masterDbId, projectId, key + ".data");
                // A missing file is a plain miss and is not logged.
                if (!File.Exists(filePath)) return false;

                value = VECommonSerializeHelper.ProtobufDeserialize<T>(filePath);
                return true;
            }
            catch (Exception ex)
            {
                // A file that fails to deserialize is logged and reported as a miss, with value
                // left at default.
                WriteException(ex);
                return false;
            }
        }

        public string GetProjectCacheFolder(string masterDbId, string projectId)
        {
            // If building the path throws, the method returns this empty string instead.
            string path = string.Empty;

            try
            {
                string basePath = VEFileSystemHelper.GetMacroCacheDirectory(VEConfigRecorder.GeneralApplicationSettings.CacheBaseDirectory);

                path = Path.Combine(basePath, masterDbId, projectId);
            }
            catch (Exception ex)
            {
                WriteException(ex);
            }

            return path;
        }
    }
}
