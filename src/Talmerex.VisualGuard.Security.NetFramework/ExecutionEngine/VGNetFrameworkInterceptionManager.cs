/*
 * Routes construction of chosen Form types through a private remoting channel so that each
 * registered execution engine can secure every new instance. Intercept registers a type for client
 * activation at the "VGI" URL, loading InterceptorChannel the first time. Constructing that type
 * then reaches CreateInstance through InterceptorSink. CreateInstance builds the real object by
 * reflection, lets each engine in _engines call SetSecurity, and replies with an InterceptObjRef
 * carrying a new "VGI"-prefixed URI. Later calls on the proxy find the object through GetObject in
 * the weakly held _objects table, and the ObjRef's finalizer removes that entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using System.Reflection;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;

using System.Runtime.Serialization;

using System.Threading;

using System.Windows.Forms;

using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.NetFramework.ExecutionEngine
{
    internal sealed class VGNetFrameworkInterceptionManager
    {
        /// <summary>
        /// Serves as the activation URL, the channel URI in _channelData and the prefix of every
        /// object URI; InterceptorChannel matches URLs against the same prefix.
        /// </summary>
        internal const string VGInterceptor = "VGI";

        private static int _objCount = 0;
        /// <summary>
        /// Null means interception is not loaded; LoadInterception and TryUnloadInterception set
        /// and clear it under _syncRoot.
        /// </summary>
        private static InterceptorChannel _interceptorChannel = null;
        private static object _syncRoot = new object();
        private static List<VGNetFrameworkExecutionEngine> _engines = new List<VGNetFrameworkExecutionEngine>();
        /// <summary>
        /// Types already registered for client activation, each at most once; the channel can be
        /// unregistered only while this list is empty.
        /// </summary>
        private static List<Type> _interceptedTypes = new List<Type>();
        private static object[] _channelData;
        /// <summary>
        /// Maps each wrapped object's URI to a weak reference, so the table does not keep the
        /// object alive.
        /// </summary>
        private static Dictionary<String, WeakReference> _objects = new Dictionary<String, WeakReference>();

        private static String ClassName
        {
            get
            {
                return "VGNetFrameworkInterceptionManager";
            }
        }

        internal static void RegisterEngine(VGNetFrameworkExecutionEngine engine)
        {
            lock (VGNetFrameworkInterceptionManager._engines)
            {
                if (!VGNetFrameworkInterceptionManager._engines.Contains(engine))
                {
                    VGNetFrameworkInterceptionManager._engines.Add(engine);
                }
            }
        }

        internal static void UnRegisterEngine(VGNetFrameworkExecutionEngine engine)
        {
            lock (VGNetFrameworkInterceptionManager._engines)
            {
                if (VGNetFrameworkInterceptionManager._engines.Contains(engine))
                {
                    VGNetFrameworkInterceptionManager._engines.Remove(engine);
                }
                // Passes throwOnError false so that unregistering an engine does not fail while
                // types are still intercepted; in that case the channel simply stays loaded.
                TryUnloadInterception(false);
            }
        }

        internal static void TryUnloadInterception()
        {
            // This variant throws InvalidOperationException when any type is still intercepted.
            TryUnloadInterception(true);
        }

        private static void LoadInterception()
        {
            // Double-checked lock; _channelData is built before the channel is registered, so it
            // is ready when objects are wrapped.
            if (_interceptorChannel == null)
            {
                lock (_syncRoot)
                {
                    if (_interceptorChannel == null)
                    {
                        _channelData = new object[]{
							new ChannelDataStore(new string[] { VGInterceptor })
						};

                        _interceptorChannel = new InterceptorChannel();
                        ChannelServices.RegisterChannel(_interceptorChannel, false);
                    }
                }
            }
        }

        private static void TryUnloadInterception(bool throwOnError)
        {
            if (!InterceptionLoaded) return;
            lock (_syncRoot)
            {
                if (_interceptedTypes.Count == 0)
                {
                    ChannelServices.UnregisterChannel(_interceptorChannel);
                    _interceptorChannel = null;
                }
                else
                {
                    if (throwOnError)
                        throw VGTrace.TraceException(new InvalidOperationException(SR.UnableToUnloadInterception));
                }
            }
        }

        private static bool InterceptionLoaded
        {
            get
            {
                return _interceptorChannel != null;
            }
        }

        internal static void Intercept(Type type)
        {
            // Types implementing VGISecurable and types not derived from Form are skipped, so only
            // plain forms are routed through remoting activation.
            if (typeof(VGISecurable).IsAssignableFrom(type))
                return;
            if (!typeof(Form).IsAssignableFrom(type))
                return;
            lock (_interceptedTypes)
            {
                if (!_interceptedTypes.Contains(type))
                {
                    // The channel must exist before the type is registered, because activation of
                    // the type is sent to the VGI URL that this channel claims.
                    LoadInterception();
                    RemotingConfiguration.RegisterActivatedClientType(type, VGInterceptor);
                    _interceptedTypes.Add(type);
                }
            }
        }

        public static IConstructionReturnMessage CreateInstance(IConstructionCallMessage ctorCall)
        {
            MarshalByRefObject obj = CreateInternalInstance(ctorCall);

            lock (_engines)
            {
                // Each registered engine applies its own security to the same instance in
                // registration order. _engines stays locked meanwhile, so registration changes
                // wait.
                foreach (VGNetFrameworkExecutionEngine engine in _engines)
                {
                    engine.SetSecurity(obj, obj.GetType());
                }
            }

            return new CustomConstructionReturnMessage(WrapAndRegisterObject(obj), ctorCall);
        }

        private static ObjRef WrapAndRegisterObject(MarshalByRefObject ob)
        {
            // Interlocked.Increment gives each object a distinct number: the first wrapped object
            // gets "VGI1", the second "VGI2", formatted with the invariant culture.
            string uri = VGInterceptor + Interlocked.Increment(ref _objCount).ToString(CultureInfo.InvariantCulture);
            lock (_objects)
            {
                _objects[uri] = new WeakReference(ob);
            }

            // The reference carries the manager's channel data, so calls through the resulting
            // proxy come back to the interceptor channel.
            return new InterceptObjRef(ob, _channelData, uri);
        }

        internal static void DisposeObject(string uri)
        {
            lock (_objects)
            {
                _objects.Remove(uri);
            }
        }

        internal static MarshalByRefObject GetObject(string uri)
        {
            lock (_objects)
            {
                // Returns null when the object has been collected; InterceptorSink turns that into
                // an error reply.
                return (MarshalByRefObject)(_objects[uri].Target);
            }
        }

        private static MarshalByRefObject CreateInternalInstance(IConstructionCallMessage ctorCall)
        {
            // The object is allocated uninitialized and its constructor is invoked by reflection,
            // rather than through new or Activator. For a type registered for client activation,
            // those would be routed back through this interception.
            Type type = Type.GetType(ctorCall.TypeName);
            object mbr = FormatterServices.GetUninitializedObject(type);
            Type[] signature = (Type[])ctorCall.MethodSignature;

            ConstructorInfo ci;
            // With private reflection allowed, public and non-public constructors are searched
            // together. Otherwise a public constructor matching the signature is preferred, and
            // non-public ones are searched only when none matches.
            if (VGReflectionHelper.ReflectionOnPrivateMember)
            {
                ci = type.GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance,
                 null, signature, null);
            }
            else
            {
                ci = type.GetConstructor(BindingFlags.Public | BindingFlags.Instance,
                null, signature, null);
                if (ci == null)
                {
                    ci = type.GetConstructor(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance,
                     null, signature, null);
                }
            }
            // Arguments come from the activation message. An exception from the constructor
            // arrives as TargetInvocationException, and InterceptorSink returns it as an exception
            // reply.
            ci.Invoke(mbr, ctorCall.Args);

            return (MarshalByRefObject)mbr;
        }

    }
}
