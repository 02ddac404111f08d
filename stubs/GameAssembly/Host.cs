// Stand-in for the game's IL2CPP runtime (GameAssembly), not the real one: a plain managed host
// that lets the wrappers run. It keeps the native images mscorlib.dll (Mscorlib.cs) and
// NorlaRen.Client.dll (NorlaRenClient.cs) as records, and lays objects, strings, boxes, arrays and
// static fields out in native memory, so that the wrappers' own pointer reads and writes at field
// offsets are real. There is no collector: native memory is never freed.
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace GameAssembly;

internal static unsafe class Host
{
    /// <summary>Object header: the class pointer, then the monitor.</summary>
    internal const int HeaderSize = 16;
    /// <summary>String: header, 32-bit length, UTF-16 characters.</summary>
    private const int StringCharsOffset = HeaderSize + 4;
    /// <summary>Array: header, bounds, 64-bit length, elements.</summary>
    private const int ArrayLengthOffset = HeaderSize + 8, ArrayItemsOffset = HeaderSize + 16;

    private static readonly List<NativeClass> Classes = new();
    private static readonly Dictionary<NativeClass, NativeClass> ArrayClasses = new();

    static Host()
    {
        Mscorlib.Load();
        NorlaRenClient.Load();
    }

    // Building the images.

    internal static NativeClass Class(string image, string ns, string name, NativeClass parent, NativeClass declaringType = null, int valueSize = 0)
    {
        var klass = new NativeClass { Image = image, Namespace = ns, Name = name, Parent = parent, DeclaringType = declaringType, ValueSize = valueSize, InstanceSize = parent?.InstanceSize ?? HeaderSize };
        Classes.Add(klass);
        return klass;
    }

    /// <summary>Instance fields are laid out after the parent's, each aligned to its size.</summary>
    internal static NativeField Field(NativeClass owner, string name, NativeClass type, bool isStatic = false)
    {
        int size = type.ValueSize > 0 ? type.ValueSize : IntPtr.Size;
        var field = new NativeField { Owner = owner, Name = name, Type = type };
        if (isStatic)
            field.StaticAddress = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
        else
        {
            field.Offset = (uint)((owner.InstanceSize + size - 1) / size * size);
            owner.InstanceSize = (int)field.Offset + size;
        }
        owner.Fields.Add(field);
        return field;
    }

    internal static NativeMethod Method(NativeClass owner, string name, int token, string returnType, string[] parameters, NativeBody body)
    {
        var method = NewMethod(owner, name, parameters, body);
        method.Token = token;
        method.ReturnType = returnType;
        owner.Methods.Add(method);
        return method;
    }

    /// <summary>A method that no class lists, as the runtime makes for a managed delegate.</summary>
    internal static NativeMethod NewMethod(NativeClass owner, string name, string[] parameters, NativeBody body) =>
        new() { Owner = owner, Name = name, ReturnType = "System.Void", Parameters = parameters, Body = body };

    // Lookups.

    internal static NativeClass ClassAt(IntPtr klass) => NativeRecord.At<NativeClass>(klass);

    internal static NativeField FieldAt(IntPtr field) => NativeRecord.At<NativeField>(field);

    internal static NativeClass ClassOf(IntPtr obj) => ClassAt(*(IntPtr*)obj);

    internal static IntPtr GetClass(string image, string ns, string name) =>
        Classes.Find(k => k.Image == image && k.Namespace == ns && k.Name == name && k.DeclaringType == null)?.Pointer ?? IntPtr.Zero;

    internal static IntPtr GetNestedType(IntPtr declaringType, string name) =>
        Classes.Find(k => k.DeclaringType == ClassAt(declaringType) && k.Name == name)?.Pointer ?? IntPtr.Zero;

    internal static IntPtr GetField(IntPtr klass, string name) => ClassAt(klass).Fields.Find(f => f.Name == name)?.Pointer ?? IntPtr.Zero;

    internal static IntPtr GetMethodByToken(IntPtr klass, int token) => ClassAt(klass).Methods.Find(m => m.Token == token)?.Pointer ?? IntPtr.Zero;

    internal static IntPtr GetMethod(IntPtr klass, string name, string returnType, string[] parameters) =>
        ClassAt(klass).Methods.Find(m => m.Name == name && m.ReturnType == returnType && m.Parameters.SequenceEqual(parameters))?.Pointer ?? IntPtr.Zero;

    /// <summary>The override of the method that is nearest to the object's class.</summary>
    internal static IntPtr GetVirtualMethod(IntPtr obj, IntPtr method)
    {
        var declared = NativeRecord.At<NativeMethod>(method);
        for (var k = ClassOf(obj); k != null; k = k.Parent)
            if (k.Methods.Find(m => m.Name == declared.Name && m.Parameters.SequenceEqual(declared.Parameters)) is { } found)
                return found.Pointer;
        return method;
    }

    // Objects.

    internal static void ClassInit(NativeClass klass)
    {
        lock (klass)
        {
            if (klass.Initialized)
                return;
            klass.Initialized = true;
            klass.Initializer?.Invoke();
        }
    }

    private static IntPtr Allocate(NativeClass klass, long size)
    {
        var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
        *(IntPtr*)obj = klass.Pointer;
        return obj;
    }

    internal static IntPtr New(NativeClass klass) => Allocate(klass, klass.InstanceSize);

