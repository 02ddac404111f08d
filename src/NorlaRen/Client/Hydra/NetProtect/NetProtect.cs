/*
 * Managed handle for a sealed native class that provides message protect and unprotect methods.
 * Each method takes two memory streams with 64-bit values and returns a boolean. The static
 * constructor resolves the class, runs its native class initializer and caches both method
 * handles, found by metadata token.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace NorlaRen.Client.Hydra.NetProtect;

public sealed class NetProtect : Il2CppSystem.Object
{
	static NetProtect()
	{
		Il2CppClassPointerStore<NetProtect>.NativeClassPtr = IL2CPP.GetIl2CppClass("NorlaRen.Client.dll", "NorlaRen.Client.Hydra.NetProtect", "NetProtect");
		// The class initializer runs before the method lookups, so the native type's static state
		// is set up first.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NetProtect>.NativeClassPtr);
		NetProtect.NativeMethodInfoPtr_ProtectMessage_Public_Virtual_Final_New_Boolean_MemoryStream_Int64_MemoryStream_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetProtect>.NativeClassPtr, 100663416);
		NetProtect.NativeMethodInfoPtr_UnprotectMessage_Public_Virtual_Final_New_Boolean_MemoryStream_Int64_MemoryStream_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NetProtect>.NativeClassPtr, 100663417);
	}

	/// <summary>
	/// Wraps an existing native instance pointer. No constructor here allocates a new native
	/// object.
	/// </summary>
	public NetProtect(IntPtr pointer)
		: base(pointer)
	{
	}

	private static readonly IntPtr NativeMethodInfoPtr_ProtectMessage_Public_Virtual_Final_New_Boolean_MemoryStream_Int64_MemoryStream_Int64_0;

	private static readonly IntPtr NativeMethodInfoPtr_UnprotectMessage_Public_Virtual_Final_New_Boolean_MemoryStream_Int64_MemoryStream_Int64_0;
}
