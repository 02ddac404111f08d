/*
 * Binds a managed proxy to the native class NativeNetProtect in NorlaRen.Client.dll through the
 * IL2CPP runtime. The static constructor resolves the class pointer, runs native class
 * initialization, and caches handles for the static field Instance and six methods looked up by
 * token. Of these handles only the field handle is read here, by the Instance getter, which copies
 * the static field's pointer-sized value out of native static storage.
 */
using System;
using Il2CppInterop.Runtime;

namespace NorlaRen.Client.Hydra
{
  public abstract class NativeNetProtect : Il2CppSystem.Object
  {
    private static readonly IntPtr NativeFieldInfoPtr_Instance;
    private static readonly IntPtr NativeMethodInfoPtr_dotProtectMessage_RawPtr_Private_Static_UInt32_IntPtr_IntPtr_UInt32_IntPtr_byref_UInt32_0;
    private static readonly IntPtr NativeMethodInfoPtr_dotUnprotectMessage_RawPtr_Private_Static_UInt32_IntPtr_IntPtr_UInt32_IntPtr_byref_UInt32_0;
    private static readonly IntPtr NativeMethodInfoPtr_dotGetProtectMessageOutputLength_Private_Static_UInt32_IntPtr_UInt32_0;
    private static readonly IntPtr NativeMethodInfoPtr_SetInstance_Public_Static_Void_IntPtr_0;
    private static readonly IntPtr NativeMethodInfoPtr_ProtectMessage_Public_Static_Boolean_MemoryStream_Int64_MemoryStream_Int64_0;
    private static readonly IntPtr NativeMethodInfoPtr_UnprotectMessage_Public_Static_Boolean_MemoryStream_Int64_MemoryStream_Int64_0;

    static NativeNetProtect()
    {
      // Every lookup below is made against this class pointer, so it has to be stored before any
      // of them run.
      Il2CppClassPointerStore<NativeNetProtect>.NativeClassPtr = IL2CPP.GetIl2CppClass("NorlaRen.Client.dll", "NorlaRen.Client.Hydra", "NativeNetProtect");
      // Runs the native static initialization first, so a later read of Instance sees whatever
      // value that initialization stored.
      IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NativeNetProtect>.NativeClassPtr);
      NativeNetProtect.NativeFieldInfoPtr_Instance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NativeNetProtect>.NativeClassPtr, "Instance");
      NativeNetProtect.NativeMethodInfoPtr_dotProtectMessage_RawPtr_Private_Static_UInt32_IntPtr_IntPtr_UInt32_IntPtr_byref_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeNetProtect>.NativeClassPtr, 100663332);
      NativeNetProtect.NativeMethodInfoPtr_dotUnprotectMessage_RawPtr_Private_Static_UInt32_IntPtr_IntPtr_UInt32_IntPtr_byref_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeNetProtect>.NativeClassPtr, 100663333);
      NativeNetProtect.NativeMethodInfoPtr_dotGetProtectMessageOutputLength_Private_Static_UInt32_IntPtr_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeNetProtect>.NativeClassPtr, 100663334);
      NativeNetProtect.NativeMethodInfoPtr_SetInstance_Public_Static_Void_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeNetProtect>.NativeClassPtr, 100663335);
      NativeNetProtect.NativeMethodInfoPtr_ProtectMessage_Public_Static_Boolean_MemoryStream_Int64_MemoryStream_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeNetProtect>.NativeClassPtr, 100663336);
      NativeNetProtect.NativeMethodInfoPtr_UnprotectMessage_Public_Static_Boolean_MemoryStream_Int64_MemoryStream_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NativeNetProtect>.NativeClassPtr, 100663337);
    }

    /// <summary>
    /// Wraps an existing native object at the given address; no native constructor is invoked.
    /// </summary>
    public NativeNetProtect(IntPtr pointer)
      : base(pointer)
    {
    }

    public static unsafe IntPtr Instance
    {
      get
      {
        IntPtr pointer;
        // The runtime writes the static field's value into the local through its address, and it
        // is returned as a bare pointer with no managed wrapper.
        IL2CPP.il2cpp_field_static_get_value(NativeNetProtect.NativeFieldInfoPtr_Instance, &pointer);
        return pointer;
      }
    }
  }
}
