using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using System.Linq;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    #region VGAuthenticationOptionInstance Class
    /// <summary>
    /// Provides members to manage AuthenticationOption.
    /// </summary>
    public sealed class VGAuthenticationOptionInstance : VGIMembershipInstance
    {
        #region Private Members
        // Core Runtime
        private VGSecurityRuntime __runtime;
        #endregion

        #region Constructors
        /// <summary>
        /// AuthenticationOption Constructor
        /// </summary>
        /// <param name="runtime">The current runtime</param>
        internal VGAuthenticationOptionInstance(VGSecurityRuntime runtime)
        {
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");
            __runtime = runtime;
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Represents the current VGSecurity Runtime.
        /// </summary>
        public VGSecurityRuntime Runtime
        {
            get
            {
                return __runtime;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Create one Authentication option
        /// </summary>
        /// <param name="authenticationOption">The authentication option to create</param>
        /// <returns>The created authentication option</returns>
        public VGAuthenticationOption CreateAuthenticationOption(VGAuthenticationOption authenticationOption)
        {
             VGArgumentValidation.CheckForNullReference(authenticationOption, "authenticationOption");
            
             // The clone with the caller's edits is sent. The caller's object is not refreshed;
             // the returned option wraps the stored result instead.
             VGAuthenticationOptionInformation authenticationInfo = __runtime.CraftSystem.CreateAuthenticationOption(authenticationOption.AuthenticationOptionBeforeUpdate);
             return new VGAuthenticationOption(authenticationInfo, __runtime.Cache.DiffTimeServer);
        }       

        /// <summary>
        /// Update one Authentication Option
        /// </summary>
        /// <param name="authenticationOption">The authentication option to update</param>
        /// <returns>The updated authentication option</returns>
        public VGAuthenticationOption UpdateAuthenticationOption(VGAuthenticationOption authenticationOption)
        {
             VGArgumentValidation.CheckForNullReference(authenticationOption, "authenticationOption");
             VGAuthenticationOptionInformation authenticationInfo = __runtime.CraftSystem.UpdateAuthenticationOption(authenticationOption.AuthenticationOptionBeforeUpdate);
             // A new wrapper is returned, so the instance that was passed in still holds its old
             // original data.
             return new VGAuthenticationOption(authenticationInfo, __runtime.Cache.DiffTimeServer);
        }

        /// <summary>
        /// Delete one Authentication Option
        /// </summary>
        /// <param name="authenticationOption">The authentication option to delete</param>
        public void DeleteAuthenticationOption(VGAuthenticationOption authenticationOption)
        {
             VGArgumentValidation.CheckForNullReference(authenticationOption, "authenticationOption");   
             // Delete sends the original data as loaded, not the edited clone, so unsaved edits
             // have no effect on which record is removed.
             __runtime.CraftSystem.DeleteAuthenticationOption(authenticationOption.AuthenticationOptionOriginal);           
        }       

        /// <summary>
        /// Find all AuthenticationOption. 
        /// </summary>
        /// <returns>All authentication options ordered by name</returns>
        public List<VGAuthenticationOption> GetAllAuthenticationOptions()
        {
            List<VGAuthenticationOption> lst = new List<VGAuthenticationOption>();
            // The query is built with the LastModification finder, but the result is sorted again
            // by Name below.
            VGCraftFinderParams<VGAuthenticationOptionFinder> actionParam = new VGCraftFinderParams<VGAuthenticationOptionFinder>(VGAuthenticationOptionFinder.LastModification);

            actionParam.Set(VGCraftFinderSubParams.GetPageIndex(0));
            // Page 0 with Int32.MaxValue as the page size asks for every record in a single page.
            actionParam.Set(VGCraftFinderSubParams.GetPageSize(Int32.MaxValue));

            VGCraftList<VGAuthenticationOptionInformation> listAuthenticationOption = __runtime.CraftSystem.FindAllAuthenticationOptions(actionParam);

            //Each authentication option obtained from the database is transformed into a VGAuthenticationOption and added to the list
            foreach (VGAuthenticationOptionInformation authenticationOptionInfo in listAuthenticationOption.OrderBy(x => x.Name))
            {
                VGAuthenticationOption authenticationOption = new VGAuthenticationOption(authenticationOptionInfo, __runtime.Cache.DiffTimeServer);
                lst.Add(authenticationOption);
            }
            return lst;
        }
        #endregion
    }
    #endregion
}
