using Talmerex.VisualGuard.Security;
using System;
using System.Collections;
using System.ComponentModel; // For TypeConverter

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity
{
    /// <summary>
    /// For property grids: properties are listed by PropertyOrderAttribute.Order ascending, and
    /// properties without the attribute count as order 0.
    /// </summary>
    public class VGPropertySorter : ExpandableObjectConverter
    {
        // Overrides the GetPropertiesSupported method to indicate that this
        // type supports properties.
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true; // Returns true to indicate that the type supports properties.
        }

        // Overrides the GetProperties method to return the properties of the object
        // in the order specified by the PropertyOrderAttribute.
        public override PropertyDescriptorCollection GetProperties(
         ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Gets the properties.
            PropertyDescriptorCollection pdc =
               TypeDescriptor.GetProperties(value, attributes);

            // Creates an array list to store the property descriptors.
            ArrayList orderedProperties = new ArrayList();

            // Iterates through the properties.
            foreach (PropertyDescriptor pd in pdc)
            {
                // Gets the PropertyOrderAttribute for the property.
                Attribute attribute = pd.Attributes[typeof(PropertyOrderAttribute)];

                // If the attribute exists, then add it to the array list.
                if (attribute != null)
                {
                    var poa = (PropertyOrderAttribute)attribute;
                    orderedProperties.Add(new PropertyOrderPair(pd.Name, poa.Order));
                }
                else
                {
                    // Unmarked properties share order 0, so they sort before any property with a
                    // positive order and after any with a negative one.
                    orderedProperties.Add(new PropertyOrderPair(pd.Name, 0));
                }
            }

            // Sorts the property descriptors.
            orderedProperties.Sort();

            // Creates a new array to pass back.
            ArrayList propertyNames = new ArrayList();
            // Only the names are passed to the collection sort, so the order comes from the pair
            // sort above. Ties among equal orders fall back to however PropertyOrderPair compares.
            foreach (PropertyOrderPair pop in orderedProperties)
            {
                propertyNames.Add(pop.Name);
            }

            // Passes back a sorted collection of properties.
            return pdc.Sort((string[])propertyNames.ToArray(typeof(string)));
        }
    }

    /// <summary>
    /// Only valid on properties. VGPropertySorter reads it through pd.Attributes, so it takes
    /// effect only where that converter is applied.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyOrderAttribute : Attribute
    {
        private int _order; // Stores the sort order.

        // Initializes a new PropertyOrderAttribute with the order for the property.
        // parameter: The order of the property relative to the other properties in the class or structure.
        public PropertyOrderAttribute(int order)
        {
            // Any int is accepted, and duplicates are allowed. Lower values are listed first, e.g.
            // 1, 2, 10 show in that order.
            _order = order;
        }

        // Gets the sort order for the property.
        public int Order
        {
            get { return _order; }
        }
    }
}
