// Stand-in for the runtime records of the game's IL2CPP runtime (class, field, method), as the
// stand-in host in stubs/GameAssembly keeps them. A record's pointer is a GC handle to it, so the
// wrappers hold it as an opaque IntPtr the way they hold a native Il2CppClass* or MethodInfo*.
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime.Runtime;

/// <summary>A native method body: the instance (zero for static) and the argument slots.</summary>
public unsafe delegate IntPtr NativeBody(IntPtr self, IntPtr* args);

public abstract class NativeRecord
{
    public IntPtr Pointer { get; }

    protected NativeRecord() => Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));

    public static T At<T>(IntPtr pointer) where T : NativeRecord => (T)GCHandle.FromIntPtr(pointer).Target;
}

public sealed class NativeClass : NativeRecord
{
    public string Image, Namespace, Name;
    public NativeClass Parent, DeclaringType;
    public NativeClass[] Interfaces = [];
    /// <summary>Bytes of a value type's value; zero for a reference type.</summary>
    public int ValueSize;
    /// <summary>Bytes of an object of this class, header included.</summary>
    public int InstanceSize;
    public readonly List<NativeField> Fields = new();
    public readonly List<NativeMethod> Methods = new();
    /// <summary>The native static constructor, run once by class initialisation.</summary>
    public Action Initializer;
    public bool Initialized;

    public string FullName => DeclaringType != null ? DeclaringType.FullName + "+" + Name : Namespace.Length == 0 ? Name : Namespace + "." + Name;

    public bool IsAssignableTo(NativeClass other) => this == other || Interfaces.Contains(other) || (Parent?.IsAssignableTo(other) ?? false);
}

public sealed class NativeField : NativeRecord
{
    public NativeClass Owner, Type;
    public string Name;
    /// <summary>Offset from the object's start (header included); unused for a static field.</summary>
    public uint Offset;
    /// <summary>Native storage of a static field; zero for an instance field.</summary>
    public IntPtr StaticAddress;
}

public sealed class NativeMethod : NativeRecord
{
    public NativeClass Owner;
    public string Name, ReturnType;
    public string[] Parameters;
    public int Token;
    /// <summary>Null for an abstract method.</summary>
    public NativeBody Body;
}
