/*
 * Routes authentication, user creation and deletion, identity lookup and profile sync to the
 * identity modules held by one VGCraftController. The module dictionary is built lazily from the
 * controller's module cache the first time Modules is read, and rebuilt whenever NeedToLoadModule
 * is set again. An authentication goes through the public or internal Authenticate, which picks a
 * module by the credential's module name, then through the private overload. That overload calls
 * the module, reconciles status flags with claims, loads or auto-provisions the principal, checks
 * activity dates, runs CheckPasswordPolicy and saves changed claims. The module dictionary, icon
 * cache and cached password policy are instance state shared by all calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using System.Security.Principal;

using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;

namespace Talmerex.VisualGuard.Security.IdentityModule
{
    // This class is not thread safe !!!

    internal class VGIdentityModuleManager 
    {
        /// int constructor needed for later lazy load of data
        internal VGIdentityModuleManager(VGCraftController controller)
        {
            _controller = controller;
            // Setting the flag defers building the module dictionary until Modules is first read,
            // so constructing the manager does not touch the controller's cache.
            NeedToLoadModule = true;
        }

        private VGCraftController _controller;
        private VGCraftController Controller
        {
            get { return _controller; }
        }

        /// <summary>
        /// Holds the TimeStamp of the repository the cached password policy was built from.
        /// GetPasswordPolicy compares it with the timestamp currently in the cache and rebuilds the
        /// policy when the two differ. It starts at DateTime's default value, which is MinValue.
        /// </summary>
        private DateTime _repositoryDate; // used to detect if the repository has changed.

        private string ClassName
        {
            get { return "VGIdentityModuleManager"; }
        }

        /// <summary>
        /// Keyed by each module's ModuleName. The Modules getter replaces the whole dictionary on
        /// reload rather than editing it, and callers that loop over modules enumerate a copy of
        /// it.
        /// </summary>
        private volatile Dictionary<string, VGIIdentityModule> _modules = new Dictionary<string, VGIIdentityModule>();
        private bool _init = false;

        /// <summary>
        /// Icons cached per module display name and role flag. Entries are added on first request
        /// and are not removed by any code here, so later changes to a module's image are not
        /// picked up.
        /// </summary>
        private Dictionary<string, Icon> _usersImg = new Dictionary<string, Icon>();

        /// <summary>
        /// Null until the first call to GetPasswordPolicy, which builds it from the repository and
        /// rebuilds it after the repository timestamp changes.
        /// </summary>
        private VGPasswordPolicy _passwordPolicyProvider = null;

        /// <summary>
        ///Get image module 
        /// </summary>
        /// <param name="module"> module to use  </param>
        /// <param name="forAdminRole"> choose image</param>
        /// <returns>Image of the Module</returns>
        public Icon GetImage(VGIIdentityModule module, bool forAdminRole)
        {

            // The key joins the display name and bool.ToString(), which yields "True" or "False";
            // a module shown as "Corp" asked for the admin image gives the key "Corp_True". Two
            // modules with the same display name therefore share entries.
            string key = module.DisplayName + "_" + forAdminRole.ToString();
            // Only the first request for a key calls the module; the icon it returns, even a null
            // one, is stored and returned to every later caller.
            if (!_usersImg.ContainsKey(key))
            {
                Icon icon = module.GetImage(forAdminRole);
                _usersImg.Add(key, icon);
            }
            return _usersImg[key];

        }


         /// <summary>
         /// Builds one sync container per mapped module profile attribute whose value has to travel
         /// between the module and the VG profile. The values come from the module itself for the
         /// given user. An attribute is left out when the module returned a value for it that is
         /// neither changed nor flagged for VG-to-AD sync. An attribute the module gave no value
         /// for is kept with a null value.
         /// </summary>
         internal List<VGModuleProfileSyncContainer>  GetModuleProfileSyncContainer(VGIIdentityModule module ,
            VGIPrincipalInformation  user  )
        {
            List<VGModuleProfileSyncContainer>  list = new List<VGModuleProfileSyncContainer>();

            // The mapping list can name the same module profile attribute more than once, which is
            // why the dictionary below is built from it.
            List<VGModuleMappedProfileInformation>  vgModuleMappedProfiles
                = Controller.ModuleHelper.GetAllModuleProfileMappedAttributes (module.ModuleName , true  );

            // Keeps the first mapping seen for each ModuleProfileAttributeId, so the module is
            // asked once per attribute; mappings A, B, A give two keys.
            Dictionary <Guid , VGModuleMappedProfileInformation >  dicProfileAttributes = new Dictionary<Guid, VGModuleMappedProfileInformation>() ;

            // sanity check , remove duplicates 
            foreach(VGModuleMappedProfileInformation   profileAttribute  in vgModuleMappedProfiles  )
            {
                if (! dicProfileAttributes.ContainsKey( profileAttribute.ModuleProfileAttributeId ))
                {
                   dicProfileAttributes.Add(profileAttribute.ModuleProfileAttributeId ,profileAttribute );
                   continue;
                }                
            }

            // With no mappings the dictionary is empty and the method returns an empty list
            // without calling the module.
            if (null != vgModuleMappedProfiles
                && 0 < dicProfileAttributes.Count)
            {
                 // The collection is sized to the distinct attribute count and seeded with one
                 // entry per attribute id; the module fills values into these entries by id.
                 VGModuleProfileSyncValueCollection  vgModuleProfileSyncValues 
                     = new VGModuleProfileSyncValueCollection( dicProfileAttributes.Count );

                foreach (VGModuleMappedProfileInformation  profileAttributeInfo in dicProfileAttributes.Values  )
                {
                    vgModuleProfileSyncValues.Add(profileAttributeInfo.ModuleProfileAttributeId );
                }


                try
                {
                    VGIModuleGetProfileSyncManager  moduleSyncProfileManager = null ;
                    // Only modules implementing VGIModuleGetProfileSyncManager supply values; for
                    // other modules the seeded collection is used as it stands. A failure while
                    // reading is traced and then rethrown to the caller.
                    if (module is VGIModuleGetProfileSyncManager )
                    {
                        moduleSyncProfileManager = module as VGIModuleGetProfileSyncManager ;
                        moduleSyncProfileManager.GetModuleProfileValues(user  , vgModuleProfileSyncValues);

                    }
                }
                catch (Exception  ex)
                {
                    VGTrace.TraceException(ex);
                    throw;
                }


                VGModuleMappedProfileInformation  moduleMappedProfile = new VGModuleMappedProfileInformation();


                if (0 < vgModuleProfileSyncValues.Count)
                {
                    // get all profile attribute of module
                    List<VGIdentityModuleProfileAttribute>  moduleProfileAttributes
                        = Controller.ModuleHelper.GetAllModuleProfileAttributes (module.ModuleName);

                    // Loops over the original mapping list, not the de-duplicated dictionary, so
                    // two mappings of one module attribute to different VG attributes give two
                    // containers sharing the same value.
                    foreach (VGModuleMappedProfileInformation mappedAttribute  in vgModuleMappedProfiles )
                    {
                        // Mappings whose attribute id has no definition among the module's profile
                        // attributes are skipped and produce no container.
                        VGIdentityModuleProfileAttribute 
                            moduleProfileAttribute = moduleProfileAttributes.Find(
                            delegate(VGIdentityModuleProfileAttribute x) { return (x.Id == mappedAttribute.ModuleProfileAttributeId); });

                        if (null != moduleProfileAttribute)
                        {
                            VGModuleProfileSyncValue  moduleProfileSyncValue = vgModuleProfileSyncValues.Find(
                                delegate(VGModuleProfileSyncValue x) { return (x.PropertyId == mappedAttribute.ModuleProfileAttributeId); });

                            object value;

                            // A value present but neither changed nor marked for VG-to-AD sync has
                            // nothing to sync and is skipped. When the module returned no value
                            // for the id, the container is still added, with a null value and
                            // IsVGToADSync false.
                            if (null != moduleProfileSyncValue)
                            {
                                if (moduleProfileSyncValue.IsChanged == false
                                    && moduleProfileSyncValue.IsVGToADSync == false)
                                {
                                    continue;
                                }
                                value = moduleProfileSyncValue.PropertyValue;
                            }
                            else
                            {
                                value = null;
                            }
                            
                            // IsVGToADSync is true only when a sync value exists and carries the
                            // flag, so containers built for missing values always report false.
                            list.Add(new VGModuleProfileSyncContainer ()
                                {
                                    ModuleProfileAttribute = moduleProfileAttribute,
                                    VGProfileAttributeId = mappedAttribute.VGProfileAttributeId,
                                     IsVGToADSync = null != moduleProfileSyncValue && moduleProfileSyncValue.IsVGToADSync  ,
                                    PropertyValue =value
                                });
                        }
                    }
                }

            }


            return list;
        }


        /// <summary>
        /// Hands the values to the module and returns the collection the module gives back. The
        /// direct cast throws InvalidCastException when the module does not implement
        /// VGIModuleSetProfileSyncManager.
        /// </summary>
        internal VGModuleProfileSyncValueCollection  SetModuleProfileValues (VGIPrincipalInformation  user , 
            VGIIdentityModule module ,
            VGModuleProfileSyncValueCollection  vgModuleProfileSyncValues )
        {

            return ((VGIModuleSetProfileSyncManager)module).SetModuleProfileValues(user, vgModuleProfileSyncValues);
        }


        /// <summary>
        /// Asks every module that accepts the identity, in dictionary order, to resolve it. The
        /// first non-null result is returned. A module that throws is traced and treated like one
        /// that returned null, so the next module is tried. When no module resolves the identity, a
        /// plain Exception is thrown.
        /// </summary>
        internal VGIdentitiesLoading GetUserIdByIdentity(IIdentity identity)
        {
            // Enumerating a copy keeps the loop independent of any replacement of the cached
            // dictionary while modules are being called.
            Dictionary<string, VGIIdentityModule> vgIdentityModules
                = new Dictionary<string, VGIIdentityModule>(Modules);

            foreach (VGIIdentityModule module in vgIdentityModules.Values)
            {
                if (module.IsSupportedIdentity(identity))
                {
                    VGIdentitiesLoading identitiesLoading = null ;                    
                    try
                    {
                        identitiesLoading = module.GetIdentitiesByIdentity(identity);                        
                    }
                    catch (Exception  ex)
                    {
                        VGTrace.TraceException(  ex);
                    }

                    if (null != identitiesLoading)
                    {
                        return identitiesLoading;
                    }
                }
            }

            throw new Exception("No found UserId in IIdentity");

        }
 
        /// <summary>
        /// Resolves the module named by the credential and authenticates with it, returning the
        /// module found through the out parameter.
        /// </summary>
        internal VGAuthentificationModuleResponse Authenticate(VGAuthenticationContext context , VGICredential credential, out VGIIdentityModule  module)
        {


            Dictionary<string, VGIIdentityModule> vgIdentityModules
                = new Dictionary<string, VGIIdentityModule>(Modules);


            // An exact key match authenticates with that module and returns its response whatever
            // the status, including failures.
            if (vgIdentityModules.ContainsKey(credential.VGModuleName))
            {
                module = vgIdentityModules[credential.VGModuleName];

                return  Authenticate(module, credential,context );
            }
            else
            {
                // The fallback compares ModuleName with string.Equals and only accepts a module
                // whose response carries the Success flag.
                foreach (VGIIdentityModule item in vgIdentityModules.Values)
                {
                    if (item.ModuleName.Equals (credential.VGModuleName ))
                    {
                        VGAuthentificationModuleResponse response = Authenticate(item, credential, context );

                        // Status is a flag set, so a response such as Success combined with
                        // PasswordExpired still passes this bit test.
                        if ((response.Status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success)
                        {
                            module = item;
                            return response;
                        }
                    }
                }

                // When no module matched or succeeded, the caller gets a null module and a plain
                // Failure response carrying the credential's identity name.
                module = null;
                return new VGAuthentificationModuleResponse(credential.IdentityName, VGAuthenticationStatus.Failure);
            }
        }



        /// <summary>
        /// Runs the internal overload with a fresh, default authentication context.
        /// </summary>
        public VGAuthentificationModuleResponse Authenticate(VGICredential credential , out VGIIdentityModule  module )
        {
            VGAuthenticationContext context = new VGAuthenticationContext();

            return Authenticate(context, credential ,out module);
        }



        /// <summary>
        /// Runs one authentication through a single module and brings the stored principal in line
        /// with the result. Steps run in order: module call, lock and approval reconciliation, user
        /// id mapping, principal load or auto-provisioning, sub-identity fallback, activity dates,
        /// password policy, answer and question, then saving changed claims. Early returns skip all
        /// later steps, including the save.
        /// </summary>
        private VGAuthentificationModuleResponse Authenticate(VGIIdentityModule  module, VGICredential credential, VGAuthenticationContext context  )
        {
            // Authenticate
            VGAuthentificationModuleResponse response  = module.Authenticate(credential, context  );

            // Cleared so that only the changes detected below and in CheckPasswordPolicy cause a
            // write, whatever the module set.
            response.NeedToSavePrincipal = false;


            // Makes the status flag and the lock claim agree: a locked status with no lock claim
            // gets a claim set to true, and an unlocked status whose claim says locked gains
            // UserAccountLocked. A locked status whose claim exists but reads false is left
            // unchanged.
            if (response.Status.HasFlag(VGAuthenticationStatus.UserAccountLocked))
            {
                if (false
                    == response.Claims.IsSupportedLock())
                {
                    response.Claims.SetClaim( new VGIdentityLockingSystemClaim(true));
                }
            }
            else
            {
                if (response.Claims.IsSupportedLock()
                    && true == response.Claims.GetIsLock())
                {
                    response.Status |= VGAuthenticationStatus.UserAccountLocked;
                }
            }


            // Same reconciliation for approval, with the sense reversed: a NotApproved status with
            // no approval claim gets a claim set to false, and a claim that reads not approved
            // adds the NotApproved flag.
            if (response.Status.HasFlag(VGAuthenticationStatus.NotApproved))
            {
                if (false
                    == response.Claims.IsSupportedApproved())
                {
                    response.Claims.SetClaim (new VGIdentityApprovalSystemClaim(false));
                } 
            }
            else
            {
                if (response.Claims.IsSupportedApproved()
                    && false == response.Claims.GetIsApproved())
                {
                    response.Status |= VGAuthenticationStatus.NotApproved;
                }
            }


            string userId = string.Empty;
            
            // MFA credentials and requests return an id already in VG form and use it unchanged.
            // Any other credential's id is mapped, so a module named "Sql" that prefixes ids turns
            // "John" into "Sql|john". The cast throws when the module is not a VGIdentityModule.
            if (credential is VGMFACredential ||  credential is VGMFACredentialRequest )
            {
                userId = response.UserId;
            }
            else 
            {
                userId = GetVGUseridFromCustomUserId((VGIdentityModule)module, response.UserId);
            }

            response.UserId = userId;

            // Stays null when the user id is blank; the lookup below is skipped without raising,
            // and only the sub-identity fallback can then supply a principal.
            VGIPrincipalInformation principal = null;


            List<VGIPrincipalInformation> principalsubIdentities = new List<VGIPrincipalInformation>();

            VGCraftPrincipal craftPrincipal;
            #region Get Information from connection

            // Validate that virtual user is not designate in the Cache as don't exists in storage
            try
                {
                    // An id recorded earlier as absent from storage raises here on purpose, so it
                    // is handled by the same catch as a failed storage lookup without querying
                    // storage again.
                    if (null != Controller.Cache.PrincipalDontExists.GetEntityById(userId))
                    {
                        throw new InvalidOperationException(string.Format("PrincipalId: {0} doesn't exists in the storage, only exists in cache. ", userId));
                    }

                    if (false == string.IsNullOrWhiteSpace(userId))
                    {
                        principal = Controller.Connection.GetPrincipal(userId);  
                    }

                }
                catch (Exception )
                {
                    // Any failure in the lookup, including the cache hit above, marks the response
                    // as a virtual user.
                    response.IsVirtualUser = true;

                    // This is an equality test, not a bit test. Flags added during reconciliation,
                    // such as UserAccountLocked or NotApproved, make the status differ from plain
                    // Success, so such a user is provisioned only when the context reports
                    // provider success.
                    if (response.Status == VGAuthenticationStatus.Success
                        || context.IsProviderSucess)
                    {
                        #region Auto provisioning

                        // Provisioning happens only when the module implements auto-provisioning
                        // and has it enabled; otherwise the principal stays null.
                        if (module is VGIIdentityModuleAutoProvisioning)
                        {                            
                            if (  ((VGIIdentityModuleAutoProvisioning)(module)).AutoProvisionIsEnabled )
                            {
                                try
                                {
                                    craftPrincipal =
                                        _controller.PrincipalHelper.CreatePrincipalAutoProvision(userId, response, module  );

                                    // When unique email is required, the creation status carried
                                    // in AdditionInformationToRuntime can refuse the login.
                                    // DuplicateEmail gives Failure plus
                                    // UserAccountWithDuplicateEmail, and EmailAddressIsRequired
                                    // gives Failure plus UserAccountMissingEmail. Either returns
                                    // at once, before any claim is saved.
                                    if (_controller.Runtime.RequiresUniqueEmail
                                        && null !=craftPrincipal 
                                        && null != craftPrincipal.AdditionInformationToRuntime )
                                    {   
                                        if (craftPrincipal.AdditionInformationToRuntime is 
                                            VGMembershipCreateStatus )
                                        {
                                            VGMembershipCreateStatus  createStatus = (VGMembershipCreateStatus) craftPrincipal.AdditionInformationToRuntime;

                                            if ( createStatus == VGMembershipCreateStatus.DuplicateEmail)
                                            {
                                                response.Status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.UserAccountWithDuplicateEmail;                                                
                                                return response;
                                            }
                                            if ( createStatus == VGMembershipCreateStatus.EmailAddressIsRequired)
                                            {
                                                response.Status = VGAuthenticationStatus.Failure | VGAuthenticationStatus.UserAccountMissingEmail;
                                                return response;
                                            }

                                        }
                                    }


                                    // A provisioned principal replaces the missing one and the
                                    // user is no longer virtual. Exceptions raised during
                                    // provisioning leave Authenticate.
                                    principal = craftPrincipal.Principal;
                                    response.IsVirtualUser = false;
                                }
                                catch (Exception ex)
                                {
                                    throw ex;
                                }
                                
                            }
                            else
                            {
                                // not supported
                            }
                        } 
                        #endregion 
                    }
                    else
                    {
                        // Flag user as Don't exist in storage. 
                        Controller.Cache.PrincipalDontExists.Set(userId, userId );
                    }

                    // Without sub-identities the response returns here. This also happens after a
                    // successful auto-provisioning, so that principal skips the activity, policy
                    // and save steps below.
                    if (0 == response.UserIdSubIdentities.Count )
                    {
                        return response;
                    }

                }

            // Tries each sub-identity in order until one loads from storage. Ids already recorded
            // as absent are skipped, and ids that fail to load are recorded as absent. The loaded
            // principal keeps the response marked virtual. If none loads, the response returns
            // unchanged.
            if (null== principal && 0 < response.UserIdSubIdentities.Count)
            {
                foreach (string subUserId in response.UserIdSubIdentities)
                {
                    // Sub-identity ids go through the same module-prefix mapping as the main id
                    // before lookup.
                    string  vgubSubUserId = GetVGUseridFromCustomUserId((VGIdentityModule)module, subUserId);
                    try
                    {
                        if (null != Controller.Cache.PrincipalDontExists.GetEntityById(vgubSubUserId))
                        {
                            continue;
                        }

                        VGIPrincipalInformation principalSub = Controller.Connection.GetPrincipal(vgubSubUserId);
                        principal = principalSub;
                        response.IsVirtualUser = true;
                        break;
                    }
                    catch (Exception)
                    {
                        Controller.Cache.PrincipalDontExists.Set(vgubSubUserId, vgubSubUserId);
                    }

                }

                if (null == principal)
                {
                    return response;
                }

            }

            #endregion Get Information from connection

            #region Check Activity Date

            // Only modules implementing the activity-date interface are checked. The response's
            // claim is preferred, then the principal's, and otherwise a new default claim is used.
            if (module is VGIIdentityModuleActivityDate)
            {
                VGIdentityActivityDateClaim activityDateClaim = new VGIdentityActivityDateClaim();
                if (response.Claims.IsSupportedActivityDate())
                {
                    activityDateClaim = response.Claims.GetActivityDateClaim();
                }
                else if (principal.Claims.IsSupportedActivityDate())
                {
                    activityDateClaim = principal.Claims.GetActivityDateClaim();
                }

                DateTime utcNow = Controller.GetNow();
                DateTime startdate = activityDateClaim.StartDate;
                DateTime enddate = activityDateClaim.EndDate;

                // Outside the window the status is replaced, not combined: now after EndDate gives
                // Failure plus UserAccountExpired, and now before StartDate gives Failure plus
                // UserAccountNotYetAvailable. Either way the method returns without saving. With
                // an EndDate one day before now, the result is expired.
                if (utcNow  < startdate || enddate < utcNow )
                {
                    if (utcNow > enddate)
                    {
                        response.Status = VGAuthenticationStatus.Failure;
                        response.Status |= VGAuthenticationStatus.UserAccountExpired;
                    }
                    else
                    {
                        response.Status = VGAuthenticationStatus.Failure;
                        response.Status |= VGAuthenticationStatus.UserAccountNotYetAvailable;
                    }
                    return response;
                }

            }
            #endregion // Check Activity Date
            #region Check Password Policy Stuff
            
            // The wrapper is what CheckPasswordPolicy receives and may replace through
            // PrincipalHelper.SetLock.
            craftPrincipal = new VGCraftPrincipal(principal);          

            // Check modules that support password policy check
            if (module is VGIIdentityModuleSupportedVGPasswordPolicy)
            {
                // The policy check runs inside its own connection and transaction.
                // CheckPasswordPolicy catches its own exceptions, so the commit still runs after a
                // failed check.
                using (VGICraftConnectionLink vgIConPriincipal = _controller.Connection.GetConnection())
                {
                    vgIConPriincipal.Open();
                    using (VGRepositoryTransaction vGTransactionPrincipal =
                        _controller.Connection.GetTransaction(vgIConPriincipal))
                    {
                        CheckPasswordPolicy(module, response, craftPrincipal );
                        vGTransactionPrincipal.Commit();
                    }
                }
            } 

            #endregion Check Password Policy Stuff


            #region Filter attribute state

            // The answer-and-question step uses the Success bit of the status as
            // CheckPasswordPolicy left it.
            if ((response.Status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success)
            {
                bool changeAnswerQuestion = false;

                #region Password answer and question
                // A principal without the claim receives the response's claim. If the principal
                // has one with a different question, only the save flag is raised here.
                if (module is VGIIdentityModuleAnswerAndQuestion
                    && response.Claims.IsSupportedPasswordAnswerAndQuestion() )
                {
                    VGIdentityPasswordAnswerAndQuestionClaim claimPAQ = response.Claims.GetPasswordAnswerAndQuestionClaim();

                    if (false == principal.Claims.IsSupportedPasswordAnswerAndQuestion())
                    {
                        changeAnswerQuestion = true;
                        principal.Claims.SetClaim(claimPAQ);
                    }
                    else
                    {
                        VGIdentityPasswordAnswerAndQuestionClaim claimPAQ2 = principal.Claims.GetPasswordAnswerAndQuestionClaim();
                        if (claimPAQ.PasswordQuestion != claimPAQ2.PasswordQuestion)
                        {
                            changeAnswerQuestion = true;
                        }
                    }
                }

                if ((false == (response.NeedToSavePrincipal))
                    && changeAnswerQuestion )
                {
                         // Update the principal
                        response.NeedToSavePrincipal = true;                   
                }

              #endregion Password answer and question
            }


            #endregion    // Filter attribute state

            #region Save User Attributes

            // save user  attributes
            try
            {
                // A local copy of the save flag, which the claim steps below may raise further.
                // IsLockValueChanged reported by the module also opens the save block on its own.
                bool needToSavePrincipal = response.NeedToSavePrincipal;

                // The block runs only when something may have changed; when it runs, the
                // timestamps below always move to now.
                if ((response.IsLockValueChanged
                     || needToSavePrincipal)
                    && null != module
                    )
                {
                    // Update Principal Info

                    if (null != principal)
                    {
                        #region Claim Login System

                        // For locking-system modules the response's lock value is copied to the
                        // principal, adding the claim when it is missing. Any difference forces a
                        // save. Nothing changes when the response carries no lock claim.
                        if (module is VGIIdentityModuleLockingSystem)
                        {
                            bool respolnseLock = false;

                            if (response.Claims.IsSupportedLock()) 
                            {
                                respolnseLock = response.Claims.GetIsLock();                                

                                if (false == principal.Claims.IsSupportedLock())
                                {
                                    principal.Claims.SetClaim(new VGIdentityLockingSystemClaim(respolnseLock));
                                    needToSavePrincipal = true;
                                }

                                bool principalLock = principal.Claims.GetIsLock();

                                if (respolnseLock != principalLock)
                                {
                                    needToSavePrincipal = true;
                                    principal.Claims.SetIsLock(respolnseLock);
                                }
                            }

                        }


                        // Approval is copied the same way from the response for approval-system
                        // modules; the default of true only matters when the response lacks the
                        // claim, in which case nothing is copied.
                        if (module is VGIIdentityModuleApprovalSystem)
                        {
                            bool buf = true;
                            if (response.Claims.IsSupportedApproved()) 
                            {
                                buf = response.Claims.GetIsApproved();

                                if (false == principal.Claims.IsSupportedApproved())
                                {
                                    principal.Claims.SetClaim(new VGIdentityApprovalSystemClaim(buf));
                                    needToSavePrincipal = true;
                                }

                                bool pbuf = principal.Claims.GetIsApproved();

                                if (buf != pbuf)
                                {
                                    needToSavePrincipal = true;
                                    principal.Claims.SetIsApprouved(buf);
                                }
                            }
                        }


                        // The comparison relies on the claim type's != operator; whenever it
                        // reports a difference, the response's activity-date claim replaces the
                        // principal's and a save follows.
                        if (module is VGIIdentityModuleActivityDate)
                        {
                            VGIdentityActivityDateClaim claimAD = null;
                            if (response.Claims.IsSupportedActivityDate())
                            {
                                claimAD = response.Claims.GetActivityDateClaim();

                                if (false == principal.Claims.IsSupportedActivityDate())
                                {
                                    principal.Claims.SetClaim(claimAD);
                                    needToSavePrincipal = true;
                                }

                                VGIdentityActivityDateClaim claimADp = principal.Claims.GetActivityDateClaim();

                                if (claimAD != claimADp)
                                {
                                    needToSavePrincipal = true;
                                    principal.Claims.SetClaim(claimAD);
                                }
                            }
                        }

                        // Both timestamps take the same now value. A missing claim is created
                        // before it is set, and any change forces a save.
                        DateTime now = _controller.GetNow();

                        if (principal.Claims.IsSupportedLastAuthenticatedTime())
                        {
                            if (principal.Claims.GetLastAuthenticatedTime() != now)
                            {
                                principal.Claims.SetLastAuthenticatedTime(now);
                                needToSavePrincipal = true;
                            }
                        }
                        else
                        {
                            principal.Claims.SetClaim(new VGIdentityLastAuthenticatedTimeClaim());
                            principal.Claims.SetLastAuthenticatedTime(now);
                            needToSavePrincipal = true;
                        }

                        if (principal.Claims.IsSupportedLastActivityDate())
                        {
                            if (principal.Claims.GetLastActivityDate() != now)
                            {
                                principal.Claims.SetLastActivityDate(now);
                                needToSavePrincipal = true;
                            }
                        }
                        else
                        {
                            principal.Claims.SetClaim(new VGIdentityLastActivityDateClaim());
                            principal.Claims.SetLastActivityDate(now);
                            needToSavePrincipal = true;
                        }

                        #endregion Claim Login System
                    }

                    // Claims marked as not to be saved are stripped before the update, which runs
                    // in its own connection and transaction. Errors anywhere in this save section
                    // are traced and swallowed, so a failed write does not change the
                    // authentication result.
                    if (needToSavePrincipal)
                    {
                        // Clean up
                        principal.Claims.RemoveClaimsFromPrincipal_NotToBeSaved();
                        using (VGICraftConnectionLink vgIConPriincipal = _controller.Connection.GetConnection())
                        {
                            vgIConPriincipal.Open();
                            using (VGRepositoryTransaction vGTransactionPrincipal =
                                _controller.Connection.GetTransaction(vgIConPriincipal))
                            {
                                _controller.Connection.UpdatePrincipal(principal);
                                vGTransactionPrincipal.Commit();
                            }
                        }
                    }

                  
                }
            }
            catch (System.Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            #endregion

            
            return response;
        }




        /// <summary>
        /// CheckPasswordPolicy
        /// </summary>
        /// <param name="module"></param>
        /// <param name="response"></param>
        /// <param name="craftPrincipal"></param>
        private void CheckPasswordPolicy(VGIIdentityModule module, VGAuthentificationModuleResponse response, VGCraftPrincipal craftPrincipal)
        {
            // The status starts as Failure, keeping PasswordDoesNotMatch from the module. Any
            // early return or exception therefore reports failure unless a later step sets Success
            // explicitly.
            VGAuthenticationStatus status = VGAuthenticationStatus.Failure;

            if ((response.Status & VGAuthenticationStatus.PasswordDoesNotMatch) == VGAuthenticationStatus.PasswordDoesNotMatch)
            {
                status |= VGAuthenticationStatus.PasswordDoesNotMatch;
            }

            try
            {
                VGIPrincipalInformation principal = craftPrincipal.Principal;
                VGClaimSet infoResponse = response.Claims;
                VGClaimSet infoPrincipal = principal.Claims;
                // May rebuild the cached policy when the repository timestamp has changed.
                VGPasswordPolicy policy = GetPasswordPolicy();

                DateTime now = _controller.GetNow();
                // Holds the same instant as now; it is used for the auto-unlock test and for
                // password validation.
                DateTime utccnow = now;

                DateTime lastAuthenticatedTime = DateTime.MinValue;
                bool isPasswordLock = false;

                DateTime lastPasswordChangedDate = DateTime.MinValue;
                int consecutiveBadLogins = 0;

                #region Approval

                // The approval value comes from the response, then the principal, and defaults to
                // true. Only approval-system modules act on it: a false value writes Failure plus
                // NotApproved and an approval claim of false to the response, and returns before
                // the lock and counter steps.
                bool IsApprovalSystemModule = module is VGIIdentityModuleApprovalSystem;

                bool principalApproved = true;

                if (infoResponse.IsSupportedApproved())
                {
                    principalApproved = infoResponse.GetIsApproved();
                }
                else if (infoPrincipal.IsSupportedApproved())
                {
                    principalApproved = infoPrincipal.GetIsApproved();
                }

                if (IsApprovalSystemModule)
                {
                    if (false == principalApproved)
                    {
                        status |= VGAuthenticationStatus.NotApproved;

                        if (false == response.Claims.IsSupportedApproved())
                        {
                            response.Claims.SetClaim(new VGIdentityApprovalSystemClaim());
                        }

                        response.Claims.SetIsApprouved(principalApproved);

                        response.Status = status;
                        return;
                    }
                }
                #endregion 
                
                // The previous authentication time is read before the principal's claim is moved
                // to now, so the auto-unlock test below measures from the earlier login. When
                // neither claim set has the value it stays MinValue and the principal is not
                // touched.
                bool lassAuthenticatedTimeIsvalid = true;

                // Set Last Authentication

                if (infoResponse.IsSupportedLastAuthenticatedTime())
                {
                    lastAuthenticatedTime = infoResponse.GetLastAuthenticatedTime();                   
                }
                else if (infoPrincipal.IsSupportedLastAuthenticatedTime())
                {
                    lastAuthenticatedTime = infoPrincipal.GetLastAuthenticatedTime();    
                }
                else
                {
                    lassAuthenticatedTimeIsvalid = false;
                }



                // A principal without the claim, whose time came from the response, receives a new
                // claim set to now.
                if (lassAuthenticatedTimeIsvalid)
                {

                    if (principal.Claims.IsSupportedLastAuthenticatedTime())
                    {
                        if( principal.Claims.GetLastAuthenticatedTime() != now)
                        {
                            principal.Claims.SetLastAuthenticatedTime(now);
                            response.NeedToSavePrincipal = true;
                        }
                        
                    }
                    else
                    {
                        principal.Claims.SetClaim(new VGIdentityLastAuthenticatedTimeClaim());
                        principal.Claims.SetLastAuthenticatedTime(now);
                        response.NeedToSavePrincipal = true;
                    }
                

                }
                

                // Set Last Password Changed Date

                bool lastPasswordChangedDateIsValid = true;

                // The response's last password change date wins and is copied to the principal
                // when they differ. When neither side has a date, the expiry check further down is
                // skipped.
                if (infoResponse.IsSupportedLastPasswordChangedDate())
                {
                    lastPasswordChangedDate = infoResponse.GetLastPasswordChangedDate();
                }
                else if (infoPrincipal.IsSupportedLastPasswordChangedDate())
                {
                    lastPasswordChangedDate = infoPrincipal.GetLastPasswordChangedDate();
                }
                else
                {
                    lastPasswordChangedDateIsValid = false;
                }

                if (lastPasswordChangedDateIsValid)
                {

                    // The comparison reads the principal's own claim, so a date taken from the
                    // principal itself never triggers a write.
                    if (infoPrincipal.IsSupportedLastPasswordChangedDate())
                    {
                        if (infoPrincipal.GetLastPasswordChangedDate() 
                            != lastPasswordChangedDate)
                        {
                            principal.Claims.SetLastPasswordChangedDate(lastPasswordChangedDate);
                            response.NeedToSavePrincipal = true;
                        }
                    }
                    else
                    {
                        principal.Claims.SetClaim(new VGIdentityLastPasswordChangedDateClaim());
                        principal.Claims.SetLastPasswordChangedDate(lastPasswordChangedDate);
                        response.NeedToSavePrincipal = true;
                    }
                }


                // Get IsLock
                bool locking_module = module is VGIIdentityModuleLockingSystem;

                // The lock state comes from the response, then the principal, and defaults to
                // unlocked.
                if (infoResponse.IsSupportedLock())
                {
                    isPasswordLock = infoResponse.GetIsLock();
                }
                else if (infoPrincipal.IsSupportedLock())
                {
                    isPasswordLock = infoPrincipal.GetIsLock();
                }

                // Only locking-system modules go through auto-unlock and bad-login counting; other
                // modules skip to the final section with the status still at its initial Failure.
                if (locking_module)
                {
                    if (isPasswordLock
                        && policy.IsAutoUnlockBlockedAccountAllowed)
                    {
                        // Unlocks once the delay has passed since the previous authentication.
                        // With a delay of 30 minutes and the previous login 31 minutes ago, the
                        // unlock happens. A missing previous time leaves MinValue, which is always
                        // older than the delay, so the account is unlocked.
                        if (lastAuthenticatedTime.AddMinutes(policy.AutoUnlockBlockedAccountAfterDelayInMinutes) < utccnow)
                        {
                            response.NeedToSavePrincipal = true;
                            isPasswordLock = false;
                            principal.Claims.SetIsLock(isPasswordLock);

                            if (false == response.Claims.IsSupportedLock())
                            {
                                response.Claims.SetClaim(new VGIdentityLockingSystemClaim());
                            }
                            response.Claims.SetIsLock(isPasswordLock);

                            // The new lock state is persisted through PrincipalHelper, and the
                            // returned wrapper replaces the local one.
                            craftPrincipal =
                                _controller.PrincipalHelper.SetLock(craftPrincipal, out VGUserOperationStatus sta);

                            #region wi-255

                            // An unlock also clears the bad-login count to 0 and resets the
                            // attempt window start to the MinValue.ToLocalTime() value that this
                            // method uses everywhere for no open window.
                            if (false == infoPrincipal.IsSupportedConsecutiveBadLoginCount())
                            {                            
                                VGIdentityConsecutiveBadLoginCountClaim claimBadLogin = new VGIdentityConsecutiveBadLoginCountClaim();
                                infoPrincipal.SetClaim(claimBadLogin);
                                consecutiveBadLogins = 0;

                                infoPrincipal.SetConsecutiveBadLoginCount(consecutiveBadLogins);
                                response.NeedToSavePrincipal = true;
                            }
                            else
                            {
                                if (0 != infoPrincipal.GetConsecutiveBadLoginCount())
                                {
                                    infoPrincipal.SetConsecutiveBadLoginCount(0);
                                    response.NeedToSavePrincipal = true;
                                }
                            }

                            if (false == infoPrincipal.IsSupportedPasswordAttemptWindow_StartTime())
                            {
                                VGIdentityPasswordAttemptWindowStartDateClaim claimAttemp = new VGIdentityPasswordAttemptWindowStartDateClaim();
                                infoPrincipal.SetClaim(claimAttemp);
                                infoPrincipal.SetPassswordAttemptWindow_StartTime(DateTime.MinValue.ToLocalTime());
                                response.NeedToSavePrincipal = true;
                            }
                            else
                            {
                                if (DateTime.MinValue.ToLocalTime()
                                    != infoPrincipal.GetPassswordAttemptWindow_StartTime())
                                {
                                    infoPrincipal.SetPassswordAttemptWindow_StartTime(DateTime.MinValue.ToLocalTime());
                                    response.NeedToSavePrincipal = true;
                                }
                            }
                            #endregion     // wi-255
                        }
                    }


                    // A lock that is still in force ends the check with Failure plus
                    // PasswordIsLocked and the lock claim set on the response. The counters are
                    // not changed.
                    if (isPasswordLock)
                    {
                        status |= VGAuthenticationStatus.PasswordIsLocked;

                        // Set The Claim "IsLock"
                        if (false == response.Claims.IsSupportedLock())
                        {
                            response.Claims.SetClaim(new VGIdentityLockingSystemClaim());
                        }
                        response.Claims.SetIsLock(isPasswordLock);

                        response.Status = status;
                        return;
                    }

                    // The window start defaults to the no-window value until it is read from a
                    // claim or set below.
                    DateTime signInHints = DateTime.MinValue.ToLocalTime();

                    #region Governing Counter Info
                    // Failed attempts are counted. The count grows by one per failure within a
                    // window, and the window restarts once it has run out. Reaching the policy
                    // limit locks the account.
                    if ((response.Status & VGAuthenticationStatus.Failure) == VGAuthenticationStatus.Failure)
                    {
                        if (!isPasswordLock)
                        {
                            // A principal without the window claim gets one, and the start stays
                            // at the no-window value. Otherwise the start is read from the
                            // principal, falling back to the response.
                            if (false == infoPrincipal.ContainsKey("VG_PasswordAttemptWindowStartDate"))
                            {
                                infoPrincipal.SetClaim(new VGIdentityPasswordAttemptWindowStartDateClaim());
                            }
                            else
                            {
                                if (infoPrincipal.IsSupportedPasswordAttemptWindow_StartTime())
                                {
                                    signInHints = infoPrincipal.GetPassswordAttemptWindow_StartTime();
                                }
                                else if (response.Claims.IsSupportedPasswordAttemptWindow_StartTime())
                                {
                                    signInHints = response.Claims.GetPassswordAttemptWindow_StartTime();
                                }
                                else
                                {

                                }
                            }

                            response.NeedToSavePrincipal = true;

                            // A principal without the count claim starts from the response's
                            // count, or 0, before this failure is added.
                            if (false == infoPrincipal.IsSupportedConsecutiveBadLoginCount())
                            {
                                if (infoResponse.IsSupportedConsecutiveBadLoginCount())
                                {
                                    consecutiveBadLogins = infoResponse.GetConsecutiveBadLoginCount();
                                }

                                VGIdentityConsecutiveBadLoginCountClaim claimBadLogin = new VGIdentityConsecutiveBadLoginCountClaim();
                                infoPrincipal.SetClaim(claimBadLogin);
                                consecutiveBadLogins++;

                            }
                            else
                            {
                                consecutiveBadLogins = infoPrincipal.GetConsecutiveBadLoginCount();

                                consecutiveBadLogins++;
                            }

                            // The first failure of a run opens the window at now.
                            if (1 == consecutiveBadLogins)
                            {
                                signInHints = now;
                            }

                            // A window that has run out restarts the run. With a 10-minute window
                            // started at minute 0, a failure at minute 12 resets the count to 1
                            // and the start to minute 12, while a failure at minute 5 keeps the
                            // count. A no-window start always counts as run out.
                            if (signInHints.AddMinutes(policy.PasswordAttemptWindow) <= now)
                            {
                                consecutiveBadLogins = 1;
                                signInHints = now;
                            }

                            // With three bad logins allowed, the third failure in a window locks
                            // the account, but only if the principal has a lock claim. The second
                            // failure only adds LastBadLogin.
                            if (consecutiveBadLogins >= policy.ConsecutiveBadLoginsAllowed)
                            {
                                if ((isPasswordLock == false)
                                    && infoPrincipal.IsSupportedLock())
                                {
                                    // block the guy

                                    isPasswordLock = true;
                                    response.NeedToSavePrincipal = true;

                                    if (false == response.Claims.IsSupportedLock())
                                    {
                                        response.Claims.SetClaim(new VGIdentityLockingSystemClaim());
                                    }
                                    response.Claims.SetIsLock(true, now);

                                    // The lock is stamped with now on both claim sets and
                                    // persisted through PrincipalHelper.SetLock.
                                    infoPrincipal.SetIsLock(true, now);
                                    craftPrincipal = _controller.PrincipalHelper.SetLock(craftPrincipal, out var suss);

                                    status |= VGAuthenticationStatus.PasswordIsLocked;
                                }
                            }
                            else
                            {
                                // Reaching the limit on a principal without a lock claim takes
                                // neither branch's flag, so the status stays at its initial
                                // Failure.
                                if (consecutiveBadLogins == policy.ConsecutiveBadLoginsAllowed - 1)
                                {
                                    status |= VGAuthenticationStatus.LastBadLogin;
                                }
                            }

                            // The count and window start are written back after every failure,
                            // whether or not a lock happened.
                            infoPrincipal.SetConsecutiveBadLoginCount(consecutiveBadLogins);                        
                            infoPrincipal.SetPassswordAttemptWindow_StartTime(signInHints);
                        }
                    }
                    else
                    {
                        // Is not a Fail
                        if (!isPasswordLock)
                        {
                            // A successful module result replaces the status with plain Success,
                            // dropping any flag carried from the module. The count and window are
                            // reset, creating the claims if they are missing.
                            status = VGAuthenticationStatus.Success;

                            if (false == infoPrincipal.IsSupportedConsecutiveBadLoginCount())
                            {
                                VGIdentityConsecutiveBadLoginCountClaim claimConsecutiveBadLogin = new VGIdentityConsecutiveBadLoginCountClaim();
                                infoPrincipal.SetClaim(claimConsecutiveBadLogin);

                                consecutiveBadLogins = 0;

                                infoPrincipal.SetConsecutiveBadLoginCount(consecutiveBadLogins);                            
                                response.NeedToSavePrincipal = true;
                            }
                            else
                            {
                                if (0 != infoPrincipal.GetConsecutiveBadLoginCount())
                                {
                                    infoPrincipal.SetConsecutiveBadLoginCount(0);                                
                                    response.NeedToSavePrincipal = true;
                                }

                            }

                            if (false == infoPrincipal.IsSupportedPasswordAttemptWindow_StartTime())
                            {
                                VGIdentityPasswordAttemptWindowStartDateClaim claimPasswordAttempt = new VGIdentityPasswordAttemptWindowStartDateClaim();
                                infoPrincipal.SetClaim(claimPasswordAttempt);

                                infoPrincipal.SetPassswordAttemptWindow_StartTime(
                                    DateTime.MinValue.ToLocalTime());

                                response.NeedToSavePrincipal = true;
                            }
                            else
                            {
                                if (DateTime.MinValue.ToLocalTime() != infoPrincipal.GetPassswordAttemptWindow_StartTime())
                                {
                                    infoPrincipal.SetPassswordAttemptWindow_StartTime(
                                        DateTime.MinValue.ToLocalTime());
                                    response.NeedToSavePrincipal = true;
                                }
                            }
                        }
                    } 
                    #endregion             // Governing Counter Info
                }

                #region UserTest, UserTest_LoginFailed_AutoLock

                // This section tests the module's status, not the local one. For modules outside
                // the locking system the local status is still Failure at this point, and the
                // steps below are what turn it into Success.
                if ((false == isPasswordLock)
                     && (response.Status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success)
                {

                    bool mustChangePasswordAtNextLogon = false;
                    string newPassword = string.Empty;

                    // The password to validate comes from the response's new-password claim, then
                    // the principal's, then the password the response carries; with none of these
                    // it is empty.
                    if (response.Claims.IsSupportedSetNewPassword())
                    {
                        newPassword = response.Claims.GetNewPassword();
                    }
                    else if (infoPrincipal.IsSupportedSetNewPassword())
                    {
                        newPassword = infoPrincipal.GetCheckPasswordOfPasswordPolicy();
                    }
                    else
                    {
                        // The username module hands the typed password on with the response (SetPassword).
                        newPassword = response.Password ?? string.Empty;
                    }

                    VGIdentityActivityDateClaim icadpc = null;

                    if (response.Claims.IsSupportedActivityDate())
                    {
                        icadpc = response.Claims.GetActivityDateClaim();
                    }
                    else if (infoPrincipal.IsSupportedActivityDate())
                    {
                        icadpc = infoPrincipal.GetActivityDateClaim();
                    }

                    // The flag comes from the response, then the principal. A known value is
                    // copied to the principal, and a true value ends the check with Failure plus
                    // MustChangePasswordAtNextLogon, before expiry and password rules run.
                    bool mustChangePasswordAtNextLogon_PasswordIsValid = true;
                    if (response.Claims.IsSupportedPasswordMustChangePasswordAtNextLogon())
                    {
                        mustChangePasswordAtNextLogon = response.Claims.GetMustChangePasswordAtNextLogon();
                    }
                    else if (infoPrincipal.IsSupportedPasswordMustChangePasswordAtNextLogon())
                    {
                        mustChangePasswordAtNextLogon = infoPrincipal.GetMustChangePasswordAtNextLogon();
                    }
                    else
                    {
                        mustChangePasswordAtNextLogon_PasswordIsValid = false;
                    }


                    if (true == mustChangePasswordAtNextLogon_PasswordIsValid)
                    {
                        if (principal.Claims.IsSupportedPasswordMustChangePasswordAtNextLogon())
                        {
                            if(principal.Claims.GetMustChangePasswordAtNextLogon() != mustChangePasswordAtNextLogon)
                            {
                                principal.Claims.SetMustChangePasswordAtNextLogon(mustChangePasswordAtNextLogon);
                                response.NeedToSavePrincipal = true;
                            }
                        }
                        else
                        {
                            principal.Claims.SetClaim(new VGIdentityPasswordMustChangePasswordAtNextLogonClaim());
                            principal.Claims.SetMustChangePasswordAtNextLogon(mustChangePasswordAtNextLogon);
                            response.NeedToSavePrincipal = true;
                        }


                        // This return leaves the grace-login counter untouched.
                        if (mustChangePasswordAtNextLogon)
                        {
                            status = VGAuthenticationStatus.Failure;
                            status |= VGAuthenticationStatus.MustChangePasswordAtNextLogon;
                            response.Status = status;
                            return;
                        }
                    }

                    if (lastPasswordChangedDateIsValid)
                    {

                        // The policy decides expiry from the last change date and now; expiry
                        // replaces the status with Failure plus PasswordExpired.
                        if (policy.IsPasswordExpired(lastPasswordChangedDate, now))
                        {
                            status = VGAuthenticationStatus.Failure;
                            status |= VGAuthenticationStatus.PasswordExpired;
                        }
                    }


                    // The newPassword result overwrites status. A password that fails validation
                    // becomes Success plus PasswordDoesNotPassValidation. With no password, status
                    // becomes plain Success, unless PasswordExpired was set just above.
                    if (!String.IsNullOrEmpty(newPassword))
                    {
                        // CheckPassword applies the length, symbol and pattern rules in turn and
                        // returns false at the first rule that fails.
                        if (!CheckPassword(newPassword, true, utccnow))
                        {
                            status = VGAuthenticationStatus.Success;
                            status |= VGAuthenticationStatus.PasswordDoesNotPassValidation;
                        }
                    }
                    else if ((status & VGAuthenticationStatus.PasswordExpired) != VGAuthenticationStatus.PasswordExpired)
                    {
                        status = VGAuthenticationStatus.Success;
                    }

                    // An expired password or one that fails validation uses up one grace login.
                    // The count is the principal's stored value plus one, or the response's value
                    // plus one when the principal has no claim, in which case a claim is added.
                    if ((status & VGAuthenticationStatus.PasswordDoesNotPassValidation) == VGAuthenticationStatus.PasswordDoesNotPassValidation
                        || (status & VGAuthenticationStatus.PasswordExpired) == VGAuthenticationStatus.PasswordExpired)
                    {
                        int lGraceLogin = 0;
                        
                        if (false == infoPrincipal.IsSupportedGraceLogin())
                        {
                            if (infoResponse.IsSupportedGraceLogin())
                            {
                                lGraceLogin = infoResponse.GetGraceLogin();
                            }
                            lGraceLogin++;

                            VGIdentityGraceLoginClaim claimValue = new VGIdentityGraceLoginClaim();
                            infoPrincipal.SetClaim(claimValue);
                            response.NeedToSavePrincipal = true;
                        }
                        else
                        {
                            lGraceLogin = infoPrincipal.GetGraceLogin();                            
                            lGraceLogin++;
                        }

                        bool validGrace = false;

                        // int.MaxValue in the policy means grace logins never run out.
                        if (policy.GraceLoginsAllowed == int.MaxValue)
                        {
                            validGrace = true;
                        }
                        else
                        {
                            // With three grace logins allowed, counts 1 and 2 pass. On the third,
                            // Success is cleared and the status becomes Failure plus
                            // MustChangePasswordAtNextLogon, and the count is not stored.
                            if (lGraceLogin < policy.GraceLoginsAllowed)
                            {
                                validGrace = true;
                            }
                            else
                            {
                                if (false == ((status & VGAuthenticationStatus.MustChangePasswordAtNextLogon ) == VGAuthenticationStatus.MustChangePasswordAtNextLogon))
                                {
#region AC#UnitTest::LevelTest1_Test9_PasswordExpiration
                                    status &= ~VGAuthenticationStatus.Success;
                                    status |= VGAuthenticationStatus.Failure;
                                    status |= VGAuthenticationStatus.MustChangePasswordAtNextLogon;
#endregion 
                                }
                            }
                        }

                        // Within the grace limit the count is stored and the status is forced to
                        // Success without Failure, keeping the warning flag. Failure plus
                        // PasswordExpired becomes Success plus PasswordExpired.
                        if (validGrace)
                        {
                            if (principal.Claims.GetGraceLogin() != lGraceLogin)
                            {
                                principal.Claims.SetGraceLogin(lGraceLogin);
                                response.NeedToSavePrincipal = true;
                            }


                            if ((false == ((status & VGAuthenticationStatus.Success) 
                                == VGAuthenticationStatus.Success)))
                            {
                                status |= VGAuthenticationStatus.Success;
                            }

                                // setting both values for consistency return state
                            if (((status & VGAuthenticationStatus.Success)
                              == VGAuthenticationStatus.Success))
                            {
                                status &= ~ VGAuthenticationStatus.Failure;
                            }
                        }
                    }
                    else
                    {
                        // A password that is current and valid resets the grace count to 0. The
                        // save flag is raised even when the count was already 0.
                        if (false == principal.Claims.IsSupportedGraceLogin())
                        {
                            principal.Claims.SetClaim(new VGIdentityGraceLoginClaim());
                        }
                        principal.Claims.SetGraceLogin(0);
                        response.NeedToSavePrincipal = true;
                    }

                }
                
                #endregion             // UserTest, UserTest_LoginFailed_AutoLock

                // Reset Status 
                response.Status = status;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);

                // On an exception the status built so far is written out, starting from Failure,
                // so a check that stops partway ends as a failure unless Success had already been
                // set.
                response.Status = status;
            }
        }

        /// <summary>
        /// GetPasswordPolicy
        /// </summary>
        /// <returns></returns>
        private VGPasswordPolicy GetPasswordPolicy()
        {
            // Uses MinValue as the timestamp when the cache holds no repository.
            DateTime repositoryDate = DateTime.MinValue ;
            if (_controller.Cache.Repository != null)
            {
                repositoryDate = _controller.Cache.Repository.TimeStamp ;
            }


            // Rebuilds on first use or when the cache timestamp differs from the one stored at the
            // last build. The stored timestamp is taken from the repository fetched for the build.
            if (this._passwordPolicyProvider == null 
                || this._repositoryDate  != repositoryDate )
            {

                VGTrace.WriteInfo("VGIdentityUsernameModule password policy is null", ClassName, "GetPasswordPolicy");

                VGIRepositoryInformation repository = _controller.RepositoryHelper.GetRepository();
                this._passwordPolicyProvider = new VGPasswordPolicy(repository.PasswordPolicy);

                this._repositoryDate = repository.TimeStamp ;

                if (this._passwordPolicyProvider == null)
                {
                    throw new NullReferenceException("The password policy is null;");
                }
            }
            return this._passwordPolicyProvider;
        }





        /// <summary>
        /// CheckPassword
        /// </summary>
        /// <param name="password"></param>
        /// <param name="changeState"></param>
        /// <param name="utcNow"></param>
        /// <returns></returns>
        public bool CheckPassword(string password, bool changeState, DateTime utcNow )
        {

            // A null password is rejected by the argument check before any policy is read.
            VGArgumentValidation.CheckForNullReference(password, "password");

            VGPasswordPolicy policy = this.GetPasswordPolicy();
            VGArgumentValidation.CheckForNullReference(policy, "passwordPolicy");


            // Rules are checked in order: minimum length, then minimum count of non-alphanumeric
            // characters, then the validation pattern. The first rule that fails returns false.
            if (password.Length < policy.MinRequiredPasswordLength)
            {

                VGTrace.WriteInfo("Password does not satisfy the password policy, password Length is less than the Min Length specified in password policy.", ClassName, "CheckPassword");

                return false;
            }



            // With a minimum of one symbol, "abc12345" has length 8 but a count of 0 and is
            // refused.
            int count = 0;
            for (int i = 0; i < password.Length; i++)
            {
                // char.IsLetterOrDigit accepts letters and digits of any script, so accented
                // letters do not count. Punctuation, symbols and spaces do count.
                if (!Char.IsLetterOrDigit(password, i))
                {
                    count++;
                }
            }
            if (count < policy.MinRequiredNonAlphanumericCharacters)
            {

                VGTrace.WriteInfo("Password does not satisfy the password policy, password does not contain min required non alpha numeric characters specified in password policy.", ClassName, "CheckPassword");

                return false;
            }
            
            System.Text.RegularExpressions.Regex regex = null;
            if (policy.PasswordValidation != null)
            {
                // The pattern is compiled again on every call. IsMatch succeeds on a match
                // anywhere in the password, so an unanchored pattern such as \d accepts any
                // password that contains a digit.
                regex = new System.Text.RegularExpressions.Regex(policy.PasswordValidation, System.Text.RegularExpressions.RegexOptions.Compiled);
                if (!regex.IsMatch(password))
                {
                    VGTrace.WriteInfo("Password does not satisfy the password policy, password does not comply with password validation expresssion specified in password policy.", ClassName, "CheckPassword");

                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Strips the "moduleName|" prefix from a VG user id and returns the rest, or returns the
        /// id unchanged when the prefix is absent.
        /// </summary>
        private string GetCustomIdentityUseridFromVGUserId(string moduleName, string userId)
        {
            string identityUserId = userId;
            bool startWithVGModuleName = identityUserId.StartsWith(moduleName + "|");
            
            if (startWithVGModuleName)
            {
                // "Sql|john" becomes "|john" after Substring and "john" after TrimStart. Because
                // TrimStart removes every leading pipe, "Sql||john" also gives "john".
                identityUserId = identityUserId.Substring(moduleName.Length).TrimStart('|');
            }
            return identityUserId;
        }

        /// <summary>
        /// Turns a module's own user id into the VG form.
        /// </summary>
        internal string GetVGUseridFromCustomUserId(VGIdentityModule  module , string userId)
        {
            if (module == null)
            {
                throw new VGInvalidOperationException("module is null");
            }

            string vgUserId = userId;

            // Prefixing modules prepend the module Name and a pipe, lower-casing the id, so "John"
            // gives "Sql|john". An id already carrying that prefix is returned unchanged, case
            // included. Other modules return the id trimmed, or an empty string for null or empty.
            if (module.HasModulePrefixInUserId)
            {
                bool startWithVGModuleName = vgUserId.StartsWith(module.Name + "|");
                if (!startWithVGModuleName)
                {
                    vgUserId = module.Name + "|" + userId.ToLowerInvariant();                                
                }

                return vgUserId;
            }
            else
            {
                if (string.IsNullOrEmpty(userId)) return string.Empty;
                return userId.Trim() ;
            }

        }


        /// <summary>
        /// Validates the new user's data against the module's capabilities and the runtime
        /// settings, then asks the module to create the user. Each failing rule returns its own
        /// status at once. Any exception in either phase is traced, passed out through exception,
        /// and reported as ProviderError.
        /// </summary>
        internal VGMembershipCreateStatus CreateUser(
            string moduleName,
             VGIPrincipalInformation principalInfo,
            VGClaimSet userInfo,
            out System.Exception exception)
        {           

            // The repository id is the user id handed to the module, stripped of its module prefix
            // for external modules.
            string principalId  = principalInfo.RepositoryId;

            exception = null;

            VGIIdentityModule unuser = null;
            
                try
                {
                    // An unknown name makes FindModuleByName reload the modules once and then
                    // throw, which ends here as ProviderError.
                    unuser = FindModuleByName(moduleName);

                    if (false == unuser is VGIIdentityModuleCreateUser)
                    {
                        throw new System.InvalidOperationException("The module does not implemented VGIIdentityModuleCreateUser");
                    }


                    #region Validate Password
                    // The runtime password policy is applied only when the module supports the VG
                    // password policy and a new password is supplied.
                    if (unuser is VGIIdentityModuleSupportedVGPasswordPolicy
                        && userInfo.IsSupportedSetNewPassword())
                    {                            
                        string password = userInfo.GetNewPassword();

                        if (false == _controller.Runtime.PasswordPolicy.CheckNewPassword(password))
                        {
                            return VGMembershipCreateStatus.InvalidPassword;
                        }
                    }
                    #endregion 


                    #region IsSupportedPasswordClaim , Add Password at initial registration


                    // Modules that allow reading passwords back get a password-storage claim, and
                    // the password is saved into the claim set before creation.
                    if (userInfo.IsSupportedSetNewPassword()
                        && unuser is VGIIdentityModulePasswordStorage)
                    {
                        if (((VGIIdentityModulePasswordStorage)unuser).AllowGetPassword)
                        {
                            string password = userInfo.GetNewPassword();

                            userInfo.SetClaim(new VGIdentityPasswordStorageClaim());
                            userInfo.SavePassword(password);

                        }
                    } 
                    #endregion 

                    #region IsSupportedEmailClaim , Email must be created

                    // Email rules apply only when the module reports unique email support for this
                    // principal.
                    if (unuser is VGIIdentityModuleUserEmail)
                    {
                        VGIIdentityModuleUserEmail   unuserEmail = (VGIIdentityModuleUserEmail)unuser;

                        if (unuserEmail.IsSupportedUniqueEmail(principalInfo))
                        {
                            string emailAddress ;

                            if (userInfo.IsSupportedEmail())
                            {
                                emailAddress = userInfo.GetEmail() ?? string.Empty;
                                if (string.IsNullOrEmpty(emailAddress))
                                {
                                    if (unuserEmail.EmailIsRequired)
                                    {
                                        emailAddress = string.Empty;
                                        return VGMembershipCreateStatus.EmailAddressIsRequired;
                                    }
                                }

                                // An address longer than the module's EmailMaxlength is refused as
                                // InvalidEmail.
                                int maxEmailLength = unuserEmail.EmailMaxlength;
                                if (emailAddress.Length > maxEmailLength)
                                {
                                    return VGMembershipCreateStatus.InvalidEmail;
                                }

                                    // When unique email is required, an empty address is refused
                                    // as InvalidEmail, and an address already held by a user found
                                    // through FindUsers gives DuplicateEmail.
                                    if (_controller.Runtime.RequiresUniqueEmail)
                                    {
                                        if (emailAddress.Length == 0)
                                        {
                                            return VGMembershipCreateStatus.InvalidEmail;
                                        }
                                        VGCraftFinderParams<VGUserFinder> findparameters =
                                            new VGCraftFinderParams<VGUserFinder>(VGUserFinder.Email);

                                        findparameters.Set(VGCraftFinderSubParams.GetEntityName(emailAddress));

                                        VGCraftList<VGCraftPrincipal> pl = _controller.FindUsers(findparameters);

                                        if (pl.Count > 0)
                                        {
                                            return VGMembershipCreateStatus.DuplicateEmail;
                                        }
                                    }
                                    
                            }
                            else
                            {
                                // When unique email is required and no email claim was supplied,
                                // creation is refused as InvalidEmail.
                                if (_controller.Runtime.RequiresUniqueEmail)
                                {
                                    return VGMembershipCreateStatus.InvalidEmail;
                                }
                            }
                        }

                    }
                    #endregion 

                    #region IsSupportedQuestionAndAnswer

                    // A question that is empty is treated as absent. If the runtime requires
                    // question and answer, a missing question gives InvalidQuestion and a null
                    // answer gives InvalidAnswer. A present question must also fit the module's
                    // length limit, and its answer must be non-empty and within the answer limit.
                    if (unuser is VGIIdentityModuleAnswerAndQuestion)
                    {
                        VGIIdentityModuleAnswerAndQuestion vgModuleQA = 
                            (VGIIdentityModuleAnswerAndQuestion )unuser;

                        if (userInfo.IsSupportedPasswordAnswerAndQuestion())
                        {
                            VGIdentityPasswordAnswerAndQuestionClaim claimStart = userInfo.GetPasswordAnswerAndQuestionClaim();

                            // we need this two for the check 
                            string claimAnswer = claimStart.PasswordAnswer;
                            string claimQuestion = claimStart.PasswordQuestion;


                            if (string.IsNullOrEmpty(claimQuestion))
                            {
                                claimQuestion = null;
                            }


                            // The null checks below run before the length checks, so a required
                            // but missing question never reaches them.
                            if (_controller.Runtime.RequiresQuestionAndAnswer)
                            {
                                if (null == claimQuestion)
                                {
                                    return VGMembershipCreateStatus.InvalidQuestion;
                                }

                                if (null == claimAnswer)
                                {
                                    return VGMembershipCreateStatus.InvalidAnswer;
                                }
                            }

                            int maxQuestionLength = vgModuleQA.PasswordQuestionMaxLength;
                            int maxAnswerLength = vgModuleQA.PasswordAnswerMaxLength;


                            if (null != claimQuestion)
                            {
                                if (claimQuestion.Length == 0 || claimQuestion.Length > maxQuestionLength)
                                {
                                    
                                    return VGMembershipCreateStatus.InvalidQuestion;
                                }


                                if (null == claimAnswer || claimAnswer.Length == 0)
                                {
                                    return VGMembershipCreateStatus.InvalidAnswer;
                                }

                                if (maxAnswerLength < claimAnswer.Length)
                                {
                                    return VGMembershipCreateStatus.InvalidAnswer;
                                } 
                            }
                            else
                            {
                                claimQuestion = string.Empty ;
                            }
                        }
                        else
                        {
                            // Without a question-and-answer claim, creation is refused only when
                            // the runtime requires one.
                            if (_controller.Runtime.RequiresQuestionAndAnswer)
                            {
                                return VGMembershipCreateStatus.InvalidQuestion;
                            }
                        }

                    }

                #endregion 



                }
                catch (Exception ex)
                {
                    exception = ex;

                    VGTrace.TraceException(ex);

                    return VGMembershipCreateStatus.ProviderError;
                }
            
            
            try
            {
                

            // External modules receive the id without the "moduleName|" prefix, so "Ext|jdoe"
            // becomes "jdoe". Internal modules receive the repository id as it is.
            if (false  == unuser.IsInternalModule)
            {
                principalId = GetCustomIdentityUseridFromVGUserId(moduleName, principalId);
            }
            


            // The module's own creation status is returned as the result.
            VGIdentityModuleCreateUserStatus status = ((VGIIdentityModuleCreateUser)unuser).CreateUser( principalId, userInfo );

            return status.Status;
            }
            catch (Exception ex)
            {
                exception = ex;

                VGTrace.TraceException(ex);

                return VGMembershipCreateStatus.ProviderError;
            }
        }

        /// <summary>
        /// DeleteUser
        /// </summary>
        /// <param name="user"></param>
        internal void DeleteUser (VGIIdentityModuleUserIdentity  user )
        {
            // Finds the module named by the user and asks it to delete the user. A missing module
            // or one without delete support throws, and nothing here catches it.
            VGIIdentityModule  module = FindModuleByName(user.IdentityModuleName);

            if(false == module is VGIIdentityModuleDeleteUser)
            {
                throw new System.InvalidOperationException("The module does not implemented VGIIdentityModuleDeleteUser" );
            }

            ((VGIIdentityModuleDeleteUser)module).DeleteUser(user);

        }

        /// <summary>
        /// Set by the constructor and after a failed name lookup; cleared only after a load that
        /// found at least one module.
        /// </summary>
        internal bool NeedToLoadModule { get; set; }


       
        /// <summary>
        /// Reads rebuild the dictionary while the flag is set, so every rebuild replaces all module
        /// instances with new ones.
        /// </summary>
        private Dictionary<string, VGIIdentityModule> Modules
        {
            get
            {
                if (NeedToLoadModule == true)
                {
                    _modules = _GetAllModule();
                    // An empty result leaves the flag set, so the next read tries the load again.
                    if (0 < _modules.Count )
                    {
                        NeedToLoadModule = false ;
                    }
                }

                return _modules;
            }
        }


        /// <summary>
        /// Returns a new list, so callers can change it without affecting the cached dictionary.
        /// </summary>
        internal List<VGIIdentityModule> GetAllModules()
        {
            return new List<VGIIdentityModule>(Modules.Values);
        }


        /// <summary>
        /// Looks a module up by its ModuleName with the dictionary's default case-sensitive
        /// comparison. On a miss the module manager is told to refresh its repository and reload
        /// all modules, the dictionary is rebuilt, and the lookup is tried once more before
        /// throwing.
        /// </summary>
        internal VGIIdentityModule FindModuleByName(string name)
        {
            
            if (Modules.ContainsKey(name))
            {
                return Modules[name];
            }
            else
            {
                // Raising the flag first makes the second lookup read a dictionary rebuilt from
                // the reloaded cache.
                NeedToLoadModule = true;
                VGModuleManager moduleManager = VGModuleManager.GetModuleManager(_controller.Runtime);
                moduleManager.Cache.NeedToUpdateRepository = true;
                moduleManager.LoadAllModule(true  );
                if (Modules.ContainsKey(name))
                {
                    return Modules[name];
                }
            }

            throw new VGInvalidOperationException(string.Format("No found a module name {0}", name));
        }

        /// <summary>
        /// Returns the principal's own claim set object rather than a copy, so changes made through
        /// it affect the principal; a null set throws instead.
        /// </summary>
        internal VGClaimSet GetIdentityInfo(VGIPrincipalInformation principal)
        {

            if (principal.Claims == null)
            {
                throw new System.InvalidOperationException("The properties of the user is NULL !");
            }

            return principal.Claims;
        }
        /// <summary>
        /// Builds the module dictionary from the controller's module cache, keeping only identity
        /// modules.
        /// </summary>
        private Dictionary<string, VGIIdentityModule> _GetAllModule()
        {
            VGCraftCacheGenericEntity<VGModuleBase> vgModules = Controller.Cache.Module;
            List<VGModuleBase> modules = vgModules.ToList();

            // Modules whose type is not Identity are removed from the list before it is used.
            modules.RemoveAll(delegate(VGModuleBase module) { return module.ModuleType != VGModuleType.Identity; });

            Dictionary<string, VGIIdentityModule> dicModules = new Dictionary<string, VGIIdentityModule>();


            VGIIdentityModule identityModule;
            foreach (VGModuleBase iModule in modules)
            {
                identityModule = (VGIIdentityModule)iModule;
                // Runtime-aware modules are replaced by a clone bound to the controller's runtime.
                // When both the original and the clone manage a configuration, the original's
                // configuration object is handed to the clone, and clones that accept a controller
                // receive this one. Other modules are used as the cached instance.
                if (iModule is VGIModuleRuntime)
                {
                    VGModuleBase  module2 =  ((VGIModuleRuntime)iModule).Clone(_controller.Runtime  );

                    if (identityModule is VGIModuleConfigurationManager
                        && module2 is VGIModuleConfigurationManager)
                    {
                        VGIModuleConfigurationManager  x1 = (VGIModuleConfigurationManager )identityModule;
                        VGIModuleConfigurationObject mco = x1.GetModuleConfigurationObject();

                        VGIModuleConfigurationManager x2 = (VGIModuleConfigurationManager )module2 ;

                        x2.SetModuleConfigurationObject(mco);
                    }



                    identityModule = (VGIIdentityModule)module2;

                    if (identityModule is VGIModuleCraftController)
                    {
                        ((VGIModuleCraftController)identityModule).SetVGCraftController(Controller);
                    }

                }



                // Add throws on a duplicate ModuleName, and that exception leaves the Modules
                // getter.
                dicModules.Add(identityModule.ModuleName, identityModule);

            }

            return dicModules;
        }


        private void Init()
        {
            if (false == _init)
            {
            }
        }

    }
}
