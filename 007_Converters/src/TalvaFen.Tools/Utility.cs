using TalvaFen.Tools.Models;
using System;
using System.Collections.Concurrent;
using Microsoft.Win32;
using TalvaFen.Tools.Objects;
using System.Reflection.Emit;
using Newtonsoft.Json;

namespace TalvaFen.Tools
{
    internal sealed class OptionsAttributeSymbolLayout
    {
        private static readonly int reasonDisposed, logInstance, previousKeywords, reasonEnabled, parentLine, pathCache, parentFont, childColor, managerCollection, nextColor, containerID, childData, rootCaption, nodeToken, dataHeader, lockMap, variableHandle, parentOptions;
        private static readonly ModuleHandle moduleHandle;

        static OptionsAttributeSymbolLayout()
        {
            if (Type.GetTypeFromHandle(PcitureHelperSymbolLayout.AddView()) != null)
            {
                moduleHandle = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public OptionsAttributeSymbolLayout()
        {
        }

        private int One { get { return 1; } }

        public static void ShowIcon(int typeToken, int methodToken, int declaringTypeToken)
        {
            Type thisType = null; 
            System.Reflection.MethodInfo targetMethod = null;
            try
            {
                thisType = System.Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(typeToken));

                Object methodBase = null;
                if (declaringTypeToken == 16777215)
                {
                    methodBase = System.Reflection.MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken));
                }
                else
                {
                    methodBase = System.Reflection.MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken), moduleHandle.ResolveTypeHandle(declaringTypeToken));
                }
                targetMethod = (System.Reflection.MethodInfo)methodBase;
            }
            catch (Exception)
            {
                throw;
            }

            System.Reflection.FieldInfo[] fields = thisType.GetFields(System.Reflection.BindingFlags.Static |
                             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField);
            for (int access = 0; access < fields.Length; access++)
            {
                System.Reflection.FieldInfo fi = fields[access];
                try
                {
                    if (targetMethod.IsStatic)
                        fi.SetValue(null, Delegate.CreateDelegate(fi.FieldType, targetMethod));
                    else
                    {
                        // Capture the method parameters
                        var paramInfos = targetMethod.GetParameters();

                        // The first parameter carries the instance the method is called on
                        int paramCount = paramInfos.Length + 1;
                        var types = new Type[paramCount];
                        if (targetMethod.DeclaringType.IsValueType)
                            types[0] = targetMethod.DeclaringType.MakeByRefType();
                        else
                            types[0] = Type.GetTypeFromHandle(StubFactorySymbolLayout.AddView());
                        for (int i = 1; i < paramCount; i++)
                            types[i] = paramInfos[i - 1].ParameterType;

                        // Make our dynamic method
                        var dm = new DynamicMethod(string.Empty, targetMethod.ReturnType, types, thisType, true);
                        var ilGen = dm.GetILGenerator();

                        ilGen.Emit(OpCodes.Ldarg_0);
                        if (paramCount > 1)
                            ilGen.Emit(OpCodes.Ldarg_1);
                        if (paramCount > 2)
                            ilGen.Emit(OpCodes.Ldarg_2);
                        if (paramCount > 3)
                            ilGen.Emit(OpCodes.Ldarg_3);
                        if (paramCount > 4)
                            for (int i = 4; i < paramCount; i++)
                                ilGen.Emit(OpCodes.Ldarg_S, i);
                        ilGen.Emit(fi.IsFamilyOrAssembly ? OpCodes.Callvirt : OpCodes.Call, targetMethod);
                        ilGen.Emit(OpCodes.Ret);

                        // Create the delegate           
                        var createdDelegate = dm.CreateDelegate(thisType);
                        fi.SetValue(null, createdDelegate);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
    internal sealed class GroupTableSymbolLayout
    {
        private static readonly int reasonDisposed, logInstance, previousKeywords, reasonEnabled, parentLine, pathCache, parentFont, childColor, managerCollection, nextColor, containerID, childData, rootCaption, nodeToken, dataHeader, lockMap, variableHandle, parentOptions;
        private static readonly ModuleHandle moduleHandle;

        static GroupTableSymbolLayout()
        {
            if (Type.GetTypeFromHandle(PcitureHelperSymbolLayout.AddView()) != null)
            {
                moduleHandle = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public GroupTableSymbolLayout()
        {
        }

        public static void AddView(int typeToken, int methodToken, int declaringTypeToken)
        {
            Type thisType = null; 
            System.Reflection.ConstructorInfo targetConstructor = null;
            try
            {
                thisType = System.Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(typeToken));

                Object methodBase = null;
                if (declaringTypeToken == 16777215)
                {
                    methodBase = System.Reflection.MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken));
                }
                else
                {
                    methodBase = System.Reflection.MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken), moduleHandle.ResolveTypeHandle(declaringTypeToken));
                }
                targetConstructor = (System.Reflection.ConstructorInfo)methodBase;
            }
            catch (Exception)
            {
                throw;
            }

            var fields = thisType.GetFields(System.Reflection.BindingFlags.Static |
                             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField);
            for (int access = 0; access < fields.Length; access++)
            {
                var fi = fields[access];
                try
                {
                    var paramInfos = targetConstructor.GetParameters();
                    int paramCount = paramInfos.Length;
                    var types = new Type[paramCount];
                    for (int i = 0; i < paramCount; i++)
                        types[i] = paramInfos[i].ParameterType;

                    var dm = new DynamicMethod(string.Empty, targetConstructor.DeclaringType, types, thisType, true);
                    var ilGen = dm.GetILGenerator();

                    if (paramCount > 0)
                        ilGen.Emit(OpCodes.Ldarg_0);
                    if (paramCount > 1)
                        ilGen.Emit(OpCodes.Ldarg_1);
                    if (paramCount > 2)
                        ilGen.Emit(OpCodes.Ldarg_2);
                    if (paramCount > 3)
                        ilGen.Emit(OpCodes.Ldarg_3);
                    if (paramCount > 4)
                        for (int i = 4; i < paramCount; i++)
                            ilGen.Emit(OpCodes.Ldarg_S, i);

                    ilGen.Emit(OpCodes.Newobj, targetConstructor);
                    ilGen.Emit(OpCodes.Ret);

                    var createdDelegate = dm.CreateDelegate(thisType);
                    fi.SetValue(null, createdDelegate);
                }
                catch (Exception)
                {
                }
            }
        }
    }
    internal sealed class ActivatorInvokerSymbolLayout
    {
        private static readonly int reasonDisposed, logInstance, previousKeywords, reasonEnabled, parentLine, pathCache, parentFont, childColor, managerCollection, nextColor, containerID, childData, rootCaption, nodeToken, dataHeader, lockMap, variableHandle, parentOptions;
        private static readonly ModuleHandle moduleHandle;

        static ActivatorInvokerSymbolLayout()
        {
            if (Type.GetTypeFromHandle(PcitureHelperSymbolLayout.AddView()) != null)
            {
                moduleHandle = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public ActivatorInvokerSymbolLayout()
        {
        }

        public static void AddView(int typeToken, int methodToken, int declaringTypeToken)
        {
            Type thisType = null; 
            System.Reflection.ConstructorInfo targetConstructor = null;
            try
            {
                thisType = System.Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(typeToken));

                Object methodBase = null;
                if (declaringTypeToken == 16777215)
                {
                    methodBase = System.Reflection.MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken));
                }
                else
                {
                    methodBase = System.Reflection.MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken), moduleHandle.ResolveTypeHandle(declaringTypeToken));
                }
                targetConstructor = (System.Reflection.ConstructorInfo)methodBase;
            }
            catch (Exception)
            {
                throw;
            }

            var fields = thisType.GetFields(System.Reflection.BindingFlags.Static |
                             System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField);
            for (int access = 0; access < fields.Length; access++)
            {
                var fi = fields[access];
                try
                {
                    var paramInfos = targetConstructor.GetParameters();
                    int paramCount = paramInfos.Length + 1;
                    var types = new Type[paramCount];
                    types[0] = targetConstructor.DeclaringType.MakeByRefType();
                    for (int i = 1; i < paramCount; i++)
                        types[i] = paramInfos[i - 1].ParameterType;

                    var dm = new DynamicMethod(string.Empty, null, types, thisType, true);
                    var ilGen = dm.GetILGenerator();

                    if (paramCount > 0)
                        ilGen.Emit(OpCodes.Ldarg_0);
                    if (paramCount > 1)
                        ilGen.Emit(OpCodes.Ldarg_1);
                    if (paramCount > 2)
                        ilGen.Emit(OpCodes.Ldarg_2);
                    if (paramCount > 3)
                        ilGen.Emit(OpCodes.Ldarg_3);
                    if (paramCount > 4)
                        for (int i = 4; i < paramCount; i++)
                            ilGen.Emit(OpCodes.Ldarg_S, i);

                    ilGen.Emit(OpCodes.Call, targetConstructor);
                    ilGen.Emit(OpCodes.Ret);

                    var createdDelegate = dm.CreateDelegate(thisType);
                    fi.SetValue(null, createdDelegate);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
