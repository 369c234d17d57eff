using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Managers
{
    /// <summary>
    /// CachingManager for managing caching resource for VE UI
    /// </summary>
    internal class CachingManager : ManagerBase
    {
        /// <summary>
        /// The source code locations
        /// </summary>
        private List<VESourceCodeLocation> sourceCodeLocations;

        /// <summary>
        /// Initializes a new instance of the <see cref="CachingManager"/> class.
        /// </summary>
        /// <param name="controller">The controller.</param>
        public CachingManager(MainWindow controller)
            : base(controller)
        {
        }

        /// <summary>
        /// Gets or sets the source code locations.
        /// </summary>
        /// <value>
        /// The source code locations.
        /// </value>
        public List<VESourceCodeLocation> SourceCodeLocations
        {
            // Lazily loads the locations from the current project on first read and keeps them
            // until the cache is cleaned.
            get
            {
                if (this.sourceCodeLocations != null)
                    return this.sourceCodeLocations;

                // When no project is loaded the field stays null, so the getter returns null and
                // retries on the next read.
                if (this.Controller != null && this.Controller.Engine != null && this.Controller.Engine.HasProjectLoaded)
                    this.sourceCodeLocations = this.Controller.Engine.CurrentProject.GetAllSourceCodeLocations();

                return this.sourceCodeLocations;
            }

            private set
            {
                this.sourceCodeLocations = value;
            }
        }

        /// <summary>
        /// Cleans the cache resource all.
        /// </summary>
        public void CleanAll()
        {
            // Clearing the field makes the next read reload from whichever project is loaded at
            // that time.
            this.SourceCodeLocations = null;
        }
    }
}
