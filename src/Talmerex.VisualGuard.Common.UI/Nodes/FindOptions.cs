using System;
using System.Diagnostics.CodeAnalysis;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    /// <summary>
    /// Provides options for the find algorithm.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1725:ParametersShouldMatchOverriddenMethod", MessageId = "1", Justification = "Not necessary")]
    public sealed class FindOptions
    {
        /// <summary>
        /// This field represents the scope of the Find Node function.
        /// </summary>
        private TreeSearchOption _SearchOption;

        /// <summary>
        /// This field gives the current node exclusion option.
        /// If ExcludeCurrentNode == true, <seealso cref="Talmerex.VisualGuard.Common.UI.Node"/> does not take in consideration the current node.
        /// If ExcludeCurrentNode == false, <seealso cref="Talmerex.VisualGuard.Common.UI.Node"/> takes in consideration the current node.
        /// </summary>
        private bool _ExcludeCurrentNode;

        /// <summary>
        /// This field gives the Starting with option.
        /// If StartWith == true, the research algorithm compare names using the method <see cref="String.StartsWith(string)"/>.
        /// If StartWith == false, the research algorithm compare names using the method <see cref="String.Equals(string)"/>.
        /// </summary>
        private bool _StartWith;

        /// <summary>
        /// This field gives the current <see cref="System.StringComparison"/>. This string comparison specifies the type of
        /// search to perform in the <see cref="Talmerex.VisualGuard.Common.UI.Node"/> names.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Enum fields are immutable")]
        private StringComparison _ComparisonType = StringComparison.CurrentCultureIgnoreCase;

        /// <summary>
        /// This field represents the property name used for finding nodes.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "Enum fields are immutable")]
        private string[] _PropertyNames = { "DisplayName" };

        /// <summary>
        /// This field represents the research only in name.
        /// </summary>
        private bool _OnlyInName = true;

        /// <summary>
        /// Gets or sets the type of search to perform in the node names.
        /// </summary>
        /// <seealso cref="System.StringComparison"/>
        public StringComparison ComparisonType
        {
            get
            {
                // Defaults to CurrentCultureIgnoreCase.
                return this._ComparisonType;
            }
            set
            {
                this._ComparisonType = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the research should only occur in the node names or in all properties.
        /// </summary>
        /// <returns>true if the search should occur only in the node names; otherwise, false.</returns>
        public bool OnlyInName
        {
            get
            {
                return this._OnlyInName;
            }

            set
            {
                // Setting this directly leaves PropertyNames unchanged, so the two can disagree.
                this._OnlyInName = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the properties used for finding nodes.
        /// </summary>
        public string[] PropertyNames
        {
            get
            {
                // Returns the stored array itself; changing its elements does not update
                // OnlyInName.
                return this._PropertyNames;
            }

            set
            {
                // A null array throws; an empty array is accepted and sets OnlyInName to false.
                VGArgumentValidation.CheckForNullReference(value, "PropertyName");

                // Recomputed on every assignment and true only for exactly one entry equal to
                // "DisplayName" with case kept; {"DisplayName"} gives true, while {"displayname"}
                // or {"DisplayName","Description"} give false.
                this._OnlyInName = (value.Length == 1 && string.Compare("DisplayName", value[0], false) == 0);
                this._PropertyNames = value;
            }
        }

        /// <summary>
        /// Gets or sets the option that indicate how and where we search a <see cref="Node"/>.
        /// </summary>
        public TreeSearchOption SearchOption
        {
            get
            {
                return this._SearchOption;
            }

            set
            {
                this._SearchOption = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to find the node in the sub nodes of an instance of the
        /// <see cref="Talmerex.VisualGuard.Common.UI.Nodes.Node"/> class (the first level already
        /// at the moment of invoking <see cref="FindNode"/>).
        /// </summary>
        public bool InSubNodes
        {
            get
            {
                // Tests only the SubNodes bit; other bits may be set at the same time.
                return (this._SearchOption & TreeSearchOption.SubNodes) == TreeSearchOption.SubNodes;
            }

            set
            {
                if (value)
                {
                    this._SearchOption |= TreeSearchOption.SubNodes;
                }
                else
                {
                    // Clears just this bit and leaves the others.
                    this._SearchOption &= ~TreeSearchOption.SubNodes;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether to find the node in the siblings of an instance of the
        /// <see cref="Talmerex.VisualGuard.Common.UI.Nodes.Node"/> class.
        /// </summary>
        public bool InSameLevel
        {
            get
            {
                // Tests only the SameLevel bit; other bits may be set at the same time.
                return (this._SearchOption & TreeSearchOption.SameLevel) == TreeSearchOption.SameLevel;
            }

            set
            {
                if (value)
                {
                    this._SearchOption |= TreeSearchOption.SameLevel;
                }
                else
                {
                    // Clears just this bit and leaves the others.
                    this._SearchOption &= ~TreeSearchOption.SameLevel;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether to find the node in all nodes of the solution.
        /// </summary>
        public bool InAllNodes
        {
            get
            {
                // True only when the whole option equals AllNodes; any extra or missing bit gives
                // false.
                return this._SearchOption == TreeSearchOption.AllNodes;
            }
            set
            {
                if (value)
                {
                    this._SearchOption = TreeSearchOption.AllNodes;
                }
                else
                {
                    // Clearing resets the option to None, which also drops SubNodes and SameLevel.
                    this._SearchOption = TreeSearchOption.None;
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the research should be for a string which starts with another string.
        /// </summary>
        public bool StartWith
        {
            get
            {
                return this._StartWith;
            }

            set
            {
                this._StartWith = value;
            }
        }

        /// <summary>
        /// Gets or sets whether to do the find algorithm from the current node (false), or
        /// from the next node (true).
        /// </summary>
        public bool ExcludeCurrentNode
        {
            get
            {
                return this._ExcludeCurrentNode;
            }
            set
            {
                this._ExcludeCurrentNode = value;
            }
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="options">The instance to copy discription</param>
        public FindOptions(FindOptions options)
        {
            this._ExcludeCurrentNode = options._ExcludeCurrentNode;
            this._SearchOption = options._SearchOption;
            this._OnlyInName = options._OnlyInName;
            // The array is shared with the source instance, not copied, so changing its elements
            // affects both.
            this._PropertyNames = options._PropertyNames;
            this._ComparisonType = options._ComparisonType;
            this._StartWith = options._StartWith;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FindOptions"/> class.
        /// </summary>
        public FindOptions()
        {
        }
    }
}
