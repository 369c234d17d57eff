/*
 * Provides a weak event manager for the language change event of TranslationManager, so that
 * listeners are held only weakly and can be collected without unsubscribing. Listeners register
 * through the static AddListener and RemoveListener. These go through a single manager instance
 * that is created lazily and registered with WPF's weak event table. The base class calls
 * StartListening when a source gets its first listener and StopListening when none remain. Each
 * raised LanguageChanged is forwarded through DeliverEvent to every live listener's
 * ReceiveWeakEvent.
 */
using System;
using System.Windows;

namespace Talmerex.VisualExpert.UI.Globalization
{
    /// <summary>
    /// Custom weak event for language change
    /// </summary>
    public class LanguageChangedEventManager : WeakEventManager
    {
        public static void AddListener(TranslationManager source, IWeakEventListener listener)
        {
            // CurrentManager creates and registers the shared instance on first use, so callers
            // never need to set it up beforehand.
            CurrentManager.ProtectedAddListener(source, listener);
        }

        public static void RemoveListener(TranslationManager source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedRemoveListener(source, listener);
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            // DeliverEvent calls ReceiveWeakEvent on each listener still alive for this sender,
            // skipping ones already collected.
            base.DeliverEvent(sender, e);
        }

        protected override void StartListening(object source)
        {
            TranslationManager dataChanges = (TranslationManager)source;
            // Only this manager holds a strong subscription on the source; individual listeners
            // are reached through weak references.
            dataChanges.LanguageChanged += OnLanguageChanged;
        }

        protected override void StopListening(object source)
        {
            TranslationManager dataChanges = (TranslationManager)source;
            dataChanges.LanguageChanged -= OnLanguageChanged;
        }

        private static LanguageChangedEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(LanguageChangedEventManager);
                // Returns null until an instance has been stored for this manager type, which the
                // branch below handles.
                LanguageChangedEventManager manager = (LanguageChangedEventManager)WeakEventManager.GetCurrentManager(managerType);

                if (manager == null)
                {
                    manager = new LanguageChangedEventManager();
                    WeakEventManager.SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }
    }
}
