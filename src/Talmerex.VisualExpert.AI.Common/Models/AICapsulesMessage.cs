namespace Talmerex.VisualExpert.AI.Common.Models
{
    /// <summary>
    /// Holds an encrypted request payload.
    /// </summary>
    public class AICapsulesMessage
    {
        /// <summary>
        /// Gets or sets the request data.
        /// </summary>
        public string RequestData { get; set; }
    }
}
