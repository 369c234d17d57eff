// Stand-in for the Web Deploy API (Microsoft.Web.Deployment, not served; the real one talks to the site's
// msdeploy.axd service). A source object is a package (zip) or a folder; SyncTo a content path makes the
// folder <root>/<path> hold the same files, where <root> is VG_WEBDEPLOY_STANDIN_DIR (default
// %TEMP%/webdeploy-standin), the folder that stands for the web server named by the destination's
// ComputerName. Every source file is written (with UseChecksum only those whose content differs); files the
// source lacks are deleted unless DoNotDelete; WhatIf only counts the changes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;

namespace Microsoft.Web.Deployment
{
    public enum DeploymentWellKnownProvider
    {
        /// <summary>
        /// Only these two providers exist in this stub; the real DeploymentWellKnownProvider enum
        /// has many more, such as IisApp, DirPath and Auto.
        /// </summary>
        ContentPath,
        Package
    }

    public static class DeploymentManager
    {
        public static DeploymentObject CreateObject(DeploymentWellKnownProvider provider, string path, DeploymentBaseOptions baseOptions)
        {
            if (provider == DeploymentWellKnownProvider.Package ? !File.Exists(path) : !Directory.Exists(path))
                throw new DeploymentException("The source " + provider + " '" + path + "' does not exist.");
            return new DeploymentObject(provider, path);
        }
    }

    public class DeploymentBaseOptions
    {
        public string ComputerName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string AuthenticationType { get; set; }
        public TraceLevel TraceLevel { get; set; }
    }

    public class DeploymentRule
    {
        internal DeploymentRule(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public class DeploymentRuleCollection : KeyedCollection<string, DeploymentRule>
    {
        protected override string GetKeyForItem(DeploymentRule item) { return item.Name; }
    }

    public class DeploymentSyncOptions
    {
        public DeploymentSyncOptions() { Rules = new DeploymentRuleCollection(); }
        public bool DoNotDelete { get; set; }
        public bool WhatIf { get; set; }
        public bool UseChecksum { get; set; }
        public DeploymentRuleCollection Rules { get; private set; }

        /// <summary>The rules the stand-in knows: AppOffline (app_offline.htm in the site while it syncs).</summary>
        public static DeploymentRuleCollection GetAvailableRules()
        {
            return new DeploymentRuleCollection { new DeploymentRule("AppOffline") };
        }
    }

    public class DeploymentChangeSummary
    {
        public int ObjectsAdded { get; internal set; }
        public int ObjectsUpdated { get; internal set; }
        public int ObjectsDeleted { get; internal set; }
        public long BytesCopied { get; internal set; }
    }

    public class DeploymentException : Exception
    {
        public DeploymentException(string message) : base(message) { }
    }

    public class DeploymentObject : IDisposable
    {
        private readonly DeploymentWellKnownProvider _provider;
        private readonly string _path;

        internal DeploymentObject(DeploymentWellKnownProvider provider, string path)
        {
            _provider = provider;
            _path = path;
        }

        public DeploymentChangeSummary SyncTo(DeploymentWellKnownProvider provider, string path, DeploymentBaseOptions baseOptions, DeploymentSyncOptions syncOptions)
        {
            if (provider != DeploymentWellKnownProvider.ContentPath)
                throw new NotSupportedException("The stand-in syncs to a content path only.");
            if (string.IsNullOrEmpty(path))
                throw new DeploymentException("No destination path (site name) was given.");
            // UserName, Password and AuthenticationType are never read here, and ComputerName only
            // appears in the trace line; the real SyncTo uses them to reach and log in to the
            // remote server.
            string root = Environment.GetEnvironmentVariable("VG_WEBDEPLOY_STANDIN_DIR");
            if (string.IsNullOrEmpty(root))
                root = Path.Combine(Path.GetTempPath(), "webdeploy-standin");
            string target = Path.Combine(root, path.Replace('\\', '/').Trim('/'));
            Trace.WriteLineIf(baseOptions.TraceLevel >= TraceLevel.Info, "Web Deploy stand-in: " + _path + " -> " + baseOptions.ComputerName + " " + target);

            var summary = new DeploymentChangeSummary();
            string offline = Path.Combine(target, "app_offline.htm");
            bool appOffline = syncOptions.Rules.Contains("AppOffline") && !syncOptions.WhatIf;
            if (appOffline)
            {
                Directory.CreateDirectory(target);
                File.WriteAllText(offline, "<html><body>The site is being updated.</body></html>");
            }
            try
            {
                Dictionary<string, Func<Stream>> source = ReadSource();
                foreach (var file in source)
                {
                    string destination = Path.Combine(target, file.Key);
                    byte[] content;
                    using (Stream stream = file.Value())
                    using (var memory = new MemoryStream())
                    {
                        stream.CopyTo(memory);
                        content = memory.ToArray();
                    }
                    bool exists = File.Exists(destination);
                    if (exists && Same(destination, content, syncOptions.UseChecksum))
                        continue;
                    if (exists) summary.ObjectsUpdated++; else summary.ObjectsAdded++;
                    summary.BytesCopied += content.Length;
                    if (syncOptions.WhatIf)
                        continue;
                    Directory.CreateDirectory(Path.GetDirectoryName(destination));
                    File.WriteAllBytes(destination, content);
                }
                if (!syncOptions.DoNotDelete && Directory.Exists(target))
                {
                    foreach (string file in Directory.GetFiles(target, "*", SearchOption.AllDirectories))
                    {
                        string relative = file.Substring(target.Length).TrimStart(Path.DirectorySeparatorChar);
                        if ((appOffline && file == offline) || source.ContainsKey(relative))
                            continue;
                        summary.ObjectsDeleted++;
                        if (!syncOptions.WhatIf)
                            File.Delete(file);
                    }
                }
            }
            finally
            {
                if (appOffline && File.Exists(offline))
                    File.Delete(offline);
            }
            return summary;
        }

        /// <summary>The source's files by path relative to its root (with this system's separator).</summary>
        private Dictionary<string, Func<Stream>> ReadSource()
        {
            var files = new Dictionary<string, Func<Stream>>();
            if (_provider == DeploymentWellKnownProvider.Package)
            {
                byte[] package = File.ReadAllBytes(_path);
                using (var zip = new ZipArchive(new MemoryStream(package), ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries.Where(e => e.Name.Length > 0))
                    {
                        string name = entry.FullName;
                        files[name.Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar)] = () =>
                            new ZipArchive(new MemoryStream(package), ZipArchiveMode.Read).GetEntry(name).Open();
                    }
                }
            }
            else
            {
                string root = Path.GetFullPath(_path).TrimEnd(Path.DirectorySeparatorChar);
                foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                {
                    string path = file;
                    files[file.Substring(root.Length + 1)] = () => File.OpenRead(path);
                }
            }
            return files;
        }

        private static bool Same(string file, byte[] content, bool useChecksum)
        {
            if (new FileInfo(file).Length != content.Length)
                return false;
            // Without UseChecksum this stub never finds a file unchanged, whereas real Web Deploy
            // then compares size and last-write time and skips files that match on both.
            if (!useChecksum)
                return false;
            using (var md5 = MD5.Create())
            {
                return md5.ComputeHash(File.ReadAllBytes(file)).SequenceEqual(md5.ComputeHash(content));
            }
        }

        public void Dispose()
        {
        }
    }
}
