// Stand-in for the game's native IL2CPP runtime: it knows one class and its three methods by token.
// Objects live in unmanaged memory as a class pointer followed by the permission level.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace UnhollowerBaseLib
{
    public static unsafe partial class IL2CPP
    {
        const int GetToken = 100669883, SetToken = 100669884, CtorToken = 100669885;
        static readonly IntPtr Class = Marshal.AllocHGlobal(2 * IntPtr.Size), Methods = Marshal.AllocHGlobal(3);
        static readonly HashSet<IntPtr> Objects = new HashSet<IntPtr>();

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaceName, string className) =>
            (assemblyName, namespaceName, className) == ("Assembly-CSharp-firstpass.dll", "Epic.OnlineServices.Lobby", "LobbyModificationSetPermissionLevelOptions") ? Class : IntPtr.Zero;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) =>
            clazz == Class && token >= GetToken && token <= CtorToken ? Methods + (token - GetToken) : IntPtr.Zero;

        /// <summary>
        /// Empty in this stub, whereas IL2CPP's il2cpp_runtime_class_init runs the class's static
        /// constructor.
        /// </summary>
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass + IntPtr.Size;

        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            IntPtr obj = Marshal.AllocHGlobal(IntPtr.Size + sizeof(int));
            *(IntPtr*)obj = klass;
            *(int*)il2cpp_object_unbox(obj) = 0;
            Objects.Add(obj);
            return obj;
        }

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + IntPtr.Size;

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
        {
            int* level = (int*)il2cpp_object_unbox(obj);
            switch (Objects.Contains(obj) ? (int)(method - Methods) + GetToken : 0)
            {
                case GetToken:
                    IntPtr box = Marshal.AllocHGlobal(IntPtr.Size + sizeof(int));
                    *(int*)il2cpp_object_unbox(box) = *level;
                    return box;
                case SetToken:
                    *level = *(int*)param[0];
                    return IntPtr.Zero;
                case CtorToken:
                    return IntPtr.Zero;
            }
            // Stores a pointer to an ANSI string in exc, where IL2CPP would report a managed
            // exception object.
            exc = Marshal.StringToHGlobalAnsi("no such object or method");
            return IntPtr.Zero;
        }
    }
}
