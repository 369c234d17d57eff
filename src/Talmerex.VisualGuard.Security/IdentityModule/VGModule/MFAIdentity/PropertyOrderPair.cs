/*
 * Pairs a property name with an integer order so that names can be sorted by order first and, on
 * equal order, by name using an ordinal comparison.
 */
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity
{
    /// <summary>
    /// A property name with its display order; sorts by order, then by name.
    /// </summary>
    public class PropertyOrderPair : IComparable
    {
        private readonly int _order;
        private readonly string _name;

        public PropertyOrderPair(string name, int order)
        {
            _order = order;
            _name = name;
        }

        public string Name
        {
            get { return _name; }
        }

        public int CompareTo(object obj)
        {
            // Any argument of another type throws InvalidCastException, and a null argument throws
            // when its fields are read.
            PropertyOrderPair other = (PropertyOrderPair)obj;
            if (other._order == _order)
            {
                return string.Compare(_name, other._name, StringComparison.Ordinal);
            }
            return _order.CompareTo(other._order);
        }
    }
}
