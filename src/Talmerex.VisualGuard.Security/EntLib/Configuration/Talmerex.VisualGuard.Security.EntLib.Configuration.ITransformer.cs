using System;
using System.Configuration;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.EntLib.Configuration;

namespace Talmerex.VisualGuard.Security.EntLib.Configuration
{
    /// <summary>
    /// Converts between stored configuration sections and in-memory objects; Serialize and
    /// Deserialize are expected to be inverses of each other.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface ITransformer : IConfigurationProvider
    {
        /// <summary>
        /// For internal Use Only.  This method is used for special testing scenarios where specific configuration items are places in the same file.  This allows
        /// each provider to be able to read different sections from the same configuration file.
        /// </summary>
        String CurrentSectionName { get; set; }

        /// <summary>
        /// Transform the configuration section into an object.
        /// </summary>
        /// <param name="section">The section that should be transformed into an object.</param>
        /// <returns>The value that the section was transformed into.</returns>
        Object Deserialize(Object section);

        /// <summary>
        /// Transform the specified object into serializable form.
        /// </summary>
        /// <param name="value">The current configuration object that is in memory.</param>
        /// <returns>The transformed(serializable) form of the specified configuration object.</returns>
        Object Serialize(Object value);
    }
}
