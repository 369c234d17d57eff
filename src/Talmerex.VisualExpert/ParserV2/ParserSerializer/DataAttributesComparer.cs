/*
 * Treats two data attributes as equal when their hierarchy Id, attribute type and attribute value
 * all match, so hash-based sets and Distinct keep one of each triple.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserV2.ParserSerializer
{
    public class DataAttributesComparer : IEqualityComparer<DataAttribute>
    {

        public bool Equals(DataAttribute x, DataAttribute y)
        {
            if (x.HierarchyId == y.HierarchyId &&
                x.AttributeType == y.AttributeType &&
                x.AttributeValue == y.AttributeValue)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public int GetHashCode(DataAttribute obj)
        {
            // Equal triples concatenate to the same string, so equal attributes always hash alike.
            return String.Concat(obj.HierarchyId, obj.AttributeType , obj.AttributeValue).GetHashCode(); 
        }

    }
}
