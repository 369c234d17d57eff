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

        Deleted
    }
}
