/*
 * Gives managed access to a native attribute type with one string field, Token. The static
 * constructor caches the class pointer, initializes the class, and stores handles for the Token
 * field and the parameterless constructor. The property works on the field in place, at base
 * address plus the runtime-reported offset, converting strings in each direction.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace Cpp2IlInjected;

public class TokenAttribute : Il2CppSystem.Attribute
{
	public unsafe string Token
	{
		get
		{
			// Reads the native string reference stored at the Token field's offset inside this
			// object and returns it as a managed string.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(TokenAttribute.NativeFieldInfoPtr_Token)));
		}
		set
		{
			IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writes through the GC write barrier so the collector registers the string now
			// referenced from this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)((byte*)instance + IL2CPP.il2cpp_field_get_offset(TokenAttribute.NativeFieldInfoPtr_Token)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	[CallerCount(0)]
	public unsafe TokenAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TokenAttribute>.NativeClassPtr))
	{
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(TokenAttribute.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static TokenAttribute()
	{
		Il2CppClassPointerStore<TokenAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("NorlaRen.Client.dll", "Cpp2IlInjected", "TokenAttribute");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TokenAttribute>.NativeClassPtr);
		// Looks up the field by the name "Token". The property accessors rely on this handle.
		TokenAttribute.NativeFieldInfoPtr_Token = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TokenAttribute>.NativeClassPtr, "Token");
		TokenAttribute.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<TokenAttribute>.NativeClassPtr, false, ".ctor", "System.Void", new string[0]);
	}

	public TokenAttribute(IntPtr pointer)
		: base(pointer)
	{
	}

	private static readonly IntPtr NativeFieldInfoPtr_Token;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
