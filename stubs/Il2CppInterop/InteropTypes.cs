// Stand-in for Il2CppInterop.Runtime's object base and reference array, which NuGet does not serve
// here: the members that src/ calls, over objects of the stand-in host (stubs/GameAssembly).
using GameAssembly;

namespace Il2CppInterop.Runtime.InteropTypes
{
    /// <summary>A managed wrapper of one native object.</summary>
    public class Il2CppObjectBase
    {
        public IntPtr Pointer { get; }

        public Il2CppObjectBase(IntPtr pointer) => Pointer = pointer;

        /// <summary>A wrapper of type T for the same object; InvalidCastException where its class is not T's.</summary>
        public T Cast<T>() where T : Il2CppObjectBase
        {
            var target = Host.ClassAt(Il2CppClassPointerStore<T>.NativeClassPtr);
            var actual = Host.ClassOf(IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
            if (!actual.IsAssignableTo(target))
                throw new InvalidCastException($"Can't cast an object of class {actual.FullName} to {target.FullName}");
            return (T)Activator.CreateInstance(typeof(T), Pointer);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    /// <summary>A native array of object references.</summary>
    public class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(long size) : base(Host.NewArray(Host.ClassAt(Il2CppClassPointerStore<T>.NativeClassPtr), size))
        {
        }

        public unsafe Il2CppReferenceArray(T[] items) : this(items.LongLength)
        {
            for (var i = 0; i < items.Length; i++)
                Host.ArrayItems(Pointer)[i] = IL2CPP.Il2CppObjectBaseToPtr(items[i]);
        }
    }
}
