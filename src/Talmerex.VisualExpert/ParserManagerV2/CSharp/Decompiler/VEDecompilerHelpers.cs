using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mono.Cecil;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Decompiler
{
    /// <summary>
    /// Cecil resolver that answers null instead of throwing when an assembly can't be found, so a
    /// missing dependency leaves the reference unresolved rather than stopping the analysis.
    /// </summary>
    public class IgnoringExceptionsAssemblyResolver : DefaultAssemblyResolver
    {
        public override AssemblyDefinition Resolve(AssemblyNameReference name)
        {
            try
            {
                return base.Resolve(name);
            }
            catch (AssemblyResolutionException)
            {
                return null;
            }
            catch (IOException)
            {
                return null;
            }
            catch (BadImageFormatException)
            {
                return null;
            }
            catch (ArgumentOutOfRangeException)
            {
                // Mono.Cecil 0.9 indexes the GAC folders list, which is empty where no GAC exists.
                return null;
            }
        }
    }

    /// <summary>Finds an assembly in the global assembly cache.</summary>
    public static class NetGACManager
    {
        /// <summary>The file of the assembly in the GAC, or null when it is not there.</summary>
        public static string FindAssemblyInNetGac(AssemblyNameReference nameRef)
        {
            if (nameRef == null)
                return null;
            try
            {
                var reference = ICSharpCode.Decompiler.Metadata.AssemblyNameReference.Parse(nameRef.FullName);
                return ICSharpCode.Decompiler.Metadata.UniversalAssemblyResolver.GetAssemblyInGac(reference);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>Names of the .NET Framework's own library assemblies (a reference to one of them is a .NET link).</summary>
    public static class NetLibraryListHepler
    {
        public static readonly HashSet<string> netLibs = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "mscorlib", "netstandard", "System", "System.Core", "System.Data", "System.Data.DataSetExtensions", "System.Deployment",
            "System.Design", "System.Drawing", "System.Configuration", "System.Runtime", "System.Runtime.Serialization",
            "System.ServiceModel", "System.Web", "System.Web.Services", "System.Windows.Forms", "System.Xml", "System.Xml.Linq",
            "System.Xaml", "System.Net.Http", "System.Transactions", "System.EnterpriseServices", "System.Security",
            "System.Collections", "System.Linq", "System.Private.CoreLib", "Microsoft.CSharp", "Microsoft.VisualBasic",
            "PresentationCore", "PresentationFramework", "WindowsBase"
        };
    }

    /// <summary>Cecil helpers of the decompiler walk.</summary>
    public static class CecilExtensions
    {
        /// <summary>
        /// The methods of the type that are property or event accessors (get, set, add, remove,
        /// raise and other methods).
        /// </summary>
        public static HashSet<MethodDefinition> GetAccessorMethods(TypeDefinition type)
        {
            HashSet<MethodDefinition> accessorMethods = new HashSet<MethodDefinition>();
            foreach (PropertyDefinition property in type.Properties)
            {
                accessorMethods.Add(property.GetMethod);
                accessorMethods.Add(property.SetMethod);
                if (property.HasOtherMethods)
                {
                    foreach (MethodDefinition m in property.OtherMethods)
                        accessorMethods.Add(m);
                }
            }
            foreach (EventDefinition ev in type.Events)
            {
                accessorMethods.Add(ev.AddMethod);
                accessorMethods.Add(ev.RemoveMethod);
                accessorMethods.Add(ev.InvokeMethod);
                if (ev.HasOtherMethods)
                {
                    foreach (MethodDefinition m in ev.OtherMethods)
                        accessorMethods.Add(m);
                }
            }
            accessorMethods.Remove(null);
            return accessorMethods;
        }
    }

    /// <summary>
    /// XAML text of a compiled BAML resource. The BAML decompiler of ICSharpCode is not among the
    /// served packages, so a BAML stream is not turned into XAML here: the result is null and the
    /// resource item is kept without source text.
    /// </summary>
    public class VEBAMLSourceCodeGenerator
    {
        public string CreateBAMLSourceCode(IAssemblyResolver resolver, AssemblyDefinition assembly, Stream bamlStream)
        {
            return null;
        }
    }
}

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Helpers
{
    /// <summary>Thrown when a Cecil type reference does not resolve to its definition.</summary>
    public class ReferenceResolvingException : Exception
    {
        public ReferenceResolvingException()
        {
        }

        public ReferenceResolvingException(string message) : base(message)
        {
        }
    }
}

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Helpers
{
    /// <summary>Cecil walks of the base-type chain used to decide C# modifiers (new, override, indexer).</summary>
    public static class TypesHierarchyHelpers
    {
        /// <summary>Properties of the base types with the same name and parameter types, nearest base first.</summary>
        public static IEnumerable<PropertyDefinition> FindBaseProperties(PropertyDefinition property)
        {
            foreach (TypeDefinition baseType in BaseTypes(property.DeclaringType))
            {
                foreach (PropertyDefinition candidate in baseType.Properties)
                {
                    if (candidate.Name == property.Name && SameParameters(candidate.Parameters, property.Parameters))
                        yield return candidate;
                }
            }
        }

        /// <summary>Methods of the base types with the same name, generic arity and parameter types, nearest base first.</summary>
        public static IEnumerable<MethodDefinition> FindBaseMethods(MethodDefinition method)
        {
            foreach (TypeDefinition baseType in BaseTypes(method.DeclaringType))
            {
                foreach (MethodDefinition candidate in baseType.Methods)
                {
                    if (candidate.Name == method.Name && candidate.GenericParameters.Count == method.GenericParameters.Count
                        && SameParameters(candidate.Parameters, method.Parameters))
                        yield return candidate;
                }
            }
        }

        /// <summary>
        /// Whether a member of a base type can be seen from the derived type: private members never,
        /// assembly-only members only within the same module.
        /// </summary>
        public static bool IsVisibleFromDerived(IMemberDefinition member, TypeDefinition derivedType)
        {
            MethodDefinition method = member as MethodDefinition;
            FieldDefinition field = member as FieldDefinition;
            PropertyDefinition property = member as PropertyDefinition;
            EventDefinition ev = member as EventDefinition;
            TypeDefinition type = member as TypeDefinition;
            if (property != null)
                method = property.GetMethod ?? property.SetMethod;
            if (ev != null)
                method = ev.AddMethod ?? ev.RemoveMethod;
            bool isPrivate, isAssembly;
            if (method != null)
            {
                isPrivate = method.IsPrivate;
                isAssembly = method.IsAssembly || method.IsFamilyAndAssembly;
            }
            else if (field != null)
            {
                isPrivate = field.IsPrivate;
                isAssembly = field.IsAssembly || field.IsFamilyAndAssembly;
            }
            else if (type != null)
            {
                isPrivate = type.IsNestedPrivate;
                isAssembly = type.IsNestedAssembly || type.IsNestedFamilyAndAssembly || type.IsNotPublic;
            }
            else
            {
                return true;
            }
            if (isPrivate)
                return false;
            if (isAssembly)
                return derivedType != null && member.DeclaringType != null && member.DeclaringType.Module == derivedType.Module;
            return true;
        }

        private static IEnumerable<TypeDefinition> BaseTypes(TypeDefinition type)
        {
            var seen = new HashSet<TypeDefinition>();
            TypeReference baseRef = type != null ? type.BaseType : null;
            while (baseRef != null)
            {
                TypeDefinition baseDef;
                try
                {
                    baseDef = baseRef.Resolve();
                }
                catch (AssemblyResolutionException)
                {
                    yield break;
                }
                if (baseDef == null || !seen.Add(baseDef))
                    yield break;
                yield return baseDef;
                baseRef = baseDef.BaseType;
            }
        }

        private static bool SameParameters(Mono.Collections.Generic.Collection<ParameterDefinition> a, Mono.Collections.Generic.Collection<ParameterDefinition> b)
        {
            if (a.Count != b.Count)
                return false;
            for (int i = 0; i < a.Count; i++)
            {
                if (a[i].ParameterType.FullName != b[i].ParameterType.FullName)
                    return false;
            }
            return true;
        }

        /// <summary>The member name the type's [DefaultMember] attribute gives (the indexer name), or null.</summary>
        public static string GetDefaultMemberName(this TypeDefinition type, out CustomAttribute defaultMemberAttribute)
        {
            defaultMemberAttribute = null;
            if (type == null || !type.HasCustomAttributes)
                return null;
            foreach (CustomAttribute attribute in type.CustomAttributes)
            {
                if (attribute.AttributeType.FullName == "System.Reflection.DefaultMemberAttribute" && attribute.ConstructorArguments.Count == 1)
                {
                    defaultMemberAttribute = attribute;
                    return attribute.ConstructorArguments[0].Value as string;
                }
            }
            return null;
        }
    }
}
