using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Runtime;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Gives VGSecurityManager the runtime to use: the first runtime returned by the providers
    /// registered by the host (lowest priority value first), else the default runtime.
    /// </summary>
    internal sealed class VGDefaultRuntimeProvider : VGIRuntimeProvider
    {
        private readonly object _sync = new object();
        private readonly List<KeyValuePair<int, VGIRuntimeProvider>> _providers = new List<KeyValuePair<int, VGIRuntimeProvider>>();
        private VGSecurityRuntime _defaultRuntime;

        /// <summary>Raised when the default runtime is created.</summary>
        public event VGSecurityInitializedEventHandler DefaultRuntimeInitialized;

        /// <summary>Raised when the default runtime is given, before DefaultRuntimeInitialized (a host sets its configuration file there).</summary>
        public event VGSecurityInitializingEventHandler DefaultRuntimeInitializing;

        /// <summary>Registers a provider; providers are asked in increasing priority value.</summary>
        public void AddRuntimeProvider(VGIRuntimeProvider runtimeProvider, int priority)
        {
            if (runtimeProvider == null)
                throw new ArgumentNullException("runtimeProvider");
            lock (_sync)
            {
                int index = _providers.FindIndex(p => p.Key > priority);
                KeyValuePair<int, VGIRuntimeProvider> entry = new KeyValuePair<int, VGIRuntimeProvider>(priority, runtimeProvider);
                if (index < 0)
                    _providers.Add(entry);
                else
                    _providers.Insert(index, entry);
            }
        }

        public VGSecurityRuntime GetSecurityRuntime()
        {
            KeyValuePair<int, VGIRuntimeProvider>[] providers;
            lock (_sync)
            {
                providers = _providers.ToArray();
            }
            foreach (KeyValuePair<int, VGIRuntimeProvider> provider in providers)
            {
                VGSecurityRuntime runtime = provider.Value.GetSecurityRuntime();
                if (runtime != null)
                    return runtime;
            }
            return DefaultRuntime;
        }

        public bool HasDefaultRuntime
        {
            get { return _defaultRuntime != null; }
        }

        /// <summary>
        /// Runtime of the application described by its configuration file, created on first use:
        /// a host names the file when DefaultRuntimeInitialized is raised (the VGServer service
        /// does), else the default configuration file beside the application is read.
        /// </summary>
        public VGSecurityRuntime DefaultRuntime
        {
            get
            {
                VGSecurityRuntime runtime = _defaultRuntime;
                if (runtime == null)
                {
                    lock (_sync)
                    {
                        if (_defaultRuntime == null)
                        {
                            VGSecurityRuntime created = new VGSecurityRuntime();
                            DefaultRuntime = created;
                            if (created.ConfigurationFile == null)
                                created.ConfigurationFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, VGSecurityManager.DefaultConfigurationFilename);
                        }
                        runtime = _defaultRuntime;
                    }
                }
                return runtime;
            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value");
                VGSecurityInitializingEventHandler initializing = DefaultRuntimeInitializing;
                if (initializing != null)
                    initializing(this, new VGSecurityInitializingEventArgs(value));
                _defaultRuntime = value;
                VGSecurityInitializedEventHandler handler = DefaultRuntimeInitialized;
                if (handler != null)
                    handler(this, new VGSecurityInitializedEventArgs(value));
            }
        }
    }
}
