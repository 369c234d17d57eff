namespace Talmerex.VisualExpert.CodeRules.LanguageTranslationResources {
    /// <summary>
    ///   A strongly-typed resource class for EnglishTranslation.resx (the rule texts VECodeRule reads by
    ///   key). VECodeRule builds its ResourceManager from this type's namespace and assembly.
    /// </summary>
    internal class EnglishTranslation {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal EnglishTranslation() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Talmerex.VisualExpert.CodeRules.LanguageTranslationResources.EnglishTranslation", typeof(EnglishTranslation).Assembly);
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
