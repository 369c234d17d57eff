namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System;
    using Talmerex.VisualGuard.Security.UserProfile;

    /// <summary>
    /// Adds user-keyed and attribute-keyed access on top of the generic entity manager. User ids
    /// are strings here, while profile value and attribute ids are Guids.
    /// </summary>
    public interface VGIProfileValueEntityManager : VGIEntityManager<VGProfileValue>
    {
        /// <summary>
        /// Gets the profile value by the specifed identifier.
        /// </summary>
        /// <param name="profileValueId">The profile value identifier.</param>
        /// <returns></returns>
        VGProfileValue GetProfileValueById(Guid profileValueId);

        /// <summary>
        /// Saves the profile value collection by user id.
        /// </summary>
        /// <param name="vgProfileValueCollection">The VG profile value collection.</param>
        /// <param name="userId">The user id.</param>
        VGProfileValueCollection SaveProfileValueCollectionByUserId(VGProfileValueCollection vgProfileValueCollection, String userId);

        /// <summary>
        /// Gets the profile values for a specific user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        VGProfileValueCollection GetAllByUserId(String userId);
        /// <summary>
        /// It takes no arguments, so whatever it deletes is chosen entirely by the implementation.
        /// </summary>
        void DeleteMultiProfileValuesForContextualGroups();

        /// <summary>
        /// Gets the profile value by attribute ID.
        /// </summary>
        /// <param name="profileAttributeId">Profile attribute ID.</param>
        /// <returns></returns>
        VGProfileValueCollection GetAllByProfileAttributeId(Guid profileAttributeId);

        /// <summary>
        /// Deletes the profile value by profile attribute ID
        /// </summary>
        /// <param name="profileAttributeId">Profile attribute ID.</param>
        /// <returns></returns>
        void DeleteByProfileAttributeId(Guid profileAttributeId);
    }
}
