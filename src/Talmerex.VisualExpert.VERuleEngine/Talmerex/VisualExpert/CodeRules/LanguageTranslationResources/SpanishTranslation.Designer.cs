namespace Talmerex.VisualExpert.CodeRules.LanguageTranslationResources {
    /// <summary>
    ///   A strongly-typed resource class for SpanishTranslation.resx (the rule texts VECodeRule reads by
    ///   key). VECodeRule builds its ResourceManager from this type's namespace and assembly.
    /// </summary>
    internal class SpanishTranslation {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal SpanishTranslation() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Talmerex.VisualExpert.CodeRules.LanguageTranslationResources.SpanishTranslation", typeof(SpanishTranslation).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
}
