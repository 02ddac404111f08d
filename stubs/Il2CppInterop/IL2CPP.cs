// Stand-in for Il2CppInterop.Runtime.IL2CPP, which NuGet does not serve here: the members that
// src/ calls. Each il2cpp_* member hands on to the stand-in host (stubs/GameAssembly), as the real
// class hands on to the exports of the game's GameAssembly.
using GameAssembly;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
    public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) => Host.GetClass(assemblyName, namespaze, className);

    public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) => Host.GetNestedType(enclosingType, nestedTypeName);

    public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => Host.GetField(clazz, fieldName);

    public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => Host.GetMethodByToken(clazz, token);

    /// <summary>
    /// isGeneric is ignored in this stub, so a generic and a plain method with the same name and
    /// signature are not told apart. The real lookup skips methods whose generic flag differs from
    /// it.
    /// </summary>
    public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes) =>
        Host.GetMethod(clazz, methodName, returnTypeName, argTypes);

    /// <summary>The native name of T: a wrapper's native class, else the managed name ("System.String").</summary>
    public static string RenderTypeName<T>(bool addRefMarker = false) =>
        (typeof(Il2CppObjectBase).IsAssignableFrom(typeof(T)) ? Host.ClassAt(Il2CppClassPointerStore<T>.NativeClassPtr).FullName : typeof(T).FullName) + (addRefMarker ? "&" : "");

    public static IntPtr ManagedStringToIl2Cpp(string str) => Host.NewString(str);

    public static string Il2CppStringToManaged(IntPtr il2CppString) => Host.ReadString(il2CppString);

    public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

    public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

    public static IntPtr il2cpp_object_new(IntPtr klass) => Host.New(Host.ClassAt(klass));

    public static void il2cpp_runtime_class_init(IntPtr klass) => Host.ClassInit(Host.ClassAt(klass));

    public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc) => Host.Invoke(method, obj, (IntPtr*)param, out exc);

    public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => Host.GetVirtualMethod(obj, method);

    public static IntPtr il2cpp_object_unbox(IntPtr obj) => Host.Unbox(obj);

    public static uint il2cpp_field_get_offset(IntPtr field) => Host.FieldAt(field).Offset;

    public static void il2cpp_field_static_get_value(IntPtr field, void* value) => Host.StaticGetValue(Host.FieldAt(field), value);

    public static void il2cpp_field_static_set_value(IntPtr field, void* value) => Host.StaticSetValue(Host.FieldAt(field), value);

    /// <summary>
    /// This stub only stores the reference and runs no collector write barrier, unlike the runtime
    /// export.
    /// </summary>
    public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr gcObj) => *(IntPtr*)targetAddress = gcObj;
}
