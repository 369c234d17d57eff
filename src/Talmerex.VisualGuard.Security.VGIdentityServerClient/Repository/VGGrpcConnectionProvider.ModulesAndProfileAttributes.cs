
/*
 * Forwards module, profile attribute, module-to-profile mapping, group profile attribute,
 * attribute definition, caching and monitoring requests from this part of the partial provider
 * class to the matching members of the _client field. Every method follows the same steps. It
 * reads its own MethodBase by reflection and collects its parameter names in declaration order. It
 * then hands the _client member, its own method name, that name list and its arguments to
 * CallFunction, or to CallAction when it returns nothing. The name list and the trailing arguments
 * are built in the same order, so the nth name always matches the nth argument passed.
 */
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.UserProfile;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;
using Google.Protobuf.WellKnownTypes;

namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{

    internal partial class VGGrpcConnectionProvider : VGIdentityServerClientProviderBase, IVGIdentityServerClientProvider, VGICraftConnection
    {
        #region Module

        /// <summary>
        /// Sends the finder parameters to _client.FindModules through CallFunction. The type
        /// arguments list the argument type first and the result type last, so the value returned
        /// is whatever CallFunction yields, typed as VGCraftList&lt;VGModuleInformation&gt;.
        /// </summary>
        public VGCraftList<VGModuleInformation> FindModules(VGCraftFinderParams<VGModuleFinder> moduleParam)
        {
            // Filled from reflection below, in declared parameter order, which is also the order
            // of the arguments passed after it to CallFunction.
            List<string> parameterList = new List<string>();
            // GetCurrentMethod returns the MethodBase of FindModules itself, so currentMethod.Name
            // is "FindModules" and GetParameters yields exactly one entry, moduleParam; this
            // reflection runs again on every call.
            var currentMethod = MethodBase.GetCurrentMethod();

            // The names come from metadata rather than literals, so renaming a parameter in the
            // signature changes the name sent without any other edit here.
            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            // The _client member is passed as a method group, so its signature has to fit the
            // delegate parameter that CallFunction takes for these type arguments, or this line
            // stops compiling.
            return CallFunction<VGCraftFinderParams<VGModuleFinder>, VGCraftList<VGModuleInformation>>(
                _client.FindModules,
                currentMethod.Name,
                parameterList,
                moduleParam);
        }

        /// <summary>
        /// Two parameters lead to the three-type-argument form of CallFunction: byte[] and bool in
        /// declaration order, then the result type.
        /// </summary>
        public VGModuleInformation CreateModule(byte[] moduleFile, bool isCreationMode)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            // For this method the loop yields ["moduleFile", "isCreationMode"], the same order in
            // which moduleFile and isCreationMode are passed below.
            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<byte[], bool, VGModuleInformation>(
                _client.CreateModule,
                currentMethod.Name,
                parameterList,
                moduleFile,
                isCreationMode);
        }

        /// <summary>
        /// Sends the update wrapper to _client.UpdateModule and returns the VGModuleInformation
        /// that CallFunction yields, not the wrapper it was given.
        /// </summary>
        public VGModuleInformation UpdateModule(VGICraftCustomAction<VGModuleUpdate> updateModuleParam)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<VGICraftCustomAction<VGModuleUpdate>, VGModuleInformation>(
                _client.UpdateModule,
                currentMethod.Name,
                parameterList,
                updateModuleParam);
        }


        /// <summary>
        /// Void methods go through CallAction, which has no result type; here it is written without
        /// explicit type arguments, unlike the CallFunction calls.
        /// </summary>
        public void DeleteModule(VGModuleInformation module)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            CallAction(_client.DeleteModule, currentMethod.Name, parameterList, module);
        }

        /// <summary>
        /// Input and output share the type VGModuleAction. This method returns whatever
        /// VGModuleAction CallFunction yields and does not itself alter the action argument.
        /// </summary>
        public VGModuleAction MakeCustomModuleAction(VGModuleAction action)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<VGModuleAction, VGModuleAction>(
                _client.MakeCustomModuleAction,
                currentMethod.Name,
                parameterList,
                action);
        }

        #endregion

        #region Profile Attribute

        /// <summary>
        /// Create and update below take and return the same type and differ only in the _client
        /// member and the method name passed, so a new operation of this shape needs both changed
        /// together.
        /// </summary>
        public VGProfileAttributeInformation CreateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<VGProfileAttributeInformation, VGProfileAttributeInformation>(
                _client.CreateProfileAttribute,
                currentMethod.Name,
                parameterList,
                profileAttribute);
        }

        public VGProfileAttributeInformation UpdateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<VGProfileAttributeInformation, VGProfileAttributeInformation>(
                _client.UpdateProfileAttribute,
                currentMethod.Name,
                parameterList,
                profileAttribute);
        }

        /// <summary>
        /// Round-trips a custom action wrapper: the same generic type
        /// VGICraftCustomAction&lt;VGCraftCustomProfileAttribute&gt; is the single argument and the
        /// result of CallFunction.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomProfileAttribute> MakeCustomActionProfileAttribute(VGICraftCustomAction<VGCraftCustomProfileAttribute> customAction)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<VGICraftCustomAction<VGCraftCustomProfileAttribute>, VGICraftCustomAction<VGCraftCustomProfileAttribute>>(
                _client.MakeCustomActionProfileAttribute,
                currentMethod.Name,
                parameterList,
                customAction);
        }

        /// <summary>
        /// The lookup key is a Guid here and a string in GetProfileAttributeByName; both reach
        /// their _client member through the same one-argument CallFunction form, with parameterList
        /// ["profileAttributeId"] here.
        /// </summary>
        public VGProfileAttributeInformation GetProfileAttributeById(Guid profileAttributeId)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<Guid, VGProfileAttributeInformation>(
                _client.GetProfileAttributeById,
                currentMethod.Name,
                parameterList,
                profileAttributeId);
        }

        public VGProfileAttributeInformation GetProfileAttributeByName(string profileAttributeName)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<string, VGProfileAttributeInformation>(
                _client.GetProfileAttributeByName,
                currentMethod.Name,
                parameterList,
                profileAttributeName);
        }

        /// <summary>
        /// Takes the whole attribute object rather than an id, and returns nothing because it goes
        /// through CallAction.
        /// </summary>
        public void DeleteProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            CallAction(_client.DeleteProfileAttribute, currentMethod.Name, parameterList, profileAttribute);
        }

        /// <summary>
        /// With two int parameters, parameterList is ["pageIndex", "pageSize"] and the two values
        /// follow in that order. For example, pageIndex 2 and pageSize 50 reach CallFunction as 2
        /// then 50. Swapping the parameters in the signature would swap names and values together.
        /// </summary>
        public VGCraftList<VGProfileAttributeInformation> GetAllProfileAttributes(int pageIndex, int pageSize)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<int, int, VGCraftList<VGProfileAttributeInformation>>(
                _client.GetAllProfileAttributes,
                currentMethod.Name,
                parameterList,
                pageIndex,
                pageSize);
        }

        /// <summary>
        /// Filters by module name and returns VGCraftList&lt;VGIdentityModuleProfileAttribute&gt;,
        /// unlike GetAllProfileAttributes, which takes only paging values and returns
        /// VGProfileAttributeInformation items.
        /// </summary>
        public VGCraftList<VGIdentityModuleProfileAttribute> GetAllModuleProfileAttributes(string moduleName)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<string, VGCraftList<VGIdentityModuleProfileAttribute>>(
                _client.GetAllModuleProfileAttributes,
                currentMethod.Name,
                parameterList,
                moduleName);
        }

        #endregion

        #region Profile

        /// <summary>
        /// Looks up mappings for one module by name, while the next method looks them up by profile
        /// attribute Guid; both yield VGCraftList&lt;VGModuleMappedProfileInformation&gt;.
        /// </summary>
        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributes(string moduleName)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<string, VGCraftList<VGModuleMappedProfileInformation>>(
                _client.GetAllModuleProfileMappedAttributes,
                currentMethod.Name,
                parameterList,
                moduleName);
        }

        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<Guid, VGCraftList<VGModuleMappedProfileInformation>>(
                _client.GetAllModuleProfileMappedAttributesByProfileAttributeID,
                currentMethod.Name,
                parameterList,
                profileAttributeID);
        }

        /// <summary>
        /// Takes the mapping object itself; CallAction receives it as the single argument, listed
        /// under the name "vgMappedProfileAttribute".
        /// </summary>
        public void DeleteModuleProfileMappedAttribute(VGModuleMappedProfileInformation vgMappedProfileAttribute)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            CallAction(_client.DeleteModuleProfileMappedAttribute, currentMethod.Name, parameterList, vgMappedProfileAttribute);
        }

        /// <summary>
        /// The creation data arrives wrapped in
        /// VGCraftFinderParams&lt;ProfileMappedAttributeCreator&gt;, and the new mapping comes back
        /// from CallFunction as VGModuleMappedProfileInformation.
        /// </summary>
        public VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGCraftFinderParams<ProfileMappedAttributeCreator> permParam)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<VGCraftFinderParams<ProfileMappedAttributeCreator>, VGModuleMappedProfileInformation>(
                _client.CreateModuleProfileMappedAttribute,
                currentMethod.Name,
                parameterList,
                permParam);
        }

        /// <summary>
        /// The single parameter is named param, so parameterList here is ["param"] and the method
        /// name sent is "GetProfileValues".
        /// </summary>
        public VGProfileValueCollection GetProfileValues(VGCraftParams param)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }


            return CallFunction<VGCraftParams, VGProfileValueCollection>(
                _client.GetProfileValues,
                currentMethod.Name,
                parameterList,
                param);
        }

        /// <summary>
        /// Placed in the Profile region but forwards a caching system status action; the same
        /// wrapper type is both the argument and the result.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomCachingSystemStatus> MakeCachingSystemAction(VGICraftCustomAction<VGCraftCustomCachingSystemStatus> customAction)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<VGICraftCustomAction<VGCraftCustomCachingSystemStatus>, VGICraftCustomAction<VGCraftCustomCachingSystemStatus>>(
                _client.MakeCachingSystemAction,
                currentMethod.Name,
                parameterList,
                customAction);
        }

        #endregion

        #region Group Profile Attribute

        /// <summary>
        /// Same round-trip shape as MakeCustomActionProfileAttribute, but with the group attribute
        /// wrapper type and _client.MakeCustomActionGroupProfileAttribute.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> MakeCustomActionGroupProfileAttribute(VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> customAction)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<VGICraftCustomAction<VGCraftCustomGroupProfileAttribute>,
                VGICraftCustomAction<VGCraftCustomGroupProfileAttribute>>(
                _client.MakeCustomActionGroupProfileAttribute,
                currentMethod.Name,
                parameterList,
                customAction);
        }

        /// <summary>
        /// Create and update for group profile attributes take and return
        /// VGGroupProfileAttributeInformation; only the _client member and method name differ
        /// between them.
        /// </summary>
        public VGGroupProfileAttributeInformation CreateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<VGGroupProfileAttributeInformation, VGGroupProfileAttributeInformation>(
                _client.CreateGroupProfileAttribute,
                currentMethod.Name,
                parameterList,
                groupProfileAttributeInformation);
        }

        public VGGroupProfileAttributeInformation UpdateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<VGGroupProfileAttributeInformation, VGGroupProfileAttributeInformation>(
                _client.UpdateGroupProfileAttribute,
                currentMethod.Name,
                parameterList,
                groupProfileAttributeInformation);
        }

        /// <summary>
        /// Returns nothing and passes the group attribute object to CallAction under the name
        /// "groupProfileAttributeInformation".
        /// </summary>
        public void DeleteGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            CallAction(_client.DeleteGroupProfileAttribute, currentMethod.Name, parameterList, groupProfileAttributeInformation);
        }

        #endregion

        /// <summary>
        /// Takes a VGCommonProfileDataType enum value and returns the VGIProfileAttributeDefinition
        /// that CallFunction yields for it; parameterList is ["datatypeEnum"].
        /// </summary>
        public VGIProfileAttributeDefinition GetProfileAttributeDefinition(VGCommonProfileDataType datatypeEnum)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<VGCommonProfileDataType, VGIProfileAttributeDefinition>(
                _client.GetProfileAttributeDefinition,
                currentMethod.Name,
                parameterList,
                datatypeEnum);
        }

        #region Monitoring
        /// <summary>
        /// Despite the Get prefix, this takes and returns the same custom action wrapper type,
        /// VGICraftCustomAction&lt;VGCraftCustomMonitoringGraphCustomAction&gt;, in the same
        /// round-trip shape as the MakeCustom methods above.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> GetMonitoringGraphData(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> customAction)
        {
            List<string> parameterList = new List<string>();
            var currentMethod = MethodBase.GetCurrentMethod();

            // Yields ["customAction"], the one name sent with the method name
            // "GetMonitoringGraphData".
            foreach (ParameterInfo p in currentMethod.GetParameters())
            {
                parameterList.Add(p.Name);
            }

            return CallFunction<VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction>, 
                        VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction>>(
                _client.GetMonitoringGraphData,
                currentMethod.Name,
                parameterList,
                customAction);
        }
        #endregion
    }
}
