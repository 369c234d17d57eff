using System;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.Common
{
    internal abstract partial class VGInformationManager<T>
    {
        /// <summary>True when no other item has this value for the property.</summary>
        public abstract bool IsValueUnique(string value, String propertyName, bool ignoreCase);

        /// <summary>Value computed by the storage for a property (for example the next number).</summary>
        public abstract object GetSpecialValue(String propertyName);

        /// <summary>Items whose property matches the value (or the regular expression).</summary>
        public abstract VGInformationCollection FindItems(String propertyName, String valueToMatch, int pageIndex, int pageSize, out int totalRecords, bool useValueAsRegEx);

        /// <summary>Items whose property matches one of the values (or regular expressions).</summary>
        public abstract VGInformationCollection FindItems(String propertyName, String[] valuesToMatch, int pageIndex, int pageSize, out int totalRecords, bool useValueAsRegEx);
    }
}
