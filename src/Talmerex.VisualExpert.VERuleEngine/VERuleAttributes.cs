using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Declares a rule's category, language, default activation and match settings on its class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class VECategoryAttribute : Attribute
    {
        public VECategoryAttribute(VERuleType category, VELanguage language, bool active, VEMatchType matchType, bool isIgnoreCase)
        {
            Category = category;
            Language = language;
            Active = active;
            MatchType = matchType;
            IsIgnoreCase = isIgnoreCase;
        }

        public VERuleType Category { get; }
        public VELanguage Language { get; }
        public bool Active { get; }
        public VEMatchType MatchType { get; }
        public bool IsIgnoreCase { get; }
    }

    /// <summary>
    /// Declares a rule's impact level on its class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class VEImpactLevelAttribute : Attribute
    {
        public VEImpactLevelAttribute(VERuleImpactLevel impactLevel)
        {
            ImpactLevel = impactLevel;
        }

        public VERuleImpactLevel ImpactLevel { get; }
    }

    /// <summary>
    /// Declares the item types a rule looks at.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class VERuleTargetItemAttribute : Attribute
    {
        public VERuleTargetItemAttribute(params VEItemType[] itemTypes)
        {
            ItemTypes = new List<VEItemType>(itemTypes);
        }

        public List<VEItemType> ItemTypes { get; }
    }
}
