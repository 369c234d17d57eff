using System;
using System.Collections.Generic;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.IdentityModule
{
    /// <summary>
    /// To load identities with more possibilities
    /// </summary>
    public sealed class VGIdentitiesLoading
    {
        private VGIIdentityLoading _identity;


        /// <summary>
        /// Creates an user id for specified module name and user id
        /// </summary>
        /// <param name="hasModulePrefixInUserId">It indicates that a module prefix will be returned with the user id</param>
        /// <param name="moduleName">module name or account type</param>
        /// <param name="userId">user id</param>
        /// <returns></returns>
        internal static string TransformVGUserId(bool hasModulePrefixInUserId, string moduleName, string userId)
        {
            // Without a prefix, the id is only trimmed and its case is kept. With a prefix, it is
            // lowercased but not trimmed. For example, ("AD", " Bob ") gives " Bob " trimmed to
            // "Bob" when there is no prefix, and "AD| bob " when there is one.
            if (!hasModulePrefixInUserId)
                return userId.Trim();
            else
                return moduleName + "|" + userId.ToLowerInvariant();
        }

        /// <summary>
        /// Created up front, so SubIdentities is never null and HasSubIdentities is false until
        /// something is added.
        /// </summary>
        private List<VGIIdentityLoading> _subIdentities = new List<VGIIdentityLoading>();

        public VGIdentitiesLoading(VGIIdentityLoading identity)
        {
            _identity = identity;
        }

        /// <summary>
        /// Add identity as sub loaded identity
        /// </summary>
        /// <param name="identity"></param>
        public void AddSubIdentity(VGIIdentityLoading identity)
        {
            // Duplicates and null values are not rejected.
            _subIdentities.Add(identity);
        }

        //PropertyBags

        public List<VGIIdentityLoading> SubIdentities
        {
            // This returns the live list, so changes made by callers affect this instance.
            get { return _subIdentities; }
        }

        public VGIIdentityLoading PrincipalIdentity
        {
            get { return _identity; }
        }

        internal bool HasSubIdentities
        {
            get { return _subIdentities.Count > 0; }
        }

        /// <summary>
        /// It indicates that a module prefix will be returned with the user id
        /// </summary>
        internal bool HasModulePrefixInUserId
        {
            get;
            set;
        }

        /// <summary>
        /// module name or account type
        /// </summary>
        internal string ModuleName
        {
            get;
            set;
        }

        /// <summary>
        /// Transforms a user id according security module's parameters
        /// </summary>
        /// <param name="userId">user id</param>
        /// <returns></returns>
        internal string TransformUserId(string userId)
        {
            // This uses the current values of HasModulePrefixInUserId and ModuleName, so set them
            // before transforming ids.
            return TransformVGUserId(HasModulePrefixInUserId, ModuleName, userId);
        }
    }
}
