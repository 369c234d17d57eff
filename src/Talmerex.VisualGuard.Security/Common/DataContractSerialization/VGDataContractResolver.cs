/*
 * Maps CLR types to the XML names and namespaces that DataContract serialization writes, and maps
 * those names back to types when reading. Both directions go through one static serializeList
 * cache that all instances and threads share. The static constructor fills it in advance with
 * primitives, library types, every concrete implementation of VGIInformation, every concrete
 * subclass of VGIdentityClaim, and several generic types under short "VGInternal_" aliases.
 * TryResolveType returns a cached entry or derives a shorter, version-free name and registers it.
 * ResolveName tries the cache with more and more cleaned-up forms of the incoming name, then falls
 * back to reflection over the loaded assemblies and finally to the default resolver, caching each
 * type it finds.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Common;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using VGGraphDataPoint = Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using VGPermissionSet = Talmerex.VisualGuard.Security.Permission.VGPermissionSet;
using Talmerex.VisualGuard.Security.Action;

namespace Talmerex.VisualGuard.Security.Common.DataContractSerialization
{
    /// <summary>
    /// Data contract resolver to serialize the data objects.
    /// </summary>
    public class VGDataContractResolver : DataContractResolver
    {
        /// <summary>
        /// When an incoming namespace contains this marker, ResolveName does not put the namespace
        /// in front of the type name before its third cache lookup.
        /// </summary>
        internal const string VGNAMESPACE = "#VG#INTERNAL#";

        /// <summary>
        /// Cache shared by both directions and by every resolver instance; filled by the static
        /// constructor and extended at run time whenever a name or type is resolved outside it.
        /// </summary>
        private static VGSerializeList serializeList = new VGSerializeList();
        /// <summary>
        /// Records, by type name, each type that ResolveName could find only through reflection;
        /// TryAdd keeps the first type stored for a name.
        /// </summary>
        private static volatile ConcurrentDictionary<string, System.Type> typesTobeOptimized = new ConcurrentDictionary<string, Type>();
        /// <summary>
        /// This field and the next two record, by FullName, the types that TryResolveType renamed
        /// with ToString, split by which test picked them: generic, a core library name in
        /// FullName, or the System.Collections.Generic namespace.
        /// </summary>
        private static volatile ConcurrentDictionary<string, System.Type> typesGeneric = new ConcurrentDictionary<string, Type>();
        private static volatile ConcurrentDictionary<string, System.Type> typesSpecial = new ConcurrentDictionary<string, Type>();
        private static volatile ConcurrentDictionary<string, System.Type> typesGenericNamespace = new ConcurrentDictionary<string, Type>();

        /// <summary>
        /// Start of the version segment in an assembly-qualified name; the suppress helpers cut
        /// from here up to the next comma.
        /// </summary>
        private const string VersionPart = ", Version=";
        private const string CulturePart = ", Culture=";
        private const string PrivateCoreLib = ", System.Private.CoreLib";
        private const string mscorLib = ", mscorlib";

        static string ClassName => nameof(VGDataContractResolver);

        /// <summary>
        /// Put in the object serialized list all interfaced objects implemented by the base type.
        /// </summary>
        /// <param name="baseType">The base type.</param>
        static void AddTypesOfTypeInterfaceToCache(Type baseType)
        {
            // Only baseType's own assembly is scanned, so implementations in other assemblies are
            // not registered here; GetInterfaces also lists inherited interfaces, so indirect
            // implementers are included.
            var types = Assembly.GetAssembly(baseType).GetTypes().Where(myType => myType.IsClass && !myType.IsAbstract && myType.GetInterfaces().Contains(baseType));
            foreach (System.Type type in types)
            {
                // ToString of a non-generic type is its namespace-qualified name, so the key
                // matches the explicit names used in the static constructor.
                string name = type.ToString();
                string fullname = type.FullName;
                // A failing registration is traced and skipped so the remaining types are still
                // registered.
                try
                {
                    serializeList.SetInternal(name, type);
                }
                catch (Exception ex)
                {
                    VGTrace.WriteError("GetEnumerableOfTypeInterface-> Exception", nameof(VGDataContractResolver), nameof(AddTypesOfTypeInterfaceToCache));
                    VGTrace.TraceException(ex);
                }
            }
        }

        /// <summary>
        /// Put in the object serialized list all abstract class objects implemented by the base type.
        /// </summary>
        /// <param name="baseType">The base type.</param>
        static void AddTypesOfTypeAbstractClassToCache(Type baseType)
        {
            // IsSubclassOf excludes baseType itself and matches at any depth of inheritance;
            // abstract intermediate classes are filtered out by the IsAbstract test.
            var types = Assembly.GetAssembly(baseType).GetTypes().Where(myType => myType.IsClass && !myType.IsAbstract && myType.IsSubclassOf(baseType));
            foreach (System.Type type in types)
            {
                string name = type.ToString();
                string fullname = type.FullName;
                try
                {
                    serializeList.SetInternal(name, type);
                }
                catch (Exception ex)
                {
                    VGTrace.WriteError("Exception for:" + fullname, nameof(VGDataContractResolver), nameof(AddTypesOfTypeAbstractClassToCache));
                    VGTrace.TraceException(ex);
                }
            }
        }


        /// <summary>
        /// Initializes the VGDataContractResolver class
        /// </summary>
        static VGDataContractResolver()
        {
            // All registrations share one try block, so an exception stops the rest of the list;
            // it is traced rather than thrown, so the type still initialises and unregistered
            // types go through the reflection fallbacks.
            try
            {
                // Common primitive and array types are keyed by their full CLR names, so the
                // resolver handles them without reflection.
                serializeList.SetInternal("System.Int16", typeof(System.Int16));
                serializeList.SetInternal("System.Int32", typeof(System.Int32));
                serializeList.SetInternal("System.Int64", typeof(System.Int64));
                serializeList.SetInternal("System.String", typeof(System.String));
                serializeList.SetInternal("System.String[]", typeof(System.String[]));

                serializeList.SetInternal("System.Guid", typeof(System.Guid));
                serializeList.SetInternal("System.Guid[]", typeof(System.Guid[]));
                serializeList.SetInternal("System.Byte[]", typeof(System.Byte[]));

                serializeList.SetInternal("System.DateTime", typeof(System.DateTime));
                serializeList.SetInternal("System.Boolean", typeof(System.Boolean));
                serializeList.SetInternal("System.TimeSpan", typeof(System.TimeSpan));

                // typeof(X).ToString() yields the namespace-qualified name, keeping these keys in
                // the same form as the literal names above.
                serializeList.SetInternal(typeof(VGCryptoCapsule).ToString(), typeof(VGCryptoCapsule));
                serializeList.SetInternal(typeof(VGPropertyValue).ToString(), typeof(VGPropertyValue));
                serializeList.SetInternal(typeof(VGPropertyValueCollection).ToString(), typeof(VGPropertyValueCollection));

                serializeList.SetInternal(typeof(VGPermissionSet[]).ToString(), typeof(VGPermissionSet[]));
                serializeList.SetInternal(typeof(VGIGrantedPermission).ToString(), typeof(VGIGrantedPermission));
                serializeList.SetInternal(typeof(VGIGrantedPermission[]).ToString(), typeof(VGIGrantedPermission[]));
                serializeList.SetInternal(typeof(VGIPermissionAttribute).ToString(), typeof(VGIPermissionAttribute));
                serializeList.SetInternal(typeof(VGIGrantedAction[]).ToString(), typeof(VGIGrantedAction[]));

                serializeList.SetInternal(typeof(VGGrantedAction).ToString(), typeof(VGGrantedAction));
                serializeList.SetInternal(typeof(VGGrantedPermission).ToString(), typeof(VGGrantedPermission));

                serializeList.SetInternal(typeof(VGRoleId).ToString(), typeof(VGRoleId));
                serializeList.SetInternal(typeof(VGRoleId[]).ToString(), typeof(VGRoleId[]));

                serializeList.SetInternal(typeof(VGPasswordCollection).ToString(), typeof(VGPasswordCollection));
                serializeList.SetInternal(typeof(VGIModuleConfigurationObject).ToString(), typeof(VGIModuleConfigurationObject));

                serializeList.SetInternal(typeof(VGICryptoKeyInformation[]).ToString(), typeof(VGICryptoKeyInformation[]));
                serializeList.SetInternal(typeof(VGCryptoKeyInformation).ToString(), typeof(VGCryptoKeyInformation));

                serializeList.SetInternal(typeof(VGCommonProfileDataType).ToString(), typeof(VGCommonProfileDataType));
                serializeList.SetInternal(typeof(VGCommonProfileValueCollection).ToString(), typeof(VGCommonProfileValueCollection));

                serializeList.SetInternal(typeof(VGRepositoryStoreInfo).ToString(), typeof(VGRepositoryStoreInfo));
                serializeList.SetInternal(typeof(VGIdentityServerImpersonatedUserInfo).ToString(), typeof(VGIdentityServerImpersonatedUserInfo));
                serializeList.SetInternal(typeof(VGApplicationFrameworkType).ToString(), typeof(VGApplicationFrameworkType));
                serializeList.SetInternal(typeof(VGRepositoryDataInformation).ToString(), typeof(VGRepositoryDataInformation));

                // This is the only entry in the list registered through Set with just the type;
                // the others pass an explicit key to SetInternal.
                serializeList.Set(typeof(Dictionary<string, Object>));

                // Pulls in every concrete VGIInformation implementation and VGIdentityClaim
                // subclass found in their assemblies.
                AddTypesOfTypeInterfaceToCache(typeof(VGIInformation));
                AddTypesOfTypeAbstractClassToCache(typeof(VGIdentityClaim));

                // Closed generic, nested and array types get fixed short aliases instead of their
                // ToString names, which embed the type arguments, e.g.
                // "System.Collections.Generic.List`1[System.String]".
                serializeList.SetInternal("VGInternal_List#String", typeof(List<System.String>));
                serializeList.SetInternal("VGInternal_List#VGGrantedRole", typeof(List<VGGrantedRole>));
                serializeList.SetInternal("VGInternal_List#Guid", typeof(List<Guid>));

                serializeList.SetInternal("VGInternal_VGGroupType", typeof(VGGroupInformation.VGGroupType));

                serializeList.SetInternal("VGInternal_Array#StoreInfoData", typeof(VGRepositoryStoreInformation.StoreInfoData[]));

                serializeList.SetInternal("VGInternal_Dictionary#Int_InternalStorage", typeof(Dictionary<int, InternalStorage>));

                serializeList.SetInternal("VGInternal_VGGraphDataPointDetail#Datetime_long", typeof(VGGraphDataPoint.VGGraphDataPointDetail<DateTime, Int64>));
                serializeList.SetInternal("VGInternal_VGGraphDataPointDetail#Timespan_long", typeof(VGGraphDataPoint.VGGraphDataPointDetail<TimeSpan, Int64>));

                serializeList.SetInternal("VGInternal_IComparer#String", typeof(IComparer<String>));
                serializeList.SetInternal("VGInternal_IEqualityComparer#String", typeof(IEqualityComparer<String>));
                serializeList.SetInternal("VGInternal_IComparer#VGLogEntry", typeof(IComparer<VGLogEntry>));
                serializeList.SetInternal("VGInternal_IComparer#VGIInformation", typeof(IComparer<VGIInformation>));
                serializeList.SetInternal("VGInternal_IComparer#VGRole", typeof(IComparer<VGRole>));
            }
            catch (Exception ex)
            {
                VGTrace.WriteError("static Initialization", nameof(VGDataContractResolver), ".cctor");
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        internal VGDataContractResolver() { }

        /// <summary>
        /// Maps an incoming name and namespace to a type in stages: exact cache hit, then cache
        /// hits on cleaned names, then Type.GetType, then each loaded assembly, then the default
        /// resolver. It returns null when nothing matches or when any step throws, and does not
        /// rethrow.
        /// </summary>
        public override Type ResolveName(string typeNameEntry, string typeNamespaceEntry, Type declaredType, DataContractResolver knownTypeResolver)
        {
            try
            {
                // Set when the raw name carried its namespace and was stripped; it lets the
                // reflection steps retry with the raw, possibly assembly-qualified name.
                var multipleNameSpaceEntry = false;

                // The first lookup uses the pair exactly as read from the XML.
                if (serializeList.Exists(typeNameEntry, typeNamespaceEntry))
                {
                    VGSerializeType serializedObject = serializeList.Get(typeNameEntry, typeNamespaceEntry);
                    return serializedObject.Type;
                }

                // If the namespace appears twice, the cleaning block below is skipped and this
                // version-stripped raw name is what reflection uses.
                string typeName = SuppressAssemblyVersionForTypename(typeNameEntry);
                string cleanTypeName = typeNameEntry;
                string typeNamespace = typeNamespaceEntry;


                // A repeated namespace, as in a generic whose type arguments share it, is left
                // alone because Replace would strip every occurrence and corrupt the argument
                // names.
                var containsMultipleTimesNamespace = CheckContainsMultipleTimesNamespace(typeNameEntry, typeNamespaceEntry);
                if (!containsMultipleTimesNamespace)
                {
                    // For example, the name "Talmerex.VisualGuard.Security.Role.VGRole" with
                    // namespace "Talmerex.VisualGuard.Security.Role" becomes "VGRole".
                    if (cleanTypeName.Contains(typeNamespaceEntry))
                    {
                        multipleNameSpaceEntry = true;
                        string removeString = typeNamespaceEntry + ".";
                        cleanTypeName = cleanTypeName.Replace(removeString, "");
                    }

                    // The second lookup uses the short name with the namespace unchanged.
                    if (serializeList.Exists(cleanTypeName, typeNamespace))
                    {
                        VGSerializeType serializedObject = serializeList.Get(cleanTypeName, typeNamespace);
                        return serializedObject.Type;
                    }

                    // Rebuilds a full name from the version-free short name, e.g. "VGRole" becomes
                    // "Talmerex.VisualGuard.Security.Role.VGRole"; under the internal namespace
                    // marker the short name alone is kept.
                    var cleanTypeNameNoVersion = SuppressAssemblyVersionForTypename(cleanTypeName);
                    typeName = cleanTypeNameNoVersion;
                    if (!typeNamespace.Contains(VGNAMESPACE))
                    {
                        typeName = typeNamespace + "." + cleanTypeNameNoVersion;
                    }

                    // The third lookup uses the rebuilt name.
                    if (serializeList.Exists(typeName, typeNamespace))
                    {
                        VGSerializeType serializedObject = serializeList.Get(typeName, typeNamespace);
                        return serializedObject.Type;
                    }
                }

                // Case-insensitive and non-throwing; without an assembly qualifier Type.GetType
                // only searches the calling assembly and the core library, which is why the
                // assembly scan follows.
                Type type = System.Type.GetType(typeName, false, true);

                if (type != null)
                {
                    Type typeI = null;
                    if ((type) != null)
                    {
                        // Each reflection hit is written to the console, noted in
                        // typesTobeOptimized and stored in serializeList before it is returned.
                        System.Console.WriteLine("Need to optimize the type for serialization: " + typeName);
                        typesTobeOptimized.TryAdd(typeName, type);
                        serializeList.Set(typeNamespace, typeName, type);
                        return type;
                    }
                }

                // The raw name may still carry an assembly qualifier, which Type.GetType can use
                // to load the type from that assembly.
                if (multipleNameSpaceEntry)
                {
                    type = System.Type.GetType(typeNameEntry, false, true);
                    if (type != null)
                    {
                        System.Console.WriteLine("Need to optimize the type for serialization: " + typeName);
                        typesTobeOptimized.TryAdd(typeName, type);
                        serializeList.Set(typeNamespace, typeNameEntry, type);
                        return type;
                    }
                }

                // Assembly.GetType needs a name without an assembly part; the first loaded
                // assembly that knows the name wins, in the order GetAssemblies returns them.
                var assemblies = AppDomain.CurrentDomain.GetAssemblies();
                foreach (Assembly assembly in assemblies)
                {
                    Type assemblyType = assembly.GetType(typeName, false, true);

                    if (assemblyType != null)
                    {
                        System.Console.WriteLine("Need to optimize the type for serialization: " + typeName);
                        typesTobeOptimized.TryAdd(typeName, assemblyType);
                        serializeList.Set(typeNamespace, typeName, assemblyType);
                        return assemblyType;
                    }
                    else
                    {
                        if (multipleNameSpaceEntry)
                        {
                            assemblyType = assembly.GetType(typeNameEntry, false, true);
                            if (assemblyType != null)
                            {
                                System.Console.WriteLine("Need to optimize the type for serialization: " + typeName);
                                typesTobeOptimized.TryAdd(typeName, assemblyType);
                                serializeList.Set(typeNamespace, typeName, assemblyType);
                                return assemblyType;
                            }
                        }
                    }
                }

                // As a last resort the cleaned name and namespace go to the default resolver, with
                // null for its declared type and resolver arguments.
                Type knowType = knownTypeResolver.ResolveName(cleanTypeName, typeNamespace, null, null);

                if (null != knowType)
                {
                    serializeList.Set(typeNamespace, typeName, knowType);
                    return knowType;
                }

                // The failure is traced with every name variant tried, and null lets the
                // serializer raise its own error.
                VGTrace.WriteError("Could not load type during deserialization: typeName: " + typeName + ", typeNamespace: " + typeNamespace + ", typeNameEntry: " + typeNameEntry + ", typeNamespaceEntry: " + typeNamespaceEntry, nameof(VGDataContractResolver), "ResolveName");
                return null;
            }
            catch (Exception ex)
            {
                VGTrace.WriteError("ResolveName :" + typeNameEntry, nameof(VGDataContractResolver), "ResolveName");
                VGTrace.TraceException(ex);
                System.Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Serialization direction: gives the XML name and namespace for a runtime type. Null
        /// arguments throw before the try block, a cache hit returns the stored strings, and
        /// otherwise a name is derived, registered and read back. Any exception in that work is
        /// traced and reported as false.
        /// </summary>
        public override bool TryResolveType(Type type, Type declaredType, DataContractResolver knownTypeResolver, out XmlDictionaryString typeName, out XmlDictionaryString typeNamespace)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            if (declaredType == null)
            {
                throw new ArgumentNullException("declaredType");
            }
            // Both out values must be assigned before any return, including the false return after
            // the catch.
            typeName = null;
            typeNamespace = null;
            try
            {
                if (serializeList.Exists(type))
                {
                    VGSerializeType serializedObject = serializeList.Get(type);
                    typeName = serializedObject.TypeXml;
                    typeNamespace = serializedObject.NameSpaceXml;
                    return true;
                }


                // FullName of a closed generic embeds assembly-qualified arguments, e.g.
                // "System.Collections.Generic.List`1[[System.String, System.Private.CoreLib,
                // Version=…]]", while ToString gives
                // "System.Collections.Generic.List`1[System.String]"; the branches below choose
                // ToString for such types.
                string name = type.FullName;
                bool changeTypeName = false;
                if (type.IsGenericType)
                {
                    changeTypeName = true;
                    typesGeneric.TryAdd(name, type);
                }
                else if (type.FullName.ToLower().Contains("System.Private.CoreLib".ToLower()) || type.FullName.ToLower().Contains("mscorlib".ToLower()))
                {
                    changeTypeName = true;
                    typesSpecial.TryAdd(name, type);
                }
                else if (type.Namespace.ToLower() == "System.Collections.Generic".ToLower())
                {
                    changeTypeName = true;
                    typesGenericNamespace.TryAdd(name, type);
                }

                if (changeTypeName)
                {
                    name = type.ToString();
                }


                // Version segments are removed only from names containing "talmerex.visualguard.";
                // other names keep them.
                name = SuppressAssemblyVersionForTypename(name);

                var newNamespace = type.Namespace;
                // The namespace is removed only when it occurs once, e.g.
                // "Talmerex.VisualGuard.Security.Role.VGRole" becomes "VGRole", with the namespace
                // passed separately to Set; a name with the namespace repeated is kept whole.
                if (name.Contains(type.Namespace))
                {
                    var containsMultipleTimesNamespace = CheckContainsMultipleTimesNamespace(name, type.Namespace);
                    if (!containsMultipleTimesNamespace)
                    {
                        string removeString = type.Namespace + ".";
                        name = name.Replace(removeString, "");
                    }
                }

                // The type is registered and then read back through Get, so the XML strings come
                // from serializeList in the same way as on a cache hit.
                serializeList.Set(type.Namespace, name, type);

                VGSerializeType serializeType = serializeList.Get(type);
                typeName = serializeType.TypeXml;
                typeNamespace = serializeType.NameSpaceXml;

                return true;
            }
            catch (Exception ex)
            {
                VGTrace.WriteError("TryResolveType -> ", nameof(VGDataContractResolver), nameof(TryResolveType));
                VGTrace.TraceException(ex);
                string exception = ex.Message;
                VGTrace.WriteError(exception, nameof(VGDataContractResolver), nameof(TryResolveType));
            }

            // Reached only when the try block threw.
            VGTrace.WriteError("Could not resolve type FullName: " + type.FullName + ", Namespace: " + type.Namespace + ".", nameof(VGDataContractResolver), nameof(TryResolveType));

            return false;
        }

        /// <summary>
        /// Returns true when strnamespace occurs at least twice in name. The second search starts
        /// one character after the first match, so overlapping matches count. An empty or null
        /// argument gives false, e.g. "A.B.X`1[A.B.Y]" with "A.B" gives true.
        /// </summary>
        private bool CheckContainsMultipleTimesNamespace(string name, string strnamespace)
        {
            if (string.IsNullOrEmpty(name)) return false;
            if (string.IsNullOrEmpty(strnamespace)) return false;

            var index0 = name.IndexOf(strnamespace);
            if (index0 < 0) return false;

            var index1 = name.IndexOf(strnamespace, index0 + 1);
            if (index1 < 0) return false;

            return true;
        }


        /// <summary>
        /// Change to void the assembly version part in the given assembly name
        /// </summary>
        /// <param name="assemblyName">The assembly name</param>
        /// <returns>The assembly name with no version</returns>
        private static string SuppressAssemblyVersion(string assemblyName)
        {
            // Removes ", Version=…" up to the next comma, e.g. "Asm, Version=X, Culture=neutral"
            // becomes "Asm, Culture=neutral". With no following comma it cuts to the end, and an
            // index of 0 is treated as not found.
            int versionIndex = assemblyName.IndexOf(VersionPart);
            if (versionIndex > 0)
            {
                int cultureIndex = assemblyName.IndexOf(',', versionIndex + VersionPart.Length);
                if (cultureIndex > 0)
                {
                    return assemblyName.Substring(0, versionIndex) +
                        assemblyName.Substring(cultureIndex);
                }
                else
                {
                    return assemblyName.Substring(0, versionIndex);
                }
            }
            else return assemblyName;
        }



        /// <summary>
        /// Change to void the assembly version part in the given assembly name
        /// </summary>
        /// <param name="typename">The assembly name</param>
        /// <returns>The assembly name with no version</returns>
        private static string SuppressAssemblyVersionForTypename(string typename)
        {
            // The case-insensitive test limits version stripping to names from the
            // Talmerex.VisualGuard namespaces.
            if (typename.ToLower().Contains("talmerex.visualguard."))
            {
                string typeOut = CheckAndSuppressVersionForTypeNameIfAny(VersionPart, typename);

                typename = typeOut;
            }
            return typename;
        }



        /// <summary>
        /// Change to void the assembly version part in the given assembly name
        /// </summary>
        /// <param name="variable">The part to remove</param>
        /// <param name="strTypeName">The type name</param>
        /// <returns>The assembly name with no version</returns>
        private static string CheckAndSuppressVersionForTypeNameIfAny(string variable, string strTypeName)
        {
            int versionIndex = -1;
            int cultureIndex = -1;
            string typeOut = strTypeName;

            // Each call removes one ", Version=" segment and then recurses on the shorter string,
            // so a generic name with several assembly-qualified arguments loses all of them; it
            // stops when no segment remains.
            versionIndex = strTypeName.IndexOf(variable);
            if (versionIndex > 0)
            {
                cultureIndex = strTypeName.IndexOf(',', versionIndex + VersionPart.Length);
                if (cultureIndex > 0)
                {
                    typeOut = strTypeName.Substring(0, versionIndex) +
                        strTypeName.Substring(cultureIndex);
                }
                else
                {
                    typeOut = strTypeName.Substring(0, versionIndex);
                }
                return CheckAndSuppressVersionForTypeNameIfAny(variable, typeOut);
            }
            else return typeOut;
        }
    }
}
