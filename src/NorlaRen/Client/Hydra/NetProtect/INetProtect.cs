/*
 * Managed handle for a native interface type. It declares protect and unprotect methods, each
 * taking two memory streams with 64-bit values and returning a boolean. Its static constructor
 * resolves the native class and caches both method handles.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace NorlaRen.Client.Hydra.NetProtect;

public class INetProtect : Il2CppObjectBase
{
	static INetProtect()
	{
		Il2CppClassPointerStore<INetProtect>.NativeClassPtr = IL2CPP.GetIl2CppClass("NorlaRen.Client.dll", "NorlaRen.Client.Hydra.NetProtect", "INetProtect");
		// Method handles are found by numeric metadata token instead of by name and signature.
		// These lookups therefore depend on the native assembly's token numbering.
		INetProtect.NativeMethodInfoPtr_ProtectMessage_Public_Abstract_Virtual_New_Boolean_MemoryStream_Int64_MemoryStream_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetProtect>.NativeClassPtr, 100663413);
		INetProtect.NativeMethodInfoPtr_UnprotectMessage_Public_Abstract_Virtual_New_Boolean_MemoryStream_Int64_MemoryStream_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<INetProtect>.NativeClassPtr, 100663414);
	}

	/// <summary>
	/// Wraps an existing native pointer to an object implementing the interface.
	/// </summary>
	public INetProtect(IntPtr pointer)
		: base(pointer)
	{
	}

	private static readonly IntPtr NativeMethodInfoPtr_ProtectMessage_Public_Abstract_Virtual_New_Boolean_MemoryStream_Int64_MemoryStream_Int64_0;

	private static readonly IntPtr NativeMethodInfoPtr_UnprotectMessage_Public_Abstract_Virtual_New_Boolean_MemoryStream_Int64_MemoryStream_Int64_0;
}
