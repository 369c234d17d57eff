using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Talmerex.VisualExpert.Parser.Helpers
{
	/// <summary>
	/// Versioning Deserialization binder.
	/// In order to cope with changes in VTT data structures which cause a need of MAJOR BUILD VERSION changes (Taurus changes on dll versioning)
	/// this binder is needed to be set for each formatter in every data deserialization action
	/// </summary>
	class VEVersioningDeserializationBinder: SerializationBinder
	{
		private static object LOCK = new object();
		private static Dictionary<string, Type> typeCache = new Dictionary<string, Type>();
		private const string VersionPart = ", Version=";

		public VEVersioningDeserializationBinder()
		{
		}

		/// <summary>
		/// Fix assembly name, to take into acount only name, culture and key, removing version informations
		/// </summary>
		/// <param name="assemblyName"></param>
		/// <returns></returns>
		private static String SuppressAssemblyVersion(string assemblyName)
		{
			int indexOfAssemblyVersionPart = assemblyName.IndexOf(VersionPart);
			// A version part at index 0 is not treated as present, since a name must come before
			// it.
			if (indexOfAssemblyVersionPart > 0)
			{
				int indexOfMainVersionSeparator = assemblyName.IndexOf(',', indexOfAssemblyVersionPart +
					+ VersionPart.Length);

				if (indexOfMainVersionSeparator > 0)
				{
					return assemblyName.Substring(0, indexOfAssemblyVersionPart) + assemblyName.Substring(indexOfMainVersionSeparator);
				}
				else
				{
					// No comma follows the version, so it was the last part and everything from it
					// onward is dropped.
					return assemblyName.Substring(0, indexOfAssemblyVersionPart);
				}
			}
			else
			return assemblyName;
		}

		/// <summary>
		/// Suppress assemblyversion in type name if type name is Visual expert related.
		/// </summary>
		/// <param name="typename"></param>
		/// <returns></returns>
		private static String SuppressAssemblyVersionForTypename(string typename)
		{
			// Only type names mentioning this product's namespaces are stripped; framework type
			// names keep their versions unchanged.
			if (typename.ToLower().Contains("talmerex.visualexpert."))
			{
				string minimal = CheckAndSuppressVersionForTypeNameIfAny(typename);
				typename = minimal;
			}
			return typename;
		}

	/// <summary>
		/// Called recursively to remove more than 1 version part in type name
		/// </summary>
		/// <param name="strTypeName"></param>
		/// <returns></returns>
		private static String CheckAndSuppressVersionForTypeNameIfAny(string strTypeName)
		{
			int indexOfAssemblyVersionPart = -1;
			int indexOfMainVersionSeparator = -1;
			string minimalTypeName = strTypeName;
			indexOfAssemblyVersionPart = strTypeName.IndexOf(VersionPart);
			if (indexOfAssemblyVersionPart > 0)
			{
				indexOfMainVersionSeparator = strTypeName.IndexOf(',', indexOfAssemblyVersionPart
					+ VersionPart.Length);

				if (indexOfMainVersionSeparator > 0)
				{
					minimalTypeName = strTypeName.Substring(0, indexOfAssemblyVersionPart) + strTypeName.Substring(indexOfMainVersionSeparator);
				}
				else
				{
					minimalTypeName = strTypeName.Substring(0, indexOfAssemblyVersionPart);
				}

				return CheckAndSuppressVersionForTypeNameIfAny(minimalTypeName);
			}
			else
				return minimalTypeName;
		}

		/// <summary>
		/// Reads and writes of the static cache happen under LOCK; writes re-check the cache first,
		/// so a concurrent thread that bound the same name first keeps its entry and no duplicate
		/// key is added.
		/// </summary>
		public override Type BindToType(string assemblyName, string typeName)
		{
			Type toReturn, t, cached;

			// Product assemblies are bound by name, culture and key only, so data written by
			// another build of them still deserializes.
			if (assemblyName.StartsWith("Talmerex.VisualExpert.", StringComparison.Ordinal))
			{
				Type type;
				// The cache key is the type name as passed in, which for this path still contains
				// any versions inside generic arguments.
				lock (LOCK)
				{
					if (typeCache.TryGetValue(typeName, out type))
						return type;
				}

				type = Type.GetType(typeName + ", " + SuppressAssemblyVersion(assemblyName));
				if (type != null)
				{
					lock (LOCK)
					{
						if (typeCache.TryGetValue(typeName, out toReturn))
							return toReturn;

						if (type != null)
							typeCache.Add(typeName, type);
					}

					return type;
				}
			}

			toReturn = null;

			// From here on the cache key is the stripped type name, not the original one.
			typeName = SuppressAssemblyVersionForTypename(typeName);
			toReturn = Type.GetType(typeName, false, true);

			if (toReturn == null)
			{
				toReturn = Type.GetType(typeName, false, true);
			}

			lock (LOCK)
			{
				if (typeCache.TryGetValue(typeName, out t))
				{
					return t;
				}

				if (toReturn != null)
				{
					typeCache.Add(typeName, toReturn);
					return toReturn;
				}
			}

			if (null == toReturn)
			{
				lock (LOCK)
				{
					if (typeCache.TryGetValue(typeName, out toReturn))
						return toReturn;
				}

				// Last resort: search every loaded assembly, keeping the first match, ignoring
				// case.
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
				{
					t = assembly.GetType(typeName, false, true);
					if (null != t)
					{
						toReturn = t;
						lock (LOCK)
						{
							if (typeCache.TryGetValue(typeName, out cached))
							{
								return cached;
							}

							if (t != null)
								typeCache.Add(typeName, t);
						}

						break;
					}
				}
			}

			// Null when no loaded assembly defines the type; the formatter then falls back to its
			// own resolution.
			return toReturn;
		}
	}
}
