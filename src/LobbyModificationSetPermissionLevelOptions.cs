/*
 * Wraps a native IL2CPP lobby options object so that managed code can create it and read its
 * permission level. The static constructor resolves the native class and method pointers once. The
 * parameterless constructor allocates a native instance and runs its native constructor. Each
 * native call reports exceptions through an out pointer, which is then rethrown as a managed
 * exception.
 */
#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required

using System;
using System.Runtime.CompilerServices;
using UnhollowerBaseLib;
using UnhollowerBaseLib.Attributes;
using UnhollowerBaseLib.Runtime;
using UnhollowerRuntimeLib;
using UnhollowerRuntimeLib.XrefScans;

namespace Epic.OnlineServices.Lobby
{
    public class LobbyModificationSetPermissionLevelOptions : Il2CppSystem.Object
    {
        /// <summary>
        /// Wraps an existing native object pointer without allocating or running any native
        /// constructor; the parameterless constructor chains here after allocating.
        /// </summary>
        public LobbyModificationSetPermissionLevelOptions(System.IntPtr pointer) : base(pointer)
        {
        }

        public unsafe Epic.OnlineServices.Lobby.LobbyPermissionLevel PermissionLevel
        {
            [CallerCount(57)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception = default(IntPtr);
                // Invokes the native getter with no arguments; a native exception is written to
                // exception rather than thrown, and the result comes back boxed.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PermissionLevel_Public_get_LobbyPermissionLevel_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // Unboxing yields a pointer to the enum value inside the box, which is read and
                // returned by value.
                return *(Epic.OnlineServices.Lobby.LobbyPermissionLevel*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Allocation uses the class pointer stored by the static constructor, which C# runs before
        /// any instance constructor.
        /// </summary>
        [CallerCount(4348)]
        public unsafe LobbyModificationSetPermissionLevelOptions() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LobbyModificationSetPermissionLevelOptions>.NativeClassPtr))
        {
            IntPtr exception = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<LobbyModificationSetPermissionLevelOptions>.NativeClassPtr));
        private static readonly IntPtr NativeMethodInfoPtr_get_PermissionLevel_Public_get_LobbyPermissionLevel_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_PermissionLevel_Public_set_Void_LobbyPermissionLevel_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        /// <summary>
        /// The class pointer must be stored and the class initialized before the method lookups,
        /// since each lookup is made on that class.
        /// </summary>
        static LobbyModificationSetPermissionLevelOptions()
        {
            Il2CppClassPointerStore<LobbyModificationSetPermissionLevelOptions>.NativeClassPtr = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "Epic.OnlineServices.Lobby", "LobbyModificationSetPermissionLevelOptions");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LobbyModificationSetPermissionLevelOptions>.NativeClassPtr);
            NativeMethodInfoPtr_get_PermissionLevel_Public_get_LobbyPermissionLevel_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyModificationSetPermissionLevelOptions>.NativeClassPtr, 100669883);
            NativeMethodInfoPtr_set_PermissionLevel_Public_set_Void_LobbyPermissionLevel_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyModificationSetPermissionLevelOptions>.NativeClassPtr, 100669884);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LobbyModificationSetPermissionLevelOptions>.NativeClassPtr, 100669885);
        }
    }
}
