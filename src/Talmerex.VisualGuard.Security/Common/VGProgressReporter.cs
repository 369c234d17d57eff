using System;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// Classe representant le rapporteur de progression de traitement.
    /// </summary>
    [Serializable]
    public class VGProgressReporter : VGIProgressReporter
    {
        /// <summary>
        /// Constructeur de la classe.
        /// </summary>
        public VGProgressReporter()
        {
            Primary = new VGProgressInfo();
            Secondary = new VGProgressInfo();
        }

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgressReporter.Primary"/>
        public VGProgressInfo Primary { get; private set; }

        /// <see cref="Talmerex.VisualGuard.Security.Common.VGIProgressReporter.Secondary"/>
        public VGProgressInfo Secondary { get; private set; }
    }
}
