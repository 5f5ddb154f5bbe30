/*
 * Runs the lobby options wrapper against the stub IL2CPP runtime. It checks a fresh object's level
 * and a level set natively through the setter token, then read back. It also matches Il2CppType to
 * the class's type handle and expects failures on zero and never-allocated pointers.
 */
using System;
using Epic.OnlineServices.Lobby;
using UnhollowerBaseLib;
using Xunit;

public unsafe class OptionsTests
{
    /// <summary>
    /// PublicAdvertised is 0, the level the stub's il2cpp_object_new writes into each fresh object.
    /// </summary>
    [Fact]
    public void NewObjectReadsPublicAdvertised() =>
        Assert.Equal(LobbyPermissionLevel.PublicAdvertised, new LobbyModificationSetPermissionLevelOptions().PermissionLevel);

    [Fact]
    public void WrappedNativeObjectReadsItsLevel()
    {
        // Constructing an instance first runs the options class's static initialization before its
        // class pointer is read.
        new LobbyModificationSetPermissionLevelOptions();
        IntPtr klass = Il2CppClassPointerStore<LobbyModificationSetPermissionLevelOptions>.NativeClassPtr;
        IntPtr obj = IL2CPP.il2cpp_object_new(klass), exc = IntPtr.Zero;
        int level = (int)LobbyPermissionLevel.InviteOnly;
        void* arg = &level;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.GetIl2CppMethodByToken(klass, 100669884), obj, &arg, ref exc);
        Assert.Equal(LobbyPermissionLevel.InviteOnly, new LobbyModificationSetPermissionLevelOptions(obj).PermissionLevel);
    }

    [Fact]
    public void Il2CppTypeWrapsTheResolvedClassType()
    {
        IntPtr klass = IL2CPP.GetIl2CppClass("Assembly-CSharp-firstpass.dll", "Epic.OnlineServices.Lobby", "LobbyModificationSetPermissionLevelOptions");
        Assert.Equal(IL2CPP.il2cpp_class_get_type(klass), IL2CPP.Il2CppObjectBaseToPtrNotNull(LobbyModificationSetPermissionLevelOptions.Il2CppType));
    }

    [Fact]
    public void ZeroPointerThrowsNullReference() =>
        Assert.Throws<NullReferenceException>(() => new LobbyModificationSetPermissionLevelOptions(IntPtr.Zero).PermissionLevel);

    /// <summary>
    /// Address 8 never came from il2cpp_object_new, so the stub's invoke misses it in its object
    /// set and sets an error, expected to surface as Il2CppException.
    /// </summary>
    [Fact]
    public void UnallocatedPointerThrowsIl2CppException() =>
        Assert.Throws<Il2CppException>(() => new LobbyModificationSetPermissionLevelOptions(new IntPtr(8)).PermissionLevel);
}
