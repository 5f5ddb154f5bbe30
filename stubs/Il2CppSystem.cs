// Stand-in for the game's unhollowed mscorlib: the two types that src/ uses.
using System;

namespace Il2CppSystem
{
    public class Object : UnhollowerBaseLib.Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Type : Object
    {
        public Type(IntPtr pointer) : base(pointer)
        {
        }

        public static Type internal_from_handle(IntPtr handle) => new Type(handle);
    }
}
