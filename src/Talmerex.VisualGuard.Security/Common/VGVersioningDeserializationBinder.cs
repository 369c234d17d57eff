/*
 * Maps serialized type identities to runtime types for a .NET formatter, so that data written
 * under other versions of the VisualGuard assemblies can still be bound to the types loaded now.
 * BindToName writes two graph detail types as a short code under the pseudo assembly VGZIP, and
 * BindToType checks for those codes first. Other names are resolved in stages: a version-free load
 * for VisualGuard assembly names, then a case-insensitive lookup after stripping versions from the
 * type name, then a scan of the loaded assemblies. All stages share one static type cache, which
 * the static constructor prefills and one lock guards.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;

using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using VGGraphDataPoint = Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Action;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// SerializationBinder for versionning of VGObject.
    /// </summary>
    internal class VGVersioningDeserializationBinder : System.Runtime.Serialization.SerializationBinder
    {
        /// <summary>
        /// Guards every read and write of typeCache, because BindToType may run on several threads
        /// and Dictionary is not safe for concurrent changes.
        /// </summary>
        private static object LOCK = new object();
        /// <summary>
        /// Keys are full type names seeded at start-up, raw typeName arguments cached by the
        /// VisualGuard branch, or version-stripped names cached by the fallback branch, so one type
        /// can sit under several keys.
        /// </summary>
        private static Dictionary<string, Type> typeCache = new Dictionary<string, Type>();

        /// <summary>
        /// Pseudo assembly name that BindToName writes to mark a short type code; BindToType
        /// compares it ordinally.
        /// </summary>
        private static readonly string VGZIP = "VGZIP";
        /// <summary>
        /// Code-to-type map and its reverse for the compact graph serialization. Only the static
        /// constructor fills them and the rest of the class only reads them, which is why they are
        /// used without the lock.
        /// </summary>
        private static Dictionary<string, Type> _typeCache2020StringToType = new Dictionary<string, Type>();
        private static Dictionary<Type, string> _typeCache2020TypeToString = new Dictionary<Type, string>();

        private const string VersionPart = ", Version=";

        /// <summary>
        /// ClassName for log.
        /// </summary>
        private string ClassName { get { return "VGVersioningDeserializationBinder"; } }

        static VGVersioningDeserializationBinder()
        {
            // Seeds known types under their FullName so matching names skip reflection. A
            // duplicate FullName would make Add throw and fail type initialization.
            typeCache.Add(typeof(VGPropertyValue).FullName, typeof(VGPropertyValue));
            typeCache.Add(typeof(VGPropertyValueCollection).FullName, typeof(VGPropertyValueCollection));

            typeCache.Add(typeof(VGPermission).FullName, typeof(VGPermission));
            typeCache.Add(typeof(VGPermissionSet).FullName, typeof(VGPermissionSet));

            typeCache.Add(typeof(VGIGrantedPermission).FullName, typeof(VGIGrantedPermission));

            typeCache.Add(typeof(VGIPermissionAttribute).FullName, typeof(VGIPermissionAttribute));

            typeCache.Add(typeof(VGGrantedAction).FullName, typeof(VGGrantedAction));
            typeCache.Add(typeof(VGGrantedPermission).FullName, typeof(VGGrantedPermission));

            typeCache.Add(typeof(VGCredentialInformation).FullName, typeof(VGCredentialInformation));

            typeCache.Add(typeof(VGPrincipalInformation).FullName, typeof(VGPrincipalInformation));
            typeCache.Add(typeof(VGRoleInformation).FullName, typeof(VGRoleInformation));
            typeCache.Add(typeof(VGRoleId).FullName, typeof(VGRoleId));

            typeCache.Add(typeof(VGPasswordCollection).FullName, typeof(VGPasswordCollection));

            typeCache.Add(typeof(VGProfileAttributeInformation).FullName, typeof(VGProfileAttributeInformation));

            typeCache.Add(typeof(VGIModuleConfigurationObject).FullName, typeof(VGIModuleConfigurationObject));

            // Each code must be unique and map to a distinct type, because the reverse map below
            // is built with Add and would throw on a repeated type.
            _typeCache2020StringToType.Add("5001", typeof(VGGraphDataPoint.VGGraphDataPointDetail<TimeSpan, long>));
            _typeCache2020StringToType.Add("5002", typeof(VGGraphDataPoint.VGGraphDataPointDetail<DateTime, long>));

            foreach (KeyValuePair<string, Type> kp in _typeCache2020StringToType)
            {
                _typeCache2020TypeToString.Add(kp.Value, kp.Key);
            }

        }

        /// <summary>
        /// Constructor of VGVersionningDeserializationBinder
        /// </summary>
        public VGVersioningDeserializationBinder()
        {
        }

        /// <summary>
        /// Remove any information about the assembly version.
        /// </summary>
        /// <param name="assemblyName">Assembly qualified name of a type.</param>
        /// <returns>A new string value removing any information of assembly version.</returns>
        private static String SuppressAssemblyVersion(String assemblyName)
        {
            int iStart = assemblyName.IndexOf(VersionPart);
            if (iStart > 0)
            {
                int iEnd = assemblyName.IndexOf(',', iStart + VersionPart.Length);
                if (iEnd > 0)
                {
                    return assemblyName.Substring(0, iStart) + assemblyName.Substring(iEnd);
                }
                else
                {
                    return assemblyName.Substring(0, iStart);
                }

            }
            else
                return assemblyName;
        }

        /// <summary>
        /// Suppression of the assembly version construction of Talmerex type name if any.
        /// </summary>
        /// <param name="typename">Typename</param>
        /// <returns>The definitive typeName without version reference</returns>
        private static string SuppressAssemblyVersionForTypename(string typename)
        {
            // The case-insensitive check leaves names of other types as they are; only names
            // mentioning VisualGuard lose their version parts.
            if (typename.ToLower().Contains("talmerex.visualguard."))
            {
                string s = CheckAndSuppressVersionForTypeNameIfAny(typename);
                typename = s;
            }

            return typename;
        }

        /// <summary>
        /// Check Assembly Version of typename and suppress.
        /// </summary>
        /// <param name="strTypeName">Type name.</param>
        /// <returns>Type name without assembly version.</returns>
        private static string CheckAndSuppressVersionForTypeNameIfAny(string strTypeName)
        {
            int iStart = -1;
            int iEnd = -1;
            string strOut;

            strOut = strTypeName;
            // Unlike SuppressAssemblyVersion, this recurses until no ", Version=" remains, which
            // also clears the versions of assembly-qualified generic arguments inside the name.
            // Each pass shortens the string, so the recursion ends.
            iStart = strTypeName.IndexOf(VersionPart);
            if (iStart > 0)
            {
                iEnd = strTypeName.IndexOf(',', iStart + VersionPart.Length);
                if (iEnd > 0)
                {
                    strOut = strTypeName.Substring(0, iStart) + strTypeName.Substring(iEnd);
                }
                else
                {
                    strOut = strTypeName.Substring(0, iStart);
                }

                return CheckAndSuppressVersionForTypeNameIfAny(strOut);
            }
            else
                return strOut;
        }

        /// <summary>
        /// Allow overwrite of the BindToType
        /// </summary>
        /// <param name="assemblyName">AssemblyName</param>
        /// <param name="typeName">TypeName</param>
        /// <returns>The Type of assembly type</returns>
        public override Type BindToType(String assemblyName, String typeName)
        {
            Type serializedType2020;

            // Special processing for customized serialization during log analytics graph save process
            if (assemblyName.Equals(VGZIP, StringComparison.Ordinal))
            {
                if (_typeCache2020StringToType.TryGetValue(typeName, out serializedType2020))
                {
                    return serializedType2020;
                }
            }

            // For VisualGuard assemblies the type is loaded from the named assembly with its
            // version removed, so the build currently available satisfies data written under
            // another version.
            if (assemblyName.StartsWith("Talmerex.VisualGuard.", StringComparison.Ordinal))
            {
                Type serializedType;

                lock (LOCK)
                {
                    if (typeCache.TryGetValue(typeName, out serializedType)) return serializedType;
                }
                // Loaded outside the lock so reflection stays out of the critical section. The
                // cache is checked again under the lock because another thread may have added the
                // same key in the meantime, and Dictionary.Add throws on a duplicate key.
                serializedType = Type.GetType(typeName + ", " + SuppressAssemblyVersion(assemblyName));
                if (serializedType != null)
                {
                    lock (LOCK)
                    {
                        if (typeCache.TryGetValue(typeName, out serializedType2020)) return serializedType2020;
                        // Logs each type that had to be found by reflection instead of the seeded
                        // cache, naming it as a candidate for the static constructor.
                        VGTrace.WriteWarning("Need to optimize the type: " + serializedType.FullName, ClassName, "BindToType");
                        if (typeCache.TryGetValue(typeName, out serializedType2020)) return serializedType2020;
                        if (serializedType != null) typeCache.Add(typeName, serializedType);
                    }
                    return serializedType;
                }
            }

            // For managing the VGPermissionSet object not serialized because created by VGPermissionSet.FromXmlSchema()
            Type retrievedType = null;
            // Reached for non-VisualGuard assembly names, for a failed VisualGuard load and for an
            // unknown VGZIP code. The name is then resolved ignoring case and without throwing, so
            // a miss yields null rather than an exception.
            typeName = SuppressAssemblyVersionForTypename(typeName);
            retrievedType = Type.GetType(typeName, false, true);
            if (retrievedType == null)
            {
                retrievedType = Type.GetType(typeName, false, true);
            }
            lock (LOCK)
            {
                // The key here is the stripped name, so later calls carrying any version of the
                // same name hit this entry.
                if (typeCache.TryGetValue(typeName, out serializedType2020))
                {
                    return serializedType2020;
                }
                if (retrievedType != null)
                {
                    typeCache.Add(typeName, retrievedType);
                    return retrievedType;
                }
            }
            if (null == retrievedType)
            {
                Type type;
                lock (LOCK)
                {
                    if (typeCache.TryGetValue(typeName, out type)) return type;
                }

                // As a last resort, searches the assemblies loaded in the current domain in
                // enumeration order and keeps the first case-insensitive match. If none matches,
                // retrievedType stays null and null is returned.
                foreach (Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type t = ass.GetType(typeName, false, true);
                    if (null != t)
                    {
                        retrievedType = t;
                        lock (LOCK)
                        {
                            if (typeCache.TryGetValue(typeName, out serializedType2020))
                            {
                                return serializedType2020;
                            }
                            if (t != null) typeCache.Add(typeName, t);
                        }

                        break;
                    }
                }
            }

            return retrievedType;
        }

        /// <summary>
        /// Allow overwrite of the BindToName
        /// </summary>
        /// <param name="serializedType">SerializedType</param>
        /// <param name="assemblyName">AssemblyName</param>
        /// <param name="typeName">TypeName</param>
        public override void BindToName(Type serializedType, out String assemblyName, out String typeName)
        {
            // Only the two graph detail types get the compact form; for example,
            // VGGraphDataPointDetail<TimeSpan, long> is written as assembly "VGZIP" and type
            // "5001". Every other type is handed to the base binder's default naming.
            if (_typeCache2020TypeToString.ContainsKey(serializedType))
            {
                assemblyName = VGZIP;
                typeName = _typeCache2020TypeToString[serializedType];
            }
            else
                base.BindToName(serializedType, out assemblyName, out typeName);
        }
    }
}