    internal static IntPtr Box(NativeClass valueType, void* value)
    {
        var box = Allocate(valueType, HeaderSize + valueType.ValueSize);
        Buffer.MemoryCopy(value, (void*)Unbox(box), valueType.ValueSize, valueType.ValueSize);
        return box;
    }

    internal static IntPtr Unbox(IntPtr box) => box + HeaderSize;

    internal static IntPtr NewString(string value)
    {
        if (value == null)
            return IntPtr.Zero;
        var str = Allocate(Mscorlib.StringClass, StringCharsOffset + 2L * value.Length);
        *(int*)(str + HeaderSize) = value.Length;
        value.AsSpan().CopyTo(new Span<char>((void*)(str + StringCharsOffset), value.Length));
        return str;
    }

    internal static string ReadString(IntPtr str) => str == IntPtr.Zero ? null : new string((char*)(str + StringCharsOffset), 0, *(int*)(str + HeaderSize));

    internal static IntPtr NewArray(NativeClass elementClass, long length)
    {
        NativeClass arrayClass;
        lock (ArrayClasses)
            if (!ArrayClasses.TryGetValue(elementClass, out arrayClass))
                ArrayClasses[elementClass] = arrayClass = new NativeClass { Image = elementClass.Image, Namespace = elementClass.Namespace, Name = elementClass.Name + "[]", Parent = Mscorlib.ObjectClass };
        var array = Allocate(arrayClass, ArrayItemsOffset + IntPtr.Size * length);
        *(long*)(array + ArrayLengthOffset) = length;
        return array;
    }

    internal static long ArrayLength(IntPtr array) => *(long*)(array + ArrayLengthOffset);

    internal static IntPtr* ArrayItems(IntPtr array) => (IntPtr*)(array + ArrayItemsOffset);

    /// <summary>The address of an instance field; like compiled native code, it checks the object for null.</summary>
    internal static IntPtr Address(IntPtr obj, NativeField field) => obj == IntPtr.Zero ? throw new NullReferenceException() : obj + (int)field.Offset;

    internal static IntPtr Read(IntPtr obj, NativeField field) => *(IntPtr*)Address(obj, field);

    internal static void Write(IntPtr obj, NativeField field, IntPtr value) => *(IntPtr*)Address(obj, field) = value;

    internal static void StaticGetValue(NativeField field, void* value)
    {
        ClassInit(field.Owner);
        int size = field.Type.ValueSize > 0 ? field.Type.ValueSize : IntPtr.Size;
        Buffer.MemoryCopy((void*)field.StaticAddress, value, size, size);
    }

    /// <summary>A reference field takes the object pointer itself; a value field copies from the buffer.</summary>
    internal static void StaticSetValue(NativeField field, void* value)
    {
        ClassInit(field.Owner);
        if (field.Type.ValueSize == 0)
            *(IntPtr*)field.StaticAddress = (IntPtr)value;
        else
            Buffer.MemoryCopy(value, (void*)field.StaticAddress, field.Type.ValueSize, field.Type.ValueSize);
    }

    internal static IntPtr GetStatic(NativeField field)
    {
        IntPtr value;
        StaticGetValue(field, &value);
        return value;
    }

    // Calls.

    /// <summary>Runs the method's body; an exception comes back through exc as a native object, never thrown across.</summary>
    internal static IntPtr Invoke(IntPtr method, IntPtr obj, IntPtr* args, out IntPtr exc)
    {
        exc = IntPtr.Zero;
        var called = NativeRecord.At<NativeMethod>(method);
        try
        {
            ClassInit(called.Owner);
            if (called.Body == null)
                throw new MissingMethodException($"{called.Owner.FullName}::{called.Name} is abstract");
            return called.Body(obj, args);
        }
        catch (Il2CppException e)
        {
            exc = e.NativeException;
        }
        catch (Exception e)
        {
            exc = NewException(e);
        }
        return IntPtr.Zero;
    }

    /// <summary>A call from native code: a native exception goes on up as Il2CppException.</summary>
    internal static IntPtr Call(IntPtr method, IntPtr obj, IntPtr* args)
    {
        IntPtr result = Invoke(method, obj, args, out IntPtr exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return result;
    }

    internal static IntPtr Call(NativeMethod method, IntPtr obj, params IntPtr[] args)
    {
        fixed (IntPtr* slots = args)
            return Call(method.Pointer, obj, slots);
    }

    internal static IntPtr CallVirtual(NativeMethod method, IntPtr obj, params IntPtr[] args)
    {
        fixed (IntPtr* slots = args)
            return Call(GetVirtualMethod(obj, method.Pointer), obj, slots);
    }

    /// <summary>A native exception of mscorlib's class of the same name (else System.Exception) and message.</summary>
    private static IntPtr NewException(Exception e)
    {
        var klass = Classes.Find(k => k.Image == Mscorlib.Image && k.FullName == e.GetType().FullName) ?? Mscorlib.ExceptionClass;
        var exception = New(klass);
        Call(Mscorlib.ExceptionCtor, exception, NewString(e.Message));
        return exception;
    }

    internal static string ExceptionText(IntPtr exception) => $"{ClassOf(exception).FullName}: {ReadString(Read(exception, Mscorlib.ExceptionMessage))}";

    internal static IntPtr NewDelegate(NativeClass klass, IntPtr target, IntPtr method)
    {
        var d = New(klass);
        Write(d, Mscorlib.DelegateTarget, target);
        Write(d, Mscorlib.DelegateMethod, method);
        return d;
    }
}
