/*
 * Exposes one shared schema version, initially 1.0.
 */
using System;

namespace Talmerex.VisualExpert.Engine
{
    public class VEProductInformation
    {
        public VEProductInformation()
        {
        }

        /// <summary>
        /// Not readonly, so any reassignment is seen by every reader.
        /// </summary>
        public static Version SchemaVersion = new Version(1, 0);
    }
}
