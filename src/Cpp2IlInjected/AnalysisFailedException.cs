/*
 * Wraps a native exception class from the IL2CPP runtime so managed code can create and hold it.
 * The static constructor resolves the native class once and caches its constructor that takes one
 * string. The public string constructor allocates a native object, then runs that cached
 * constructor on it with the message converted to a native string.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;

namespace Cpp2IlInjected;

public class AnalysisFailedException : Il2CppSystem.Exception
{
	[CallerCount(0)]
	public unsafe AnalysisFailedException(string message) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr))
	{
		// Argument block for the native call: one slot, for the converted message.
		IntPtr* args = stackalloc IntPtr[1];
		*args = IL2CPP.ManagedStringToIl2Cpp(message);
		IntPtr exception;
		// Runs the native constructor on the newly allocated object. If the call reports an
		// exception, the next line raises it as a managed exception.
		IL2CPP.il2cpp_runtime_invoke(AnalysisFailedException.NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	static AnalysisFailedException()
	{
		Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr = IL2CPP.GetIl2CppClass("NorlaRen.Client.dll", "Cpp2IlInjected", "AnalysisFailedException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr);
		// Looks up the constructor by its name, return type and one parameter type name. If the
		// native class changes that signature, this lookup no longer matches.
		AnalysisFailedException.NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AnalysisFailedException>.NativeClassPtr, false, ".ctor", "System.Void", new string[] { IL2CPP.RenderTypeName<string>(false) });
	}

	/// <summary>
	/// Wraps an existing native object pointer without running any native constructor.
	/// </summary>
	public AnalysisFailedException(IntPtr pointer)
		: base(pointer)
	{
	}

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;
}
