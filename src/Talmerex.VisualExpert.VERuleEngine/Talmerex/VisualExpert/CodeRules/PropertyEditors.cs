/*
 * Lazily builds one ComponentResourceKey, scoped to the PropertyEditors type, for WPF resource
 * lookups to find the name-filter strategy editor template.
 */
using Talmerex.VisualExpert.Common.Model;
using System.Windows;

namespace Talmerex.VisualExpert.CodeRules
{
    public static class PropertyEditors
    {
        private static ComponentResourceKey veNameFilterStrategyEditorTemplateKey;

        public static ResourceKey VENameFilterStrategyEditorTemplateKey
        {
            get
            {
                // The key is created on the first read, and later reads return that same instance.
                if (veNameFilterStrategyEditorTemplateKey == null)
                {
                    veNameFilterStrategyEditorTemplateKey = new ComponentResourceKey(typeof(PropertyEditors), "VENameFilterStrategyEditorTemplate");
                }
                return veNameFilterStrategyEditorTemplateKey;
            }
        }
    }
}
