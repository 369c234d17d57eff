// Small types the macros name and no part declares, written from their callers (only the members they use).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros
{
    /// <summary>Describes a macro (identifier, resource name, category, title, description).</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class VEMacroAttribute : Attribute
    {
        public VEMacroAttribute(string id, string name, MacroCategory category, string title, string description)
        {
            Id = id;
            Name = name;
            Category = category;
            Title = title;
            Description = description;
        }

        public VEMacroAttribute(string id, string name, MacroCategory category, string title, string description, bool visible)
            : this(id, name, category, title, description)
        {
            Visible = visible;
        }

        public string Id { get; }
        public string Name { get; }
        public MacroCategory Category { get; }
        public string Title { get; }
        public string Description { get; }
        public bool Visible { get; } = true;
    }

    public enum MacroCategory
    {
        Empty,
        PbCodeReview
    }

    // Priorities: VEMacroManager sorts the macros by descending Priority (300 unless a macro sets another value).
    public enum MacroPriorityType
    {
        INVISIBLE = -1,
        MOST_IMPORTANT = 1000
    }

    public static class PriorityLevel
    {
        public const int Available = 300;
    }

    public enum CodeRulesMacroPriority
    {
        MaxCodeRules = 1000
    }

    /// <summary>Value of the PBKind attribute of a descendant script.</summary>
    public enum VEAttributePBKind
    {
        None = 0,
        Overridden = 1
    }

    /// <summary>Value of the PBAncestorScriptReference attribute of a descendant script.</summary>
    public enum VEAncestorScriptReferenceType
    {
        None = 0,
        Overrides = 1
    }

    /// <summary>How the PL/SQL objects are grouped under their folder (kept in the item's Tag).</summary>
    public enum BuildWayFolder
    {
        ByFile
    }

    /// <summary>A group of items under a key.</summary>
    public class TemplateGroups<TKey, TValue>
    {
        public TemplateGroups(TKey groupId, TValue items)
        {
            GroupId = groupId;
            Items = items;
        }

        public TKey GroupId { get; }
        public TValue Items { get; }
    }

    /// <summary>Levels searched by the function-object filter.</summary>
    public enum LevelSearch
    {
        Any
    }

    /// <summary>Function kinds (extension) kept by the function-object filter.</summary>
    public enum ExtensionType
    {
        ALL
    }

    /// <summary>Adds result items under a tree item, in order.</summary>
    public static class VETreeviewItemChildrenExt
    {
        public static void AddRange<T>(this ObservableCollection<VETreeviewItem> children, IEnumerable<T> items) where T : VETreeviewItem
        {
            foreach (var item in items)
            {
                children.Add(item);
            }
        }
    }
}
