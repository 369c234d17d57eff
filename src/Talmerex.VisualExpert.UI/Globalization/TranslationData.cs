/*
 * Exposes one translation key as a bindable Value that re-reads its text whenever the language
 * changes. The constructor registers the object as a weak listener on TranslationManager.Instance.
 * Each language change reaches ReceiveWeakEvent, which raises PropertyChanged for Value, so
 * bindings call the getter again and pick up the new translation. Dispose removes the registration
 * explicitly; otherwise the weak registration lets the object be collected.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Globalization
{
    /// <summary>
    /// Translation data with WeakEvent listener
    /// </summary>
    public class TranslationData : IWeakEventListener, INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private string _key;

        public TranslationData(string key)
        {
            _key = key;
            LanguageChangedEventManager.AddListener(TranslationManager.Instance, this);
        }

        ~TranslationData()
        {
            // The finalizer passes false, so it does not touch the listener registration; only an
            // explicit Dispose removes it.
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                LanguageChangedEventManager.RemoveListener(TranslationManager.Instance, this);
            }
        }

        /// <summary>
        /// Value is computed on every read, so it always reflects the language current at that
        /// moment.
        /// </summary>
        public object Value { get { return TranslationManager.Instance.Translate(_key); } }

        public bool ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            // Returning false for any other manager type tells WPF that this listener did not
            // handle that event.
            if (managerType == typeof(LanguageChangedEventManager))
            {
                OnLanguageChanged(sender, e);
                return true;
            }

            return false;
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            if (PropertyChanged != null)
            {
                // The property name must be exactly "Value" for a binding on Value to refresh.
                PropertyChanged(this, new PropertyChangedEventArgs("Value"));
            }
        }
    }
}
