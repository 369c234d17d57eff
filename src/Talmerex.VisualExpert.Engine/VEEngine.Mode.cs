using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.Engine
{
    public partial class VEEngine
    {
        /// <summary>
        /// The mode (version of the sources) the defects are shown in; null: the engine's analyses record no modes.
        /// </summary>
        public Mode Mode { get; set; }
    }
}
