using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Common.Serializer
{
    /// <summary>
    /// Class which store object and extend informations
    /// </summary>
    [Serializable]
    internal sealed class VGExtendedSerializeObject
    {
        /// <summary>
        /// Gets or sets the object.
        /// </summary>
        /// <value>The object.</value>
        internal object Object { get; set; }

        /// <summary>
        /// Gets or sets the extended properties.
        /// </summary>
        /// <value>The extended properties.</value>
        internal Dictionary<string, object> ExtendedProperties { get; set; } = new Dictionary<string, object>();
    }
}
