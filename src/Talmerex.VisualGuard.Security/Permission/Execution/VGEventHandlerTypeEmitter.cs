/*
 * Generates, at run time, one adapter class per event delegate type so that an event of any
 * void-returning signature can be routed to one handler. GetEventHandlerType looks the delegate
 * type up in a cache under a lock and calls Emit on a miss; Emit defines a sealed subclass of
 * VGEventHandlerBase in a lazily created in-memory dynamic module. Each adapter's
 * CustomEventHandler copies its arguments into an object array and calls RaiseCommonEvent, which
 * raises CommonEvent with the delegate type and that array. A caller constructs the adapter with
 * the EventInfo, binds CustomEventHandler to the source event and subscribes to CommonEvent.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace Talmerex.VisualGuard.Security.Permission.Execution
{
    /// <summary>Raised by an emitted event adapter with the type of the event handler and the event's arguments.</summary>
    public delegate void VGCommonEventHandler(Type eventType, object[] args);

    /// <summary>
    /// Base of the emitted event adapters: an adapter has a method CustomEventHandler with the
    /// signature of one event handler type, which packs its arguments and raises CommonEvent.
    /// </summary>
    public abstract class VGEventHandlerBase
    {
        /// <summary>
        /// Kept only to report its EventHandlerType with each raised CommonEvent.
        /// </summary>
        private readonly EventInfo _info;

        protected VGEventHandlerBase(EventInfo info)
        {
            _info = info;
        }

        public event VGCommonEventHandler CommonEvent;

        protected void RaiseCommonEvent(object[] args)
        {
            // Copied to a local so a handler removed on another thread between the null check and
            // the call cannot cause a null invocation; with no subscriber the arguments are
            // dropped.
            VGCommonEventHandler handler = CommonEvent;
            if (handler != null)
                handler(_info.EventHandlerType, args);
        }
    }

    /// <summary>
    /// Emits (once per event handler type) the adapter type that lets any event be handled by
    /// one common handler: constructor (EventInfo), method CustomEventHandler(...), event CommonEvent.
    /// </summary>
    internal static class VGEventHandlerTypeEmitter
    {
        /// <summary>
        /// SyncRoot guards Adapters, _module and _count together; Emit is only called while it is
        /// held.
        /// </summary>
        private static readonly object SyncRoot = new object();
        private static readonly Dictionary<Type, Type> Adapters = new Dictionary<Type, Type>();
        private static ModuleBuilder _module;
        private static int _count;

        internal static Type GetEventHandlerType(EventInfo info)
        {
            Type handlerType = info.EventHandlerType;
            lock (SyncRoot)
            {
                Type adapter;
                // A hit returns the class already emitted for this delegate type, so repeated
                // subscriptions reuse one adapter type.
                if (Adapters.TryGetValue(handlerType, out adapter))
                    return adapter;
                // If Emit throws, nothing is cached and the next call for this type tries again.
                adapter = Emit(handlerType);
                Adapters.Add(handlerType, adapter);
                return adapter;
            }
        }

        private static Type Emit(Type handlerType)
        {
            MethodInfo invoke = handlerType.GetMethod("Invoke");
            // CustomEventHandler is emitted returning void, so delegates with any other return
            // type are rejected before anything is defined.
            if (invoke.ReturnType != typeof(void))
                throw new NotSupportedException("Only events whose handler returns void can be secured: " + handlerType.FullName);
            ParameterInfo[] parameters = invoke.GetParameters();
            Type[] parameterTypes = Array.ConvertAll(parameters, p => p.ParameterType);

            // Created on the first emit and reused afterwards; with AssemblyBuilderAccess.Run the
            // assembly lives only in memory and is not saved.
            if (_module == null)
            {
                AssemblyBuilder assembly = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("Talmerex.VisualGuard.EventHandlers"), AssemblyBuilderAccess.Run);
                _module = assembly.DefineDynamicModule("Talmerex.VisualGuard.EventHandlers");
            }
            // Gives unique names in the module, VGEventHandler1, VGEventHandler2 and so on; a
            // signature rejected in the loop below still uses up a number.
            _count++;
            TypeBuilder type = _module.DefineType("VGEventHandler" + _count, TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.Class, typeof(VGEventHandlerBase));

            // The base constructor is protected, hence the NonPublic lookup; the emitted
            // constructor only forwards its EventInfo to it.
            ConstructorInfo baseConstructor = typeof(VGEventHandlerBase).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(EventInfo) }, null);
            ConstructorBuilder constructor = type.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, new Type[] { typeof(EventInfo) });
            ILGenerator il = constructor.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Call, baseConstructor);
            il.Emit(OpCodes.Ret);

            // RaiseCommonEvent is protected too, so it is found with NonPublic binding.
            MethodInfo raise = typeof(VGEventHandlerBase).GetMethod("RaiseCommonEvent", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodBuilder method = type.DefineMethod("CustomEventHandler", MethodAttributes.Public, typeof(void), parameterTypes);
            il = method.GetILGenerator();
            // For a handler (object sender, int code) the array gets length 2, with sender at
            // index 0 and the boxed int at index 1.
            LocalBuilder args = il.DeclareLocal(typeof(object[]));
            il.Emit(OpCodes.Ldc_I4, parameterTypes.Length);
            il.Emit(OpCodes.Newarr, typeof(object));
            il.Emit(OpCodes.Stloc, args);
            for (int i = 0; i < parameterTypes.Length; i++)
            {
                Type parameterType = parameterTypes[i];
                // A ref or out parameter stops the emit with NotSupportedException, leaving the
                // type builder unfinished.
                if (parameterType.IsByRef)
                    throw new NotSupportedException("Events with ref or out parameters cannot be secured: " + handlerType.FullName);
                il.Emit(OpCodes.Ldloc, args);
                il.Emit(OpCodes.Ldc_I4, i);
                // Argument 0 is the adapter itself, so event parameter i is argument i + 1.
                il.Emit(OpCodes.Ldarg, i + 1);
                // The array elements are object, so value types are boxed while references are
                // stored as they are.
                if (parameterType.IsValueType)
                    il.Emit(OpCodes.Box, parameterType);
                il.Emit(OpCodes.Stelem_Ref);
            }
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldloc, args);
            il.Emit(OpCodes.Call, raise);
            il.Emit(OpCodes.Ret);

            // Completes the type; from here its constructor and CustomEventHandler can be reached
            // by reflection.
            return type.CreateTypeInfo().AsType();
        }
    }
}
