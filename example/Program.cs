// Does the host's part: makes options objects and reads their permission levels.
using System;
using Epic.OnlineServices.Lobby;
using UnhollowerBaseLib;

unsafe
{
    // Printing a fresh object's level also constructs the options class, so its static
    // initialization runs before the class pointer is read from the store.
    Console.WriteLine(new LobbyModificationSetPermissionLevelOptions().PermissionLevel);
    IntPtr klass = Il2CppClassPointerStore<LobbyModificationSetPermissionLevelOptions>.NativeClassPtr;
    IntPtr obj = IL2CPP.il2cpp_object_new(klass), exc = IntPtr.Zero;
    int level = (int)LobbyPermissionLevel.InviteOnly;
    void* arg = &level;
    // Calls the setter by its token with InviteOnly (2); the second print reads that level back
    // through a wrapper.
    IL2CPP.il2cpp_runtime_invoke(IL2CPP.GetIl2CppMethodByToken(klass, 100669884), obj, &arg, ref exc);
    Console.WriteLine(new LobbyModificationSetPermissionLevelOptions(obj).PermissionLevel);
}
