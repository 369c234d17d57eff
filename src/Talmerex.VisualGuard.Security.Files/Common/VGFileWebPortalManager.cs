using System;
using Talmerex.VisualGuard.Security.Files.Repository;
using Talmerex.VisualGuard.Security.WebPortal;

namespace Talmerex.VisualGuard.Security.Files.Common
{
    /// <summary>
    /// Stores web portal definitions under the "wpm" key, with one file for each portal, named by
    /// its Guid.
    /// </summary>
    internal class VGFileWebPortalManager : VGFileObjectManager<VGWebPortalInformation>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGFileWebPortalManager"/> class.
        /// </summary>
        /// <param name="conn">The repository connection.</param>
        public VGFileWebPortalManager(VGFileRepositoryConnection conn)
            : base(conn, "wpm")
        {
        }

        /// <summary>
        /// Creates an object and save it into the repository.
        /// </summary>
        /// <param name="obj">The object to save.</param>
        public override VGWebPortalInformation Create(VGWebPortalInformation obj)
        {
            // Create always assigns a new Guid and overwrites any Id the caller set, so each
            // create makes a new file.
            obj.Id = Guid.NewGuid();

            Save(obj, obj.Id.ToString());

            return obj;
        }

        /// <summary>
        /// Updates the specified object in the storage repository.
        /// </summary>
        /// <param name="obj">The application to update.</param>
        /// <returns>The object updated.</returns>
        public override VGWebPortalInformation Update(VGWebPortalInformation obj)
        {
            // Update keeps the existing Id, so the file for that Id is overwritten; an unset
            // Guid.Empty Id still produces a file name.
            Save(obj, obj.Id.ToString());
            return obj;
        }
    }
}
