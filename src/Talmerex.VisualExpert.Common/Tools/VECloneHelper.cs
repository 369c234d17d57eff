using System;
using System.Reflection;

namespace Talmerex.VisualExpert.Common.Tools
{
    /// <summary>
    /// Copies an object by reflection, property by property; fields with no property are left at
    /// their default in the copy.
    /// </summary>
    public class VECloneHelper
    {
        /// <summary>
        /// The source type needs a parameterless constructor, or Activator.CreateInstance throws.
        /// </summary>
        public static object CloneObject(object objSource)
        {
            // A null source throws here, since GetType is called on it.
            Type typeSource = objSource.GetType();

            // objTarget est de même type que objSource
            object targetObject = Activator.CreateInstance(typeSource);

            // parcourt les propriétés publiques et privées
            PropertyInfo[] propertyInfo = typeSource.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

            // Iteration dans les propriétés
            foreach (PropertyInfo property in propertyInfo)
            {
                //  only properties that can be written.
                if (!property.CanWrite || property.GetIndexParameters().Length > 0)
                {
                    // Read-only properties keep whatever the parameterless constructor set.
                    // Indexers are skipped; collection items are copied after the properties.
                    continue;
                }

                // type valeur, enum ou chaîne ?
                if ((property.PropertyType.IsValueType || property.PropertyType.IsEnum) || property.PropertyType.Equals(typeof(System.String)))
                {
                    // copie sans descendre
                    property.SetValue(targetObject, property.GetValue(objSource, null), null);
                }
                else
                {
                    // Collections and other reference types recurse too, so an object graph with a
                    // cycle never ends.
                    object objPropertyValue = property.GetValue(objSource, null);
                    if (objPropertyValue == null)
                    {
                        property.SetValue(targetObject, null, null);
                    }
                    else
                    {
                        // objet "imbriqué" : on descend recursivement
                        property.SetValue(targetObject, CloneObject(objPropertyValue), null);
                    }
                }
            }
            CopyCollectionItems(objSource, targetObject);
            return targetObject;
        }

        private static void CopyCollectionItems(object objSource, object targetObject)
        {
            Type collectionType = objSource.GetType().GetInterface("ICollection`1");
            System.Collections.IList list = targetObject as System.Collections.IList;
            if (collectionType == null && list == null)
            {
                return;
            }
            foreach (object item in (System.Collections.IEnumerable)objSource)
            {
                object copy = (item == null || item is string || item.GetType().IsValueType) ? item : CloneObject(item);
                if (collectionType != null)
                {
                    collectionType.GetMethod("Add").Invoke(targetObject, new object[] { copy });
                }
                else
                {
                    list.Add(copy);
                }
            }
        }
    }
}
