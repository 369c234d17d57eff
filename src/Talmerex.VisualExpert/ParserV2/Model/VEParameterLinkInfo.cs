/*
 * Describes one parameter of a link by name, named-parameter label, source IDs and destination
 * IDs.
 */
namespace Talmerex.VisualExpert.ParserV2.Model
{
    using System;

    public class VEParameterLinkInfo
    {
        public string NamedParameter { get; set; }
        public string Name { get; set; }
        public int SourceCodeExtractedId { get; set; }
        public int SourceCodeID { get; set; }
        public string DestinationItemId { get; set; }
        public string DestinationID { get; set; }

        /// <summary>
        /// Matches on Name and NamedParameter only, ignoring case and every ID; two nulls count as
        /// equal.
        /// </summary>
        public bool IsSame(VEParameterLinkInfo parameter)
        {
            return String.Equals(Name, parameter.Name, StringComparison.OrdinalIgnoreCase) &&
                   String.Equals(NamedParameter, parameter.NamedParameter, StringComparison.OrdinalIgnoreCase);
        }
    }
}
