namespace Talmerex.VisualExpert.Macros.PowerBuilder
{
    using System;
    using System.ComponentModel;

    using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;

    using Talmerex.VisualExpert.Engine.Macro;

    /// <summary>
    /// The filter parameter of pbl
    /// </summary>
    [Serializable]
    public class GetPblFilterParameter
    {
        /// <summary>
        /// The filter pb l name
        /// </summary>
        [NonSerialized]
        private string _filterPBLName;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetPblFilterParameter" /> class.
        /// </summary>
        public GetPblFilterParameter()
        {
            // Every filter starts empty so GetPblFilter's IsNullOrEmpty checks treat a new
            // instance as unfiltered.
            this.FilterPBLName = string.Empty;
            this.FilterObjShortName = string.Empty;
            this.FilterSourcecodeText = string.Empty;
            this.MatchWholeWordOnly = false;
            // Case-insensitive partial-word search is the default.
            this.MatchCaseSourcecode = false;
        }

        /// <summary>
        /// Gets or sets the comma-separated list of PBL ids to filter.
        /// </summary>
        /// <value>
        /// The PBL ids.
        /// </value>
        [Editor(typeof(PBLFilterUserControlEditor), typeof(PropertyEditor))]
        [LocalizedCategory("PBL")]
        [LocalizedDisplayName("FilterPBLName")]
        [LocalizedDescription("FilterPBLName")]
        public string FilterPBLName
        {
            get
            {
                return this._filterPBLName;
            }

            set
            {
                this._filterPBLName = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the filter object short.
        /// </summary>
        /// <value>
        /// The name of the filter object short.
        /// </value>
        [LocalizedCategory("Object")]
        [LocalizedDisplayName("FilterObjShortName")]
        [LocalizedDescription("FilterObjShortName")]
        public string FilterObjShortName { get; set; }

        /// <summary>
        /// Gets or sets the source code text
        /// </summary>
        /// <value>
        /// The source code text.
        /// </value>
        [LocalizedCategory("Sourcecode")]
        [LocalizedDisplayName("FilterSourcecodeText")]
        [LocalizedDescription("FilterSourcecodeText")]
        public string FilterSourcecodeText { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [match whole word only].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [match whole word only]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("Sourcecode")]
        [LocalizedDisplayName("MatchWholeWordOnly")]
        [LocalizedDescription("MatchWholeWordOnly")]
        public bool MatchWholeWordOnly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [match case sourcecode].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [match case sourcecode]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategory("Sourcecode")]
        [LocalizedDisplayName("MatchCaseSourcecode")]
        [LocalizedDescription("MatchCaseSourcecode")]
        public bool MatchCaseSourcecode { get; set; }
    }
}
