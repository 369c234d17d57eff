/*
 * Builds a throwaway runtime type that copies the public properties and events a provider reports
 * for a non-.NET type, so code that needs a System.Type can inspect it. GenerateDummyType gets a
 * fresh in-memory assembly and type from GetTypeBuilder and adds a public default constructor. It
 * then asks the provider, by the type's full name, first for properties and then for events, and
 * passes each resolvable member to CreateProperty or CreateEvent. VGGrantedAction keeps the result
 * through SetTargetType.
 */
using System.Reflection.Emit;

namespace Talmerex.VisualGuard.Security.Permission
{
    using System;
    using System.Reflection;
    using Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor;
    using Talmerex.VisualGuard.Security.Common;

    internal class VGDummyTypeGenerationHelper
    {
        /// <summary>
        /// Returns null for a null selection; otherwise each call builds a separate dynamic
        /// assembly, so two calls for the same name give two distinct Type objects.
        /// </summary>
        internal static Type GenerateDummyType(VGActionTransferTypeDetails selectedType, VGIApplicationProcessorProvider provider)
        {
            if (selectedType == null)
                return null;

            AssemblyBuilder assemblyBuilderNew;
            var typeBuilder = GetTypeBuilder(selectedType, out assemblyBuilderNew);
            var constructor = typeBuilder.DefineDefaultConstructor(MethodAttributes.Public | MethodAttributes.SpecialName | MethodAttributes.RTSpecialName);

            var argsProps = new VGApplicationProcessorProviderArgs();
            argsProps.SetParam<string>(VGAssemblyProcessorProviderParameterType.TypeName, selectedType.TypeFullName);
            var properties = provider.GetProperties(argsProps);
            foreach (var transferMemberDetail in properties)
            {
                // Each member is handled on its own, so an exception on one property is traced and
                // the rest are still added.
                try
                {
                    if (transferMemberDetail.MemberAccess == VGActionTransferMemberAccess.Public)
                    {
                       // The data type string is resolved without throwing and ignoring case; a
                       // name the runtime cannot load just leaves that property out.
                       var propType  = Type.GetType(transferMemberDetail.MemberDataType, false, true);
                       if (propType != null)
                       {
                           CreateProperty(typeBuilder, transferMemberDetail.MemberName, propType);
                       }
                    }
                }
                catch (Exception exc) { VGTrace.TraceException(exc); }
            }
    

            var argsEvent = new VGApplicationProcessorProviderArgs();
            argsEvent.SetParam<string>(VGAssemblyProcessorProviderParameterType.TypeName, selectedType.TypeFullName);
            var events = provider.GetEvents(argsEvent);
            foreach (var eventTransferDetail in events)
            {
                try
                {
                   // Unlike properties, events are not filtered by access; an unresolvable
                   // delegate type only skips that event.
                   var eventType = Type.GetType(eventTransferDetail.MemberDataType, false, true);
                   if (eventType != null)
                   {
                       CreateEvent(typeBuilder, eventTransferDetail.MemberName, eventType, eventTransferDetail.MemberFullName);
                   }
                }
                catch (Exception exc) { VGTrace.TraceException(exc); }
            }

            // Must come after every member is defined, since a baked type accepts no more members;
            // the returned TypeInfo is itself a Type.
            var ty = typeBuilder.CreateTypeInfo();


            return ty;
        }

        static TypeBuilder GetTypeBuilder(VGActionTransferTypeDetails dynamicTypeInfo, out AssemblyBuilder assemblyBuilderNew)
        {
            var tempAssemblyName = dynamicTypeInfo.AssemblyName;
            var assemblyName = new AssemblyName(tempAssemblyName);
            assemblyName.Version = new Version(1, 0, 0, 0);
            var assemblyBuilder = AssemblyBuilder.DefineDynamicAssembly(assemblyName, AssemblyBuilderAccess.Run);
            var moduleBuilder = assemblyBuilder.DefineDynamicModule("MainModule");
            // The full name is used as given, namespace included, and a null parent makes the
            // class derive from Object.
            var typeBuilder = moduleBuilder.DefineType(dynamicTypeInfo.TypeFullName
                                                , TypeAttributes.Public |
                                                  TypeAttributes.Class |
                                                  TypeAttributes.AutoClass |
                                                  TypeAttributes.BeforeFieldInit
                                                , null);
            
            assemblyBuilderNew = assemblyBuilder;
            return typeBuilder;
        }


        static void CreateProperty(TypeBuilder tb, string propertyName, Type propertyType)
        {
            // Each property is backed by a private field named with a leading underscore, so
            // Amount is stored in _Amount.
            FieldBuilder fieldBuilder = tb.DefineField("_" + propertyName, propertyType, FieldAttributes.Private);

            PropertyBuilder propertyBuilder = tb.DefineProperty(propertyName, PropertyAttributes.HasDefault, propertyType, null);
            MethodBuilder getPropMthdBldr = tb.DefineMethod("get_" + propertyName, MethodAttributes.Public | MethodAttributes.SpecialName | MethodAttributes.HideBySig, propertyType, Type.EmptyTypes);
            ILGenerator getIl = getPropMthdBldr.GetILGenerator();

            getIl.Emit(OpCodes.Ldarg_0);
            getIl.Emit(OpCodes.Ldfld, fieldBuilder);
            getIl.Emit(OpCodes.Ret);

            MethodBuilder setPropMthdBldr = tb.DefineMethod("set_" + propertyName, MethodAttributes.Public | MethodAttributes.SpecialName | MethodAttributes.HideBySig, null, new[] { propertyType });
            ILGenerator setIl = setPropMthdBldr.GetILGenerator();
            Label modifyProperty = setIl.DefineLabel();
            Label exitSet = setIl.DefineLabel();

            setIl.MarkLabel(modifyProperty);
            // The setter pushes this and the incoming value, then stores the value into the
            // backing field.
            setIl.Emit(OpCodes.Ldarg_0);
            setIl.Emit(OpCodes.Ldarg_1);
            setIl.Emit(OpCodes.Stfld, fieldBuilder);

            setIl.Emit(OpCodes.Nop);
            setIl.MarkLabel(exitSet);
            setIl.Emit(OpCodes.Ret);

            propertyBuilder.SetGetMethod(getPropMthdBldr);
            propertyBuilder.SetSetMethod(setPropMthdBldr);
        }

        static void CreateEvent(TypeBuilder tb, string eventName, Type eventType, string methodName)
        {

            // An event with no member full name falls back to a fixed method name.
            if (string.IsNullOrEmpty(methodName))
            {
                methodName = "TestMethod";
            }

            // One public void method that takes a single argument of the delegate type and only
            // returns serves as raise, add and remove, so subscribing to or raising the event on
            // the dummy type does nothing.
            var defineMethodBuilder = tb.DefineMethod(methodName, MethodAttributes.Public, typeof(void), new[] { eventType });

            var methodILGenerator = defineMethodBuilder.GetILGenerator();
            methodILGenerator.Emit(OpCodes.Ret);

            var eventBuilder = tb.DefineEvent(eventName, EventAttributes.None, eventType);
            eventBuilder.SetRaiseMethod(defineMethodBuilder);
            eventBuilder.SetAddOnMethod(defineMethodBuilder);
            eventBuilder.SetRemoveOnMethod(defineMethodBuilder);            
        }
    }
}
