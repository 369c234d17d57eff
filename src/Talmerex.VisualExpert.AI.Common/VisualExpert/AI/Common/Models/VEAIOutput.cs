/*
 * Shape of the AI's structured answer as mapped by Newtonsoft.Json: an explanation, a source code
 * block and additional information, each tagged with a Type string.
 */
using Newtonsoft.Json;

namespace VisualExpert.AI.Common.Models
{
    public class VEAIOutput
    {
        public Explanation Explanation { get; set; }

        public SourceCode SourceCode { get; set; }

        /// <summary>
        /// Mapped to the JSON key "Additional Information", which contains a space, so the C#
        /// property name cannot serve as the key.
        /// </summary>
        [JsonProperty(PropertyName = "Additional Information")]
        public AdditionalInformation AdditionalInformation { get; set; }
    }
    
    public class Explanation
    {
        public string Type { get; set; }

        public string Description { get; set; }
    }

    public class SourceCode
    {
        public string Type { get; set; }

        /// <summary>
        /// Maps the JSON key "SourceCode" onto the property Sourcecode.
        /// </summary>
        [JsonProperty(PropertyName = "SourceCode")]
        public string Sourcecode { get; set; }
    }

    public class AdditionalInformation
    {
        public string Type { get; set; }

        public string Information { get; set; }
    }
}
