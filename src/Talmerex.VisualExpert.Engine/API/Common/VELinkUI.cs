#region using directives

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Text.Json.Serialization;

#endregion

namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// Visual Expert link view model for User Interface.
    /// </summary>
    public partial class VELinkUI : IVEUIElement
    {
        //association de l'engine pour appel des méthodes registrées pour le tooltip
        private VEEngine _engine = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="VELinkUI"/> class.
        /// </summary>        
        public VELinkUI()
        {
            TypeOfElement = VEElementType.VELink;
            Id = 0;            
            TypeOfLink = VELinkType.Virtual;
            Name = "";
            StartIndex = 0;
            EndIndex = 0;
            LineNumber = 0;
            CharPositionInLine = 0;
        }

        /// <summary>
        /// Sets the engine.
        /// </summary>
        /// <value>The engine.</value>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public VEEngine Engine { set { _engine = value; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="VELinkUI"/> class.
        /// </summary>
        public VELinkUI(VEEngine engine) : this()
        {
            _engine = engine;
        }

        #region Property

        public int Id { get; set; }
        
        public VELinkType TypeOfLink { get; set; }
        public string Name { get; set; }
        public int StartIndex { get; set; }
        public int EndIndex { get; set; }
        public int LineNumber { get; set; }
        public int CharPositionInLine { get; set; }
        string _toolTip = null;

        /// <summary>
        /// Gets ou sets the tool tip.
        /// </summary>
        /// <value>The tool tip.</value>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string ToolTip
        {
            get
            {
                // Computed once through the engine and then cached; when no engine is set, the
                // tooltip stays null unless it is assigned directly.
                if (_toolTip == null && _engine != null)
                {
                    //TypeOfElement est mis en cache, aussi est-il stocké
                    //une copie locale du tooltip afin d'éviter l'évaluation cyclique
                    _toolTip = _engine.Macro.GetInformation(this).ToolTip.Trim();
                    // An empty or whitespace tooltip becomes "No Information", so no further
                    // engine lookups are made after that.
                    if (string.IsNullOrEmpty(_toolTip)) _toolTip = "No Information";
                }
                return _toolTip;
            }
            set
            {
                // Assigning null lets the next read recompute the tooltip from the engine.
                _toolTip = value;
            }
        }        
        public VEElementType TypeOfElement { get; set; }
        public int SourceCodeId { get; set; }
        public string DestinationId { get; set; }
        public string SourceId { get; set; }
        public VELinkLocationType LinkLocationType { get; set; }
        public VEItemType DestinationType { get; set; }
        /// <summary>
        /// Excluded from both Newtonsoft.Json and System.Text.Json serialization.
        /// </summary>
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public string ShortDescription { get; set; }
        #endregion
    }
}
