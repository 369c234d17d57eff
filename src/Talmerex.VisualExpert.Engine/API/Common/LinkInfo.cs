namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// Many grouped reference: group reference had has ID.
    /// </summary>
    public enum LinkInfo
    {
        /// <summary>
        /// Undefined reference
        /// </summary>
        None,

        /// <summary>
        /// Item parent of an attribute
        /// </summary>
        AttributeParent,

        /// <summary>
        /// Reference from target to source
        /// </summary>
        Referenced,

        /// <summary>
        /// List of reference
        /// </summary>
        Grouped,

        /// <summary>
        /// An item use variables/objects/structures/...
        /// </summary>
        Use,

        /// <summary>
        /// A link
        /// </summary>
        Link,

        /// <summary>
        /// An implementation of an interface
        /// </summary>
        Implementation,

        /// <summary>
        /// An item open a window/dialog
        /// </summary>
        Open,

        /// <summary>
        /// An item use an item by Using inheritance
        /// </summary>
        Using,

        /// <summary>
        /// Item parent of a method
        /// </summary>
        MethodParent,

        /// <summary>
        /// Reference from source to target
        /// </summary>
        Referencing,

        /// <summary>
        /// Item is the datatype of an item
        /// </summary>
        Datatype,

        /// <summary>
        /// Values are implicit: None is 0 and Owner is 12, so insert new members only at the end.
        /// </summary>
        Owner,

        /// <summary>
        /// Called
        /// </summary>
        Called,

        /// <summary>
        /// Calling
        /// </summary>
        Calling,

        /// <summary>
        /// Subject
        /// </summary>
        Subject,

        /// <summary>
        /// Grouping
        /// </summary>
        Grouping,

        /// <summary>
        /// Interface
        /// </summary>
        Interface,

        /// <summary>
        /// Opening (18) is a separate value from Open (7).
        /// </summary>
        Opening,

        /// <summary>
        /// Ancestor is 19 and Descendant 20.
        /// </summary>
        Ancestor,

        Descendant,

        /// <summary>
        /// Added, Modified and Deleted take the last values, 21 to 23.
        /// </summary>
        Added,

        Modified,

        Deleted,
        // Kinds named by the macros (025) with no member of that meaning.
        Alternative = 24,
        Asked = 25,
        BasedOnAncestor = 26,
        BasedOnDescendant = 27,
        CalledExternal = 28,
        CalledFrom = 29,
        Calls = 30,
        Child = 31,
        CodeRuleThreeLines = 32,
        Containing = 33,
        Contains = 34,
        DIFFERENT_INTERFACE = 35,
        DISABLED = 36,
        DataAccessAndDictionary = 37,
        DeclarationReference = 38,
        Declare = 39,
        DefineOrDeclareLink = 40,
        DefinitionContainer = 41,
        DependsOn = 42,
        Execution = 43,
        FromParent = 44,
        Hierarchical = 45,
        HourGlass = 46,
        Impact = 47,
        ImpactAnalysis = 48,
        InheritsInvert = 49,
        IsImpactedBy = 50,
        LibImportPbl = 51,
        LinkOut = 52,
        LinkSpecialNext = 53,
        LocalReferences = 54,
        MacroRelation = 55,
        Mix_Name = 56,
        NotParsed = 57,
        ORM_INSERT = 58,
        OUTSOURCE = 59,
        PBDescOvLink = 60,
        PDWDWColumn = 61,
        Package = 62,
        Parent = 63,
        ParentOf = 64,
        ParentOfPackage = 65,
        Present = 66,
        Progressive = 67,
        ReadWithCallingReference = 68,
        Reference = 69,
        ReferenceLink = 70,
        Regular = 71,
        RelationshipParent = 72,
        Result_Impact = 73,
        SAME_INTERFACE = 74,
        SOURCE = 75,
        SemanticStrength10 = 76,
        Source = 77,
        Target = 78,
        ToAttributes = 79,
        ToChildren = 80,
        Triggers = 81,
        Undefine = 82,
        Unknown = 83,
        UsesDirectiveVataSource = 84,
        VEItemLink_Comment = 85,
        VeLinkTypeInternal = 86,
        belongsToBODY = 87,
        belongsToINTERFACE = 88,
        intr = 89,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/LinkInfo.tsv).
        AiModel = 90
    }
}
