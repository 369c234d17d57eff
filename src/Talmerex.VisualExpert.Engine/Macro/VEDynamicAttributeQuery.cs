using System.Text;

namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    ///     Represents a Dynamic Query, Object Semantic of a query
    /// </summary>
    public class VEDynamicAttributeQuery
    {
        /// <summary>
        ///     Holds the select part of the query
        /// </summary>
        private StringBuilder _selectQuery = new StringBuilder();

        /// <summary>
        ///     Holds the from part of the query
        /// </summary>
        private StringBuilder _fromQuery = new StringBuilder();

        /// <summary>
        ///     Select part of the query
        /// </summary>
        public StringBuilder SelectQuery
        {
            // Hands out the live builder, so callers add to the select part in place and see each
            // other's appends.
            get
            {
                return _selectQuery;
            }
        }

        /// <summary>
        ///     From part of the query
        /// </summary>
        public StringBuilder FromQuery
        {
            // Hands out the live builder; the select and from parts are built separately and
            // combined elsewhere.
            get
            {
                return _fromQuery;
            }
        }

    }
}
