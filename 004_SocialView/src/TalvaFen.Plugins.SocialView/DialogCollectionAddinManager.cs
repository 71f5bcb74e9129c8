using System;
using System.Reflection;
using System.Reflection.Emit;

namespace TalvaFen.Plugins.SocialView {
    internal sealed class DialogCollectionAddinManager {
        static readonly Int32 reasonDisposed;
        static readonly Int32 logInstance;
        static readonly Int32 previousKeywords;
        static readonly Int32 reasonEnabled;
        static readonly Int32 parentLine;
        static readonly Int32 pathCache;
        static readonly Int32 parentFont;
        static readonly Int32 childColor;
        static readonly Int32 managerCollection;
        static readonly Int32 nextColor;
        static readonly Int32 containerID;
        static readonly Int32 childData;
        static readonly Int32 rootCaption;
        static readonly Int32 nodeToken;
        static readonly Int32 dataHeader;
        static readonly Int32 lockMap;
        static readonly Int32 variableHandle;
        static readonly Int32 parentOptions;
        static readonly ModuleHandle moduleHandle;
        static DialogCollectionAddinManager() { if (typeof(MulticastDelegate) != null) moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle; }
        public DialogCollectionAddinManager() { }
        private Int32 get_AddView() { return 1; }

        public static void ShowIcon(Int32 typeToken, Int32 methodToken, Int32 declaringTypeToken) {
            Type type;
            MethodInfo methodInfo;
            try {
                type = Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(typeToken));
                methodInfo = declaringTypeToken == 0x00ffffff ? (MethodInfo)MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken)) : (MethodInfo)MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken), moduleHandle.ResolveTypeHandle(declaringTypeToken));
            }
            catch (Exception) {
                throw;
            }
            foreach (FieldInfo fieldInfo in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField)) {
                try {
                    Delegate @delegate;
                    if (methodInfo.IsStatic) {
                        @delegate = Delegate.CreateDelegate(fieldInfo.FieldType, methodInfo);
                    }
                    else {
                        ParameterInfo[] parameters = methodInfo.GetParameters();
                        Int32 parameterNumber = parameters.Length + 1;
                        Type[] parameterTypes = new Type[parameterNumber];
                        parameterTypes[0] = methodInfo.DeclaringType.IsValueType ? methodInfo.DeclaringType.MakeByRefType() : typeof(Object);
                        for (Int32 i = 1; i < parameterNumber; i++)
                            parameterTypes[i] = parameters[i - 1].ParameterType;
                        DynamicMethod dynamicMethod = new DynamicMethod(String.Empty, methodInfo.ReturnType, parameterTypes, type, true);
                        ILGenerator il = dynamicMethod.GetILGenerator();
                        il.Emit(OpCodes.Ldarg_0);
                        if (parameterNumber > 1)
                            il.Emit(OpCodes.Ldarg_1);
                        if (parameterNumber > 2)
                            il.Emit(OpCodes.Ldarg_2);
                        if (parameterNumber > 3)
                            il.Emit(OpCodes.Ldarg_3);
                        if (parameterNumber > 4) {
                            for (Int32 paramsNumber = 4; paramsNumber < parameterNumber; paramsNumber++)
                                il.Emit(OpCodes.Ldarg_S, paramsNumber);
                        }
                        il.Emit(fieldInfo.IsFamilyOrAssembly ? OpCodes.Callvirt : OpCodes.Call, methodInfo);
                        il.Emit(OpCodes.Ret);
                        @delegate = dynamicMethod.CreateDelegate(type);
                    }
                    fieldInfo.SetValue(null, @delegate);
                }
                catch (Exception) {
                }
            }
        }
    }
}
