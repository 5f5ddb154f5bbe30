// Stand-in for Unhollower's base and runtime libraries: only the members that src/ calls.
using System;
using System.Runtime.InteropServices;

namespace UnhollowerBaseLib
{
    public static partial class IL2CPP
    {
        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
            obj == null || obj.Pointer == IntPtr.Zero ? throw new NullReferenceException() : obj.Pointer;
    }

    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer) => Pointer = pointer;

        public IntPtr Pointer { get; }
    }

    public class Il2CppException : Exception
    {
        /// <summary>
        /// Takes the pointer as an ANSI message string; Unhollower instead formats the native
        /// exception object.
        /// </summary>
        public Il2CppException(IntPtr exception) : base(Marshal.PtrToStringAnsi(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }

    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;
    }
}

namespace UnhollowerBaseLib.Attributes
{
    public class CallerCountAttribute : Attribute
    {
        /// <summary>
        /// Drops the count, which Unhollower's attribute keeps in its Count field.
        /// </summary>
        public CallerCountAttribute(int count)
        {
        }
    }
}

// Namespaces that the usings name; only a type carries one into a referencing project.
namespace UnhollowerBaseLib.Runtime { internal class Namespace { } }
namespace UnhollowerRuntimeLib { internal class Namespace { } }
namespace UnhollowerRuntimeLib.XrefScans { internal class Namespace { } }
