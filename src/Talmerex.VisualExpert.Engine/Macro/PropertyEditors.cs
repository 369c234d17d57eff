using System.Windows;

namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Exposes property editor related functionality that localizes them to a specific SkinKey.
    /// </summary>
    public static class PropertyEditors
    {
        /// <summary>
        /// Used to store the resource key of the DynamicPBLTemplate
        /// </summary>
        private static ComponentResourceKey dynamicPBLTemplateKey;

        /// <summary>
        /// Used to store the resource key of the DateTimeEditorTemplateKey
        /// </summary>
        private static ComponentResourceKey dateTimeEditorTemplateKey;

        /// <summary>
        /// Used to store the resource key of the DiagramLayoutEditorTemplateKey
        /// </summary>
        private static ComponentResourceKey diagramLayoutEditorTemplateKey;

        /// <summary>
        /// Used to store the resource key of the RadioButtonListEditorTemplateKey
        /// </summary>
        private static ComponentResourceKey radioButtonListEditorTemplateKey;

        /// <summary>
        /// Used to store the resource key of the VECodeRuleGroupingEditorTemplateKey
        /// </summary>
        private static ComponentResourceKey veCodeRuleGroupingEditorTemplateKey;

        /// <summary>
        /// Used to store the resource key of the VECodeRuleResultStatusEditorTemplateKey
        /// </summary>
        private static ComponentResourceKey veCodeRuleResultStatusEditorTemplateKey;

        /// <summary>
        /// Represents the resource key to reference a DynamicPBLTemplate.
        /// </summary>
        public static ResourceKey DynamicPBLTemplateKey
        {
            // Created on first use and reused after that; the check is not locked, so two threads
            // racing here can each build a key, which compare equal.
            get
            {
                if (dynamicPBLTemplateKey == null)
                {
                    dynamicPBLTemplateKey = new ComponentResourceKey(typeof(PropertyEditors), "DynamicPBLTemplate");
                }
                return dynamicPBLTemplateKey;
            }
        }

        /// <summary>
        /// Represents the resource key to reference a DateTimeEditorTemplateKey.
        /// </summary>
        public static ResourceKey DateTimeEditorTemplateKey
        {
            get
            {
                if (dateTimeEditorTemplateKey == null)
                {
                    dateTimeEditorTemplateKey = new ComponentResourceKey(typeof(PropertyEditors), "DateTimeEditorTemplateKey");
                }
                return dateTimeEditorTemplateKey;
            }
        }

        /// <summary>
        /// Represents the resource key to reference a DiagramLayoutEditorTemplateKey.
        /// </summary>
        public static ResourceKey DiagramLayoutEditorTemplateKey
        {
            get
            {
                if (diagramLayoutEditorTemplateKey == null)
                {
                    diagramLayoutEditorTemplateKey = new ComponentResourceKey(typeof(PropertyEditors), "DiagramLayoutEditorTemplateKey");
                }
                return diagramLayoutEditorTemplateKey;
            }
        }

        /// <summary>
        /// Represents the resource key to reference a RadioButtonListEditorTemplateKey.
        /// </summary>
        public static ResourceKey RadioButtonListEditorTemplateKey
        {
            get
            {
                if (radioButtonListEditorTemplateKey == null)
                {
                    // Unlike the other keys, this id starts with a lowercase letter; resources
                    // must use exactly this spelling or the lookup fails.
                    radioButtonListEditorTemplateKey = new ComponentResourceKey(typeof(PropertyEditors), "radioButtonListEditorTemplateKey");
                }
                return radioButtonListEditorTemplateKey;
            }
        }

        /// <summary>
        /// Represents the resource key to reference a VECodeRuleGroupingEditorTemplateKey.
        /// </summary>
        public static ResourceKey VECodeRuleGroupingEditorTemplateKey
        {
            get
            {
                if (veCodeRuleGroupingEditorTemplateKey == null)
                {
                    veCodeRuleGroupingEditorTemplateKey = new ComponentResourceKey(typeof(PropertyEditors), "VECodeRuleGroupingEditorTemplateKey");
                }
                return veCodeRuleGroupingEditorTemplateKey;
            }
        }

        /// <summary>
        /// Represents the resource key to reference a VECodeRuleResultStatusEditorTemplateKey.
        /// </summary>
        public static ResourceKey VECodeRuleResultStatusEditorTemplateKey
        {
            get
            {
                if (veCodeRuleResultStatusEditorTemplateKey == null)
                {
                    veCodeRuleResultStatusEditorTemplateKey = new ComponentResourceKey(typeof(PropertyEditors), "VECodeRuleResultStatusEditorTemplateKey");
                }
                return veCodeRuleResultStatusEditorTemplateKey;
            }
        }

    }

}
