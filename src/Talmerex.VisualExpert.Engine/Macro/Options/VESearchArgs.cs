namespace Talmerex.VisualExpert.Engine.Macro.Options
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;

    /// <summary>
    /// Represents a search request.
    /// </summary>
    [Serializable]
    public class VESearchArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VESearchArgs"/> class.
        /// </summary>
        public VESearchArgs()
        {
            // The lists and strings start out empty rather than null, so callers can add to them
            // or read them straight away.
            this.Sources = new List<VEItemUI>();
            this.FindInto = new List<VEItemType>();
            this.ComponentName = string.Empty;
            this.SourceCodeSearch = string.Empty;
            this.SourceCodeOption = SearchOptions.Contains;
            this.ComponentNameOption = SearchOptions.Contains;
        }

        /// <summary>
        /// Gets or sets the search options.
        /// </summary>
        [DefaultValue(SearchOptions.Contains)]
        public SearchOptions SourceCodeOption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the search options.
        /// </summary>
        [DefaultValue(SearchOptions.Contains)]
        public SearchOptions ComponentNameOption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the where to search.
        /// </summary>
        public List<VEItemUI> Sources
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Source Code Search Definition.
        /// </summary>
        public string SourceCodeSearch
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets a value indicating whether the source code is sensitive to MAJ.
        /// </summary>
        [DefaultValue(false)]
        public bool SourceCodeSearchIsSensitive
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets the Component Name.
        /// </summary>
        public string ComponentName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets a value indicating whether the source code is sensitive to MAJ.
        /// </summary>
        [DefaultValue(false)]
        public bool ComponentNameIsSensitive
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type of component to find.
        /// </summary>
        public List<VEItemType> FindInto
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the result will be hierarchy.
        /// </summary>
        public bool MakeHierarchyResult
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the result will be include not structured item.
        /// </summary>
        public bool IncludeNoStructuredItem
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the result will exclude source code if found in comments.
        /// </summary>
        public bool ExcludeComments
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the request come from the quick access sidebar.
        /// </summary>
        public bool IsQuickSearchRequest
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Instance is a SqlServer Instance.
        /// </summary>
        public bool IsSQLServerInstance
        {
            get;
            set;
        }

        /// <summary>
        /// The way to search.
        /// </summary>
        public enum SearchOptions
        {
            /// <summary>
            /// Search the exact word.
            /// </summary>
            ExactWord,

            /// <summary>
            /// Search if the definition in included in the entity.
            /// </summary>
            Contains,

            /// <summary>
            /// Search if the definition is the begining of the entity.
            /// </summary>
            Startswith,

            /// <summary>
            /// Search if the definition is the end of the entity.
            /// </summary>
            Endswith,

            /// <summary>
            /// Search if the definition is a regular expression.
            /// </summary>
            Regex,
        }
    }
}
