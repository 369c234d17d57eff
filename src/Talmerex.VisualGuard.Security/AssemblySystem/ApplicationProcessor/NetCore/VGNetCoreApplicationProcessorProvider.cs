/*
 * Answers questions about an application's types and their members with VGActionTransfer records,
 * working on the domain held in Domain. The main assembly is found lazily by matching a full name
 * stored as domain data against the loaded assemblies, and otherwise it is loaded from a stored
 * file path; that lookup also initializes the platform plug-in manager for the Core framework.
 * GetTypes fills a type cache. GetSelectedType, GetEvents, GetFields and GetProperties search that
 * cache first by full name and fall back to VGSecurityAction. Init registers a resolver that
 * returns already-loaded assemblies or DLLs found in the domain's base directory.
 */
using Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor;
namespace Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor.NetCore
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using Talmerex.VisualGuard.Security.Action;
    using Talmerex.VisualGuard.Security.App;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Common.PlatformPlugIns;
    using Talmerex.VisualGuard.Security.Module;
    using Newtonsoft.Json;

    [Serializable]
    public sealed class VGNetCoreApplicationProcessorProvider : MarshalByRefObject, VGIApplicationProcessorProvider
    {
        /// <summary>
        /// Null until a GetTypes call succeeds; each success replaces it with the types from that
        /// call.
        /// </summary>
        private List<Type> _cacheTypes = null;
        private List<Type> CacheTypes
        {
            get
            {
                // While no cache exists, a fresh empty list is returned, so Find yields null and
                // lookups fall through to VGSecurityAction.
                if (_cacheTypes == null)
                {
                    return new List<Type>();
                }

                return this._cacheTypes;
            }
        }

        private bool _lastShowOnlyDefault = false;
        /// <summary>
        /// Cached main assembly. It stays null when neither the lookup nor the load succeeds, so
        /// the next access searches, loads and initializes plug-ins again.
        /// </summary>
        private Assembly _assembly = null;

        /// <summary>
        /// AppDomain within which the proxy reside, in order to do operations with assembly
        /// </summary>
        internal AppDomain Domain { get; set; }

        private string ApplicationFilePath
        {
            get
            {
                // Convert.ToString maps a missing entry (null) to an empty string, and LoadFrom
                // then fails on that path.
                var value = Convert.ToString(this.Domain.GetData(VGNetCoreApplicationProcessor.ApplicationFilePathKey));
                return value;
            }
        }

        private string ApplicationMainAssemblyFullName
        {
            get
            {
                // A missing entry becomes an empty string, which matches no loaded assembly's full
                // name.
                var value = Convert.ToString(this.Domain.GetData(VGNetCoreApplicationProcessor.ApplicationMainAssemblyFullNameKey));
                return value;
            }
        }

        private Assembly ApplicationMainAssembly
        {
            get
            {
                if (this._assembly == null)
                {
                    Assembly tempAssembly = null;
                    
                    foreach (var item in this.Domain.GetAssemblies())
                    {
                        // Dynamic assemblies are skipped before the name comparison.
                        if (item.IsDynamic)
                        {
                            continue;
                        }

                        // The whole identity string, not just the simple name, is compared,
                        // ignoring case.
                        if (item.FullName.Equals(ApplicationMainAssemblyFullName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            tempAssembly = item;
                            break;
                        }
                    }
                    
                    if (tempAssembly == null)
                    {
                        // Must Reload from this.ApplicationFilePath
                        try
                        {
                            // Fallback when no loaded assembly matches. Any failure here is traced
                            // and leaves the property null, so callers see no main assembly.
                            tempAssembly = Assembly.LoadFrom(this.ApplicationFilePath);
                            this.Domain.Load(tempAssembly.GetName());
                        }
                        catch (Exception ex)
                        {
                            VGTrace.TraceException(ex);
                        }
                    }
                    this._assembly = tempAssembly;

                    // Runs on each access that found _assembly null, including those where the
                    // load failed.
                    VGPlatformPlugInsProviderManager.Current.Initialize(VGApplicationFrameworkType.CoreFramework);

                }

                return this._assembly;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGNetCoreApplicationProcessorProvider" /> class.
        /// </summary>
        public VGNetCoreApplicationProcessorProvider()
        {
            // Defaults to the current domain. Because Domain is internal, it can be pointed
            // elsewhere before Init or the first lookup.
            this.Domain = AppDomain.CurrentDomain;
        }

        /// <summary>
        /// Must be called for the resolver below to be active. Each call adds another registration
        /// of the same handler.
        /// </summary>
        internal void Init()
        {
            try
            {
                this.Domain.AssemblyResolve += new ResolveEventHandler(this.Domain_AssemblyResolve);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        private Assembly Domain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                Console.WriteLine($"Trying to resolve -> {args.Name} ");

                // An exact, case-sensitive full-name match among loaded assemblies is returned
                // first, so an assembly that is already loaded is not loaded a second time.
                foreach (var assembly in this.Domain.GetAssemblies())
                {
                    if (assembly.FullName == args.Name)
                    {
                        return assembly;
                    }
                }

                // Only the simple name is used, so culture and key are ignored. For example, a
                // request for "Foo, Culture=neutral, PublicKeyToken=null" probes
                // BaseDirectory/Foo.dll.
                var assemblyName = new AssemblyName(args.Name);
                // The path is built with the platform's directory separator.
                string finalPath = Path.Combine(this.Domain.BaseDirectory, $"{assemblyName.Name}.dll");

                if (File.Exists(finalPath))
                { 
                    var assembly = Assembly.LoadFrom(finalPath);
                    this.Domain.Load(assembly.GetName());
                    return assembly;
                } 
                else
                {
                    Console.WriteLine($"Could not resolve -> {args.Name}, in Domain -> {this.Domain.FriendlyName}, CurrentDomain -> {AppDomain.CurrentDomain.FriendlyName} ");
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
            // Null on a miss, or after a traced exception, lets the runtime report the load
            // failure itself.
            return null;
        }

        /// <summary>
        /// Type for AppDomain to be used and compared with
        /// </summary>
        /// <value>The type.</value>
        public VGApplicationProcessorProviderType Type
        {
            get
            {
                return VGApplicationProcessorProviderType.NetCore;
            }
        }

        /// <summary>
        /// Gets the types.
        /// </summary>
        public List<VGActionTransferTypeDetails> GetTypes(bool isSupportedOnly)
        {
            // Reading the property triggers the lazy lookup. Without a main assembly the result is
            // empty and the cache is left unchanged.
            if (this.ApplicationMainAssembly == null)
            {
                return new List<VGActionTransferTypeDetails>();
            }

            // Keyed by TypeFullName, so each full name appears once in the result.
            var dicActionTransferType = new Dictionary<string, VGActionTransferTypeDetails>();
            Type[] allTypes = null;

            try
            {
                // The cache and flag change only when this call succeeds. On failure the exception
                // is traced and rethrown, and the previous cache stays.
                allTypes = VGSecurityAction.GetSupportedTypes(isSupportedOnly, this.Domain);
                this._lastShowOnlyDefault = isSupportedOnly;
                this._cacheTypes = new List<Type>(allTypes);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
            VGActionTransferTypeDetails actionTransferType = null;
            // Sorted by simple name. Equal full names imply equal simple names, and OrderBy is
            // stable, so among duplicates the first in GetSupportedTypes order is the one kept
            // below.
            foreach (Type currentType in allTypes.OrderBy(x => x.Name))
            {
                actionTransferType = new VGActionTransferTypeDetails();
                try
                {
                    // A type whose metadata throws here, such as Location on a dynamic assembly,
                    // is traced and left out of the result.
                    actionTransferType.AssemblyLocation = currentType.Assembly.Location;
                    actionTransferType.AssemblyName = currentType.Assembly.FullName;
                    actionTransferType.Namespace = currentType.Namespace;
                    actionTransferType.TypeName = currentType.Name;
                    actionTransferType.TypeFullName = currentType.FullName;
                    actionTransferType.TypeAssemblyQualifiedName = currentType.AssemblyQualifiedName;
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);

                    continue;
                }
                if (currentType.BaseType != null)
                {
                    // Stored as "FullName,Namespace". For example, a class deriving directly from
                    // object gets "System.Object,System".
                    actionTransferType.BaseTypeFullName = string.Format("{0},{1}", currentType.BaseType.FullName, currentType.BaseType.Namespace);
                }

                string key = actionTransferType.TypeFullName;

                // It will automatically resolve the AssemblyName issue for many types mixup 
                if (dicActionTransferType.ContainsKey(key))
                {
                    // For example, Acme.Form1 supplied from two assemblies yields one entry, with
                    // the location and assembly of whichever came first.
                    continue;
                }

                dicActionTransferType.Add(key, actionTransferType);
            }

            return dicActionTransferType.Values.ToList();
        }

        public string GetApplicationName()
        {
            // Returns the domain's VGApplicationName data when it is a non-empty string. A
            // missing, empty or non-string value, or a null Domain, gives "Application".
            string name = string.Empty;
            if (this.Domain != null)
            {
                name = this.Domain.GetData("VGApplicationName") as string;
                if (!string.IsNullOrEmpty(name))
                {
                    return name;
                }
            }

            return "Application";
        }

        public string GetLanguageType()
        {
            if (this.ApplicationMainAssembly != null)
            {
                // Any reference whose simple name is exactly Microsoft.VisualBasic marks the
                // application as VB.Net. Otherwise, including when no main assembly is available,
                // the answer is C#.
                var refAssemblies = this.ApplicationMainAssembly.GetReferencedAssemblies();
                foreach (var refAssembly in refAssemblies)
                {
                    if (refAssembly.Name == "Microsoft.VisualBasic")
                    {
                        return "VB.Net";
                    }
                }
            }

            return "C#";
        }

        /// <summary>
        /// Gets the selected type.
        /// </summary>
        /// <param name="args">The args.</param>
        public VGActionTransferTypeDetails GetSelectedType(VGApplicationProcessorProviderArgs args)
        {
            // Checked before argument validation, so with no main assembly even null args return
            // null instead of throwing.
            if (this.ApplicationMainAssembly == null)
            {
                return null;
            }

            VGArgumentValidation.CheckForNullReference(args, "VGAssemblyProcessorProviderArgs");

            // The type name is required. Without it this method throws instead of returning null.
            if (!args.ContainsKey(VGAssemblyProcessorProviderParameterType.TypeName))
            {
                throw new VGInvalidOperationException("Could not find TypeName in args ");
            }

            string typeName = args.GetParam<string>(VGAssemblyProcessorProviderParameterType.TypeName);
            // Linear scan of the cache by full name. An empty cache or a missing entry falls
            // through to VGSecurityAction.
            Type selectedType = this.CacheTypes.Find(x => x.FullName == typeName);  // The Perf is poor
            if (selectedType == null)
            {
                selectedType = VGSecurityAction.GetSelectedSupportedType(this.Domain, typeName);
            }

            if (selectedType == null)
            {
                throw new VGInvalidOperationException(string.Format("Could not load Type: {0}, please check your application, if that exists ", typeName));
            }

            var actionTransferType = new VGActionTransferTypeDetails();

            try
            {
                actionTransferType.AssemblyLocation = selectedType.Assembly.Location;
                actionTransferType.AssemblyName = selectedType.Assembly.FullName;
                actionTransferType.Namespace = selectedType.Namespace;
                actionTransferType.TypeName = selectedType.Name;
                actionTransferType.TypeFullName = selectedType.FullName;
                actionTransferType.TypeAssemblyQualifiedName = selectedType.AssemblyQualifiedName;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                // Unlike GetTypes, which skips such a type, a failure reading its metadata makes
                // this method return null.
                return null;
            }
            if (selectedType.BaseType != null)
            {
                actionTransferType.BaseTypeFullName = string.Format("{0},{1}", selectedType.BaseType.FullName, selectedType.BaseType.Namespace);
            }

            return actionTransferType;
        }

        /// <summary>
        /// Gets the events.
        /// </summary>
        /// <param name="args">The args.</param>
        public List<VGActionTransferMemberDetails> GetEvents(VGApplicationProcessorProviderArgs args)
        {
            // Unlike GetSelectedType, this method does not check for the main assembly; it
            // resolves the type through the cache or VGSecurityAction and throws when neither
            // finds it.
            VGArgumentValidation.CheckForNullReference(args, "VGAssemblyProcessorProviderArgs");

            if (!args.ContainsKey(VGAssemblyProcessorProviderParameterType.TypeName))
            {
                throw new VGInvalidOperationException("Could not find TypeName in args ");
            }

            string typeName = args.GetParam<string>(VGAssemblyProcessorProviderParameterType.TypeName);
            Type currentType = this.CacheTypes.Find(x => x.FullName == typeName);  // The Perf is poor

            if (currentType == null)
            {
                currentType = VGSecurityAction.GetSelectedSupportedType(this.Domain, typeName);
            }

            if (currentType == null)
            {
                throw new VGInvalidOperationException("Could not find type : " + typeName);
            }

            var actionTransferTypeList = new List<VGActionTransferMemberDetails>();
            // Only public instance events are listed, sorted by name; static and non-public events
            // are left out.
            var currentEventInfos = currentType.GetEvents(BindingFlags.Public | BindingFlags.Instance).OrderBy(x => x.Name);
            VGActionTransferMemberDetails actionTransferMember = null;
            foreach (var eventInfo in currentEventInfos)
            {
                // GetRaiseMethod is null for events without a raise accessor, which C# never
                // emits, so MemberFullName is usually empty.
                var method = eventInfo.GetRaiseMethod();
                string methodSignature = method == null ? string.Empty : method.Name;
                actionTransferMember = new VGActionTransferMemberDetails();
                actionTransferMember.MemberType = VGActionTransferMemberType.Events;
                try
                {
                    actionTransferMember.MemberName = eventInfo.Name;
                    actionTransferMember.MemberFullName = methodSignature;
                    // The handler type's ToString, for example "System.EventHandler", without the
                    // namespace suffix that fields get.
                    actionTransferMember.MemberDataType = eventInfo.EventHandlerType.ToString();
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    continue;
                }

                // Every listed event is public because of the binding flags above.
                VGActionTransferMemberAccess actionTransferMemberAccess = VGActionTransferMemberAccess.Public;
                actionTransferMember.MemberAccess = actionTransferMemberAccess;
                actionTransferTypeList.Add(actionTransferMember);
            }

            return actionTransferTypeList;
        }

        public List<VGActionTransferMemberDetails> GetEventsFromField(VGApplicationProcessorProviderArgs args)
        {
            // Throws on every call.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets the fields.
        /// </summary>
        /// <param name="args">The args.</param>
        public List<VGActionTransferMemberDetails> GetFields(VGApplicationProcessorProviderArgs args)
        {
            VGArgumentValidation.CheckForNullReference(args, "VGAssemblyProcessorProviderArgs");

            if (!args.ContainsKey(VGAssemblyProcessorProviderParameterType.TypeName))
            {
                throw new VGInvalidOperationException("Could not find TypeName in args ");
            }

            string typeName = args.GetParam<string>(VGAssemblyProcessorProviderParameterType.TypeName);
            Type currentType = this.CacheTypes.Find(x => x.FullName == typeName);  // The Perf is poor

            if (currentType == null)
            {
                currentType = VGSecurityAction.GetSelectedSupportedType(this.Domain, typeName);
            }

            if (currentType == null)
            {
                throw new VGInvalidOperationException("Could not find type : " + typeName);
            }

            var actionTransferTypeList = new List<VGActionTransferMemberDetails>();
            // Public and non-public instance fields, sorted by name. Inherited non-private fields
            // are included, and so are compiler-generated backing fields of the type's own
            // auto-properties.
            var currentFieldInfos = currentType.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).OrderBy(x => x.Name);
            VGActionTransferMemberDetails actionTransferMember = null;
            foreach (var fieldInfo in currentFieldInfos)
            {
                actionTransferMember = new VGActionTransferMemberDetails();
                actionTransferMember.MemberType = VGActionTransferMemberType.Fields;
                try
                {
                    actionTransferMember.MemberName = fieldInfo.Name;
                    // For an int field count on Acme.Order, MemberFullName is "Acme.Order.count"
                    // and MemberDataType is "System.Int32,System".
                    actionTransferMember.MemberFullName = string.Format("{0}.{1}", currentType.FullName, fieldInfo.Name);
                    actionTransferMember.MemberDataType = string.Format("{0},{1}", fieldInfo.FieldType.ToString(), fieldInfo.FieldType.Namespace);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    continue;
                }

                VGActionTransferMemberAccess actionTransferMemberAccess = VGActionTransferMemberAccess.None;

                // The checks run in this order, and a field that matches none of them keeps None.
                if (fieldInfo.IsPublic)
                {
                    actionTransferMemberAccess = VGActionTransferMemberAccess.Public;
                }
                else if (fieldInfo.IsPrivate)
                {
                    actionTransferMemberAccess = VGActionTransferMemberAccess.Private;
                }
                else if (fieldInfo.IsFamilyOrAssembly)
                {
                    // IsFamilyOrAssembly is the protected internal case, so it is tested before
                    // plain internal and protected.
                    actionTransferMemberAccess = VGActionTransferMemberAccess.InternalProtected;
                }
                else if (fieldInfo.IsAssembly)
                {
                    actionTransferMemberAccess = VGActionTransferMemberAccess.Internal;
                }
                else if (fieldInfo.IsFamily)
                {
                    actionTransferMemberAccess = VGActionTransferMemberAccess.Protected;
                }

                actionTransferMember.MemberAccess = actionTransferMemberAccess;
                actionTransferTypeList.Add(actionTransferMember);
            }

            return actionTransferTypeList;
        }

        /// <summary>
        /// Gets the properties.
        /// </summary>
        /// <param name="args">The args.</param>
        public List<VGActionTransferMemberDetails> GetProperties(VGApplicationProcessorProviderArgs args)
        {
            VGArgumentValidation.CheckForNullReference(args, "VGAssemblyProcessorProviderArgs");

            if (!args.ContainsKey(VGAssemblyProcessorProviderParameterType.TypeName))
            {
                throw new VGInvalidOperationException("Could not find TypeName in args ");
            }

            string typeName = args.GetParam<string>(VGAssemblyProcessorProviderParameterType.TypeName);
            Type currentType = this.CacheTypes.Find(x => x.FullName == typeName);  // The Perf is poor

            if (currentType == null)
            {
                currentType = VGSecurityAction.GetSelectedSupportedType(this.Domain, typeName);
            }

            if (currentType == null)
            {
                throw new VGInvalidOperationException("Could not find type : " + typeName);
            }

            var actionTransferTypeList = new List<VGActionTransferMemberDetails>();
            // Public and non-public instance properties, sorted by name; inherited non-private
            // ones are included.
            var currentPropertiesInfos = currentType.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).OrderBy(x => x.Name);
            VGActionTransferMemberDetails actionTransferMember = null;
            foreach (var propertyInfo in currentPropertiesInfos)
            {
                actionTransferMember = new VGActionTransferMemberDetails();
                actionTransferMember.MemberType = VGActionTransferMemberType.Properties;
                try
                {
                    actionTransferMember.MemberName = propertyInfo.Name;
                    actionTransferMember.MemberFullName = string.Format("{0}.{1}", currentType.FullName, propertyInfo.Name);
                    // Convert.ToString gives the type's ToString, for example "System.String",
                    // with no namespace suffix.
                    actionTransferMember.MemberDataType = Convert.ToString(propertyInfo.PropertyType);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    continue;
                }

                VGActionTransferMemberAccess actionTransferMemberAccess = VGActionTransferMemberAccess.Public;
                // GetSetMethod(true) returns public and non-public setters. A null therefore
                // means the property is read-only, reported as None.
                var ponctualMethod = propertyInfo.GetSetMethod(true);
                if (ponctualMethod == null)
                {
                    actionTransferMemberAccess = VGActionTransferMemberAccess.None;
                }
                else if (ponctualMethod.IsPrivate)
                {
                    actionTransferMemberAccess = VGActionTransferMemberAccess.Private;
                }
                else if (ponctualMethod.IsPublic)
                {
                    actionTransferMemberAccess = VGActionTransferMemberAccess.Public;
                }
                else if (ponctualMethod.IsFamilyOrAssembly)
                {
                    actionTransferMemberAccess = VGActionTransferMemberAccess.InternalProtected;
                }
                else if (ponctualMethod.IsFamily)
                {
                    actionTransferMemberAccess = VGActionTransferMemberAccess.Protected;
                }
                else if (ponctualMethod.IsAssembly)
                {
                    actionTransferMemberAccess = VGActionTransferMemberAccess.Internal;
                }

                actionTransferMember.MemberAccess = actionTransferMemberAccess;
                actionTransferTypeList.Add(actionTransferMember);
            }

            return actionTransferTypeList;
        }

        /// <summary>
        /// Always returns a new, empty dictionary.
        /// </summary>
        public IDictionary<string, string> GetSecurityActionList()
        {
            return new Dictionary<string, string>();
        }
    }
}
