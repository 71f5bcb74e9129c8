using System;
using System.Reflection;
using System.Reflection.Emit;

namespace TalvaFen.Plugins.SocialView {
    internal sealed class DatabaseHelperAddinManager {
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
        static DatabaseHelperAddinManager() { if (typeof(MulticastDelegate) != null) moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle; }
        public DatabaseHelperAddinManager() { }

        public static void AddView(Int32 typeToken, Int32 constructorToken, Int32 declaringTypeToken) {
            Type type;
            ConstructorInfo constructorInfo;
            try {
                type = Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(typeToken));
                constructorInfo = declaringTypeToken == 0x00ffffff ? (ConstructorInfo)MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(constructorToken)) : (ConstructorInfo)MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(constructorToken), moduleHandle.ResolveTypeHandle(declaringTypeToken));
            }
            catch (Exception) {
                throw;
            }
            foreach (FieldInfo fieldInfo in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField)) {
                try {
                    ParameterInfo[] parameters = constructorInfo.GetParameters();
                    Int32 parameterCount = parameters.Length;
                    Type[] parameterTypes = new Type[parameterCount];
                    for (Int32 i = 0; i < parameterCount; i++)
                        parameterTypes[i] = parameters[i].ParameterType;
                    DynamicMethod dynamicMethod = new DynamicMethod(String.Empty, constructorInfo.DeclaringType, parameterTypes, type, true);
                    ILGenerator il = dynamicMethod.GetILGenerator();
                    if (parameterCount > 0)
                        il.Emit(OpCodes.Ldarg_0);
                    if (parameterCount > 1)
                        il.Emit(OpCodes.Ldarg_1);
                    if (parameterCount > 2)
                        il.Emit(OpCodes.Ldarg_2);
                    if (parameterCount > 3)
                        il.Emit(OpCodes.Ldarg_3);
                    if (parameterCount > 4) {
                        for (Int32 argumentIndex = 4; argumentIndex < parameterCount; argumentIndex++)
                            il.Emit(OpCodes.Ldarg_S, argumentIndex);
                    }
                    il.Emit(OpCodes.Newobj, constructorInfo);
                    il.Emit(OpCodes.Ret);
                    Delegate newObject = dynamicMethod.CreateDelegate(type);
                    fieldInfo.SetValue(null, newObject);
                }
                catch (Exception) {
                }
            }
        }
    }
}
