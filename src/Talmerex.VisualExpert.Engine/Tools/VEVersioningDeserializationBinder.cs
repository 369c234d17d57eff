/*
 * Maps type names read during .NET deserialization to types of the running process, so that data
 * written by older builds can still be read. BindToType first tries the recorded assembly with its
 * version removed. Next it strips version parts from the type name and swaps some System.Text
 * encoding and fallback types for VE equivalents. Last, it scans the loaded assemblies. Resolved
 * types go into a static cache keyed by type name, shared by all binder instances and read or
 * written only under one lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Talmerex.VisualExpert.Engine.Repository.Model;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// This class allow VE to analayse old serialized objects.
    /// </summary>
    internal class VEVersioningDeserializationBinder : SerializationBinder
    {
        /// <summary>
        /// Guards every read and write of typeCache, which is static and therefore shared across
        /// binder instances and threads.
        /// </summary>
        private static object LOCK = new object();
        private static Dictionary<string, Type> typeCache = new Dictionary<string, Type>();

        /// <summary>
        /// Marks where a version part starts; the part ends at the next comma or at the end of the
        /// string.
        /// </summary>
        private const string VersionPart = ", Version=";

        public VEVersioningDeserializationBinder()
        {
        }

        /// <summary>
        /// Supprime la version d'un nom d'assembly
        /// </summary>
        /// <param name="assemblyName"></param>
        /// <returns></returns>
        private static string SuppressAssemblyVersion(string assemblyName)
        {
            // Removes only the first version part: "Asm, Version=V, Culture=neutral" becomes "Asm,
            // Culture=neutral", and "Asm, Version=V" becomes "Asm". A marker at index 0 is left in
            // place because the check is > 0.
            int VersionIndex = assemblyName.IndexOf(VersionPart);
            if (VersionIndex > 0)
            {
                int VersionIndexEnd = assemblyName.IndexOf(',', VersionIndex + VersionPart.Length);
                if (VersionIndexEnd > 0)
                    return assemblyName.Substring(0, VersionIndex) + assemblyName.Substring(VersionIndexEnd);
                else
                    return assemblyName.Substring(0, VersionIndex);
            }

            return assemblyName;
        }

        /// <summary>
        /// Supprime la version d'un nom de type
        /// </summary>
        /// <param name="typename"></param>
        /// <returns></returns>
        private static string SuppressAssemblyVersionForTypename(string typename)
        {
            // Lowercasing makes the match case-insensitive; names outside the
            // Talmerex.VisualExpert namespaces keep their version parts.
            if (typename.ToLower().Contains("talmerex.visualexpert."))
            {
                var strNewGenericParameters = CheckAndSuppressVersionForTypeNameIfAny(typename);
                typename = strNewGenericParameters;
            }

            return typename;
        }

        /// <summary>
        /// Permet de vérifier un nom de type contenant des informations de version, et le réecrit en supprimant ces informations.
        /// La methode s'appelle recursivement tant qu'il y a des nom de type avec la version.
        /// </summary>
        /// <param name="strTypeName">nom de type à vérifier</param>
        /// <returns>Le nom de type sans version</returns>
        private static string CheckAndSuppressVersionForTypeNameIfAny(string strTypeName)
        {
            int index = -1;
            int endIndex = -1;

            string strNewTypeName = strTypeName;

            // Each call strips one version part and recurses on the result. A generic name with
            // versions for its own assembly and for each type argument loses one per call until no
            // marker remains.
            index = strTypeName.IndexOf(VersionPart);
            if (index > 0)
            {
                endIndex = strTypeName.IndexOf(',', index + VersionPart.Length);
                if (endIndex > 0)
                    strNewTypeName = strTypeName.Substring(0, index) + strTypeName.Substring(endIndex);
                else
                    strNewTypeName = strTypeName.Substring(0, index);

                return CheckAndSuppressVersionForTypeNameIfAny(strNewTypeName);
            }
            else
                return strNewTypeName;
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            // Handles this product's assemblies. Here the cache key is the raw type name, and the
            // type is looked up in the named assembly without its version, so the version recorded
            // in the stream need not match.
            if (assemblyName.StartsWith("Talmerex.VisualExpert.", StringComparison.Ordinal))
            {
                Type retType;

                lock (LOCK)
                {
                    if (typeCache.TryGetValue(typeName, out retType))
                        return retType;
                }

                // Get version independant full name of the type for the appropriate assembly
                var clrTypeName = typeName + ", " + SuppressAssemblyVersion(assemblyName);
                retType = Type.GetType(clrTypeName);
                if (retType != null)
                {
                    lock (LOCK)
                    {
                        // Checked again under the lock because another thread may have added the
                        // name since the first lookup, and Dictionary.Add throws on a duplicate
                        // key.
                        if (typeCache.TryGetValue(typeName, out var cachedType))
                            return cachedType;
                        if (retType != null)
                            typeCache.Add(typeName, retType);
                    }
                    return retType;
                }
            }

            // From here only the type name is resolved, with versions stripped as above, and this
            // stripped name becomes the cache key.
            typeName = SuppressAssemblyVersionForTypename(typeName);

            // Does not throw on failure and ignores case; a null result falls through to the
            // substitutions and the assembly scan.
            Type type = Type.GetType(typeName, false, true);
            if (type == null)
            {
                type = Type.GetType(typeName, false, true);
            }

            // Some classes from System.Text of older versions of .net are not compatible anymore : they are read with their VE equivalents
            if (typeName.Contains("EncoderReplacementFallback") || typeName.Contains("InternalEncoderBestFitFallback"))
                return typeof(VEEncoderReplacementFallback);
            else if (typeName.Contains("DecoderReplacementFallback") || typeName.Contains("InternalDecoderBestFitFallback"))
                return typeof(VEDecoderReplacementFallback);

            // && binds tighter than ||, so any name containing CodePageEncoding enters this branch
            // even when type is null.
            if (type != null && null != type.BaseType && type.BaseType.Name.Equals("Encoding", StringComparison.InvariantCultureIgnoreCase) || typeName.Contains("CodePageEncoding"))
            {
                if (typeName.Contains("ASCIIEncoding"))
                {
                    return typeof(VEASCIIEncoding);
                }
                else if (typeName.Contains("UTF8Encoding"))
                {
                    return typeof(VEUTF8Encoding);
                }
                else if (typeName.Contains("CodePageEncoding"))
                {
                    return typeof(VEDBCSCodePageEncoding);
                }
                // Any other Encoding subclass binds to null here.
                return null;
            }

            // Only a non-null type is cached; a null type leaves the cache unchanged and goes on
            // to the scan.
            lock (LOCK)
            {
                if (typeCache.TryGetValue(typeName, out var cachedType))
                {
                    return cachedType;
                }
                if (type != null)
                {
                    typeCache.Add(typeName, type);
                    return type;
                }
            }

            if (null == type)
            {
                lock (LOCK)
                {
                    if (typeCache.TryGetValue(typeName, out type))
                        return type;
                }

                // Checks each loaded assembly in turn, ignoring case. The first match is cached
                // and returned, and if none matches the method returns null.
                foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type tt = a.GetType(typeName, false, true);
                    if (null != tt)
                    {
                        // retrieve type also if type class is different but point to the same name
                        type = tt;
                        lock (LOCK)
                        {
                            if (typeCache.TryGetValue(typeName, out var cachedType))
                            {
                                return cachedType;
                            }
                            if (tt != null)
                                typeCache.Add(typeName, tt);
                        }

                        break;
                    }
                }
            }

            return type;
        }
    }
}
