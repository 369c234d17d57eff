using System;
using Talmerex.VisualGuard.Security.Files.Repository;
using Talmerex.VisualGuard.Security.UserInterface;

namespace Talmerex.VisualGuard.Security.Files.Common
{
    /// <summary>
    /// A web userinterface manager.
    /// </summary>
    internal class VGFileWebUserInterfaceManager : VGFileObjectManager<VGWebUserInterfaceInformation>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGFileWebUserInterfaceManager"/> class.
        /// </summary>
        /// <param name="conn">The repository connection.</param>
        public VGFileWebUserInterfaceManager(VGFileRepositoryConnection conn)
            : base(conn, "wui")
        {
        }

        /// <summary>
        /// Creates an object and save it into the repository.
        /// </summary>
        /// <param name="obj">The object to save.</param>
        public override VGWebUserInterfaceInformation Create(VGWebUserInterfaceInformation obj)
        {
            // Create always replaces the caller's Id with a new Guid, so creating never overwrites
            // an existing interface file.
            obj.Id = Guid.NewGuid();

            Save(obj, obj.Id.ToString());

            return obj;
        }

        /// <summary>
        /// Updates the specified object in the storage repository.
        /// </summary>
        /// <param name="obj">The application to update.</param>
        /// <returns>The object updated.</returns>
        public override VGWebUserInterfaceInformation Update(VGWebUserInterfaceInformation obj)
        {
            // Update saves under the current Id, replacing the file with that name.
            Save(obj, obj.Id.ToString());
            return obj;
        }
    }
}
