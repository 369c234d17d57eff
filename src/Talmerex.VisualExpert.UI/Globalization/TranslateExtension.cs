/*
 * Supplies a XAML markup extension that resolves a dictionary key to its translated text. By
 * default it returns a binding to a TranslationData's Value, so the text is refreshed when the
 * language changes. With WithBinding set to false it returns the translation for the current
 * language only once.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Talmerex.VisualExpert.UI.Globalization
{
    /// <summary>
    /// The "Translate" markup extension is used to translate a string from the dictionary.
    /// </summary>
    public class TranslateExtension : MarkupExtension
    {
        private string _key;


        public TranslateExtension(string key)
        {
            // Binding mode is the default, so text produced by the extension follows later
            // language changes unless the XAML turns it off.
            this.WithBinding = true;
            _key = key;
        }

        /// <summary>
        /// ConstructorArgument maps this property to the constructor's key parameter, so the
        /// extension can be written back out as a positional argument.
        /// </summary>
        [ConstructorArgument("key")]
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public bool WithBinding { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (this.WithBinding)
            {
                Binding binding = new Binding("Value")
                {
                    Source = new TranslationData(_key)
                };

                // The binding resolves against the target property given by the service provider,
                // so the target receives the live translated value instead of the Binding object.
                return binding.ProvideValue(serviceProvider);
            }
            else
            {
                // Reads Value once, so the target keeps this text after a language change.
                return new TranslationData(_key).Value;
            }
        }
    }
}
