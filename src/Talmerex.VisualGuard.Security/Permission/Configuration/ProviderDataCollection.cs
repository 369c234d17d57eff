/*
 * Keeps provider configurations in a list in insertion order and lets subclasses read, replace or
 * add them by position or by name, names being compared ordinally and ignoring case. Outside code
 * sees only Count and enumeration.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Permission.Configuration
{
    /// <summary>Providers kept in order and found by position or by name (case-insensitive).</summary>
    [Serializable]
    public class ProviderDataCollection : IEnumerable
    {
        private readonly List<ProviderData> _providers = new List<ProviderData>();

        public int Count
        {
            get { return _providers.Count; }
        }

        /// <summary>
        /// An index out of range throws ArgumentOutOfRangeException from the list.
        /// </summary>
        protected ProviderData GetProvider(int index)
        {
            return _providers[index];
        }

        protected ProviderData GetProvider(string name)
        {
            // Returns the first match, or null when there is none; "sql" finds a provider named
            // "SQL".
            return _providers.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Replaces an existing slot only and never grows the list.
        /// </summary>
        protected void SetProvider(int index, ProviderData provider)
        {
            _providers[index] = provider;
        }

        /// <summary>Replaces the provider of that name, or adds it.</summary>
        protected void SetProvider(string name, ProviderData provider)
        {
            // Only the first match is replaced. Neither the provider's own Name nor a null
            // provider is checked here.
            int index = _providers.FindIndex(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                _providers.Add(provider);
            else
                _providers[index] = provider;
        }

        protected void AddProvider(ProviderData provider)
        {
            // Null is refused but duplicate names are not; a later lookup by name then finds the
            // earlier entry.
            if (provider == null)
                throw new ArgumentNullException("provider");
            _providers.Add(provider);
        }

        public IEnumerator GetEnumerator()
        {
            // Yields providers in list order; changing the list while enumerating makes the
            // enumerator throw InvalidOperationException.
            return _providers.GetEnumerator();
        }
    }
}
