/*
 * Thin wrapper over an injected IVGSessionInjector. Every method passes its key and value through
 * unchanged, so the storage format, missing-key results and request scope all come from the
 * injected implementation.
 */
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Talmerex.VisualGuard.WebConsole.Injector;

namespace Talmerex.VisualGuard.WebConsole
{
    public class VGSessionHelper
    {
        /// <summary>
        /// Session key names shared inside the assembly, so callers read and write the same
        /// entries.
        /// </summary>
        internal const string UserMenu = "UserMenu";
        internal const string UserWidgets = "UserWidgets";

        private readonly IVGSessionInjector _session;
        public VGSessionHelper(IVGSessionInjector session)
        {
            _session = session;
        }
        public T GetValue<T>(string key) where T : class
        {
            return _session.GetValue<T>(key);
        }
        /// <summary>
        /// The byte overload calls GetByteValue rather than a generic read, so raw bytes come back
        /// without any deserialization.
        /// </summary>
        public byte[] GetValue(string key)
        {
            return _session.GetByteValue(key);
        }
        public void SetValue<T>(string key, T value) where T : class
        {
            _session.SetValue(key, value);
        }
        public void SetValue(string key, byte[] value)
        {
            _session.SetValue(key, value);
        }
        public bool IsExists(string key)
        {
            return _session.IsExists(key);
        }
        public void Clear(string key)
        {
            _session.Clear(key);
        }
        public void Clear()
        {
            _session.Clear();
        }
    }
}
