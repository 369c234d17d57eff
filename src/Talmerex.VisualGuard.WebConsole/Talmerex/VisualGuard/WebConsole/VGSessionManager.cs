/*
 * Implements IVGSessionInjector over the ASP.NET Core session of the current request, reaching it
 * through IHttpContextAccessor on every call. Objects are stored as JSON text through
 * Newtonsoft.Json, strings as raw text and byte arrays as raw bytes. Getters check Session.Keys
 * first and return null for absent keys. Strings and JSON share the same slot, so a key must be
 * read back the same way it was written.
 */
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Talmerex.VisualGuard.WebConsole.Injector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Talmerex.VisualGuard.WebConsole
{
    public class VGSessionManager : IVGSessionInjector
    {
        /// <summary>
        /// No session is cached here; each call resolves HttpContext anew, so reads and writes
        /// follow whichever request is current.
        /// </summary>
        private readonly IHttpContextAccessor _contextAccessor;

        public VGSessionManager(IHttpContextAccessor httpContextAccessor)
        {
            _contextAccessor = httpContextAccessor;
        }

        public T GetValue<T>(string key) where T : class
        {
            if (!_contextAccessor.HttpContext.Session.Keys.Contains(key)) { return null; }
            // The key check keeps a null string from reaching the deserializer. A value written
            // with SetValue(string, string) is raw text and would be parsed here as JSON.
            return JsonConvert.DeserializeObject<T>(_contextAccessor.HttpContext.Session.GetString(key));
        }

        public void SetValue<T>(string key, T value) where T : class
        {
            _contextAccessor.HttpContext.Session.SetString(key, JsonConvert.SerializeObject(value));
        }
        public void SetValue(string key, byte[] value)
        {
            _contextAccessor.HttpContext.Session.Set(key, value);
        }
        public string GetValue(string key)
        {
            if (!_contextAccessor.HttpContext.Session.Keys.Contains(key)) { return null; }
            return _contextAccessor.HttpContext.Session.GetString(key);
        }
        public byte[] GetByteValue(string key)
        {
            if (!_contextAccessor.HttpContext.Session.Keys.Contains(key)) { return null; }
            return _contextAccessor.HttpContext.Session.Get(key);
        }
        public void Remove(string key)
        {
            if (_contextAccessor.HttpContext.Session.Keys.Contains(key)) { _contextAccessor.HttpContext.Session.Remove(key); }
        }
        public void SetValue(string key, string value)
        {
            _contextAccessor.HttpContext.Session.SetString(key, value);
        }

        public bool IsExists(string key)
        {
            return _contextAccessor.HttpContext.Session.Keys.Contains(key);
        }

        public void Clear()
        {
            _contextAccessor.HttpContext.Session.Clear();
        }

        public void Clear(string key)
        {
            // Behaves like Remove: a missing key is ignored.
            if (_contextAccessor.HttpContext.Session.Keys.Contains(key)) { _contextAccessor.HttpContext.Session.Remove(key); }
        }
    }
}
