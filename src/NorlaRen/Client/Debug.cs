/*
 * Managed wrappers let C# code reach a native IL2CPP logging class and its nested writer types
 * through raw object pointers. Each type's static constructor resolves its native class, fields
 * and methods once and caches the handles in static readonly fields. Most wrapper methods then
 * pack their arguments into a stack array of native pointers, call il2cpp_runtime_invoke, and
 * rethrow any native exception as a managed one. Debug holds a static TextWriter field and offers
 * SetOut and WriteLine. WriterDelegate wraps a native string callback, DummyWriter is a TextWriter
 * built around such a delegate, and both nested types look themselves up through Debug's stored
 * class pointer.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace NorlaRen.Client
{
    /// <summary>
    /// Abstract wrapper over the native NorlaRen.Client.Debug class. Its members forward to native
    /// code through IL2CPP runtime calls.
    /// </summary>
    public abstract class Debug : Il2CppSystem.Object
    {
        /// <summary>
        /// Field handle for the native static field "writer". The writer property passes it to the
        /// IL2CPP static field get and set calls.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_writer;
        /// <summary>
        /// Method handles are resolved by metadata token in the static constructor. Each is the
        /// first argument to il2cpp_runtime_invoke in the matching wrapper method.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_SetOut_Public_Static_Void_TextWriter_0;
        private static readonly IntPtr NativeMethodInfoPtr_WriteLine_Public_Static_Void_String_Il2CppReferenceArray_1_Object_0;

        /// <summary>
        /// Reads and writes the native static field directly, without running any native method.
        /// The getter builds a new wrapper on each read and returns null when the stored pointer is
        /// zero.
        /// </summary>
        public static unsafe Il2CppSystem.IO.TextWriter writer
        {
            get
            {
                IntPtr pointer;
                // Copies the pointer-sized field value into the local. The address of the local is
                // passed so the runtime can write into it.
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_writer, &pointer);
                return pointer == IntPtr.Zero ? null : new Il2CppSystem.IO.TextWriter(pointer);
            }
            set
            {
                // Stores the native object pointer of value into the static field. Any wrapper
                // handed out earlier by the getter keeps pointing at the old object.
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_writer,
                    (void*) IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        static Debug()
        {
            // Resolves the native class by assembly, namespace and class name. This lookup must
            // come first, because every field and method lookup below, and those of the nested
            // types, start from this pointer.
            Il2CppClassPointerStore<Debug>.NativeClassPtr = IL2CPP.GetIl2CppClass("NorlaRen.Client.dll", "NorlaRen.Client", "Debug");
            NativeFieldInfoPtr_writer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Debug>.NativeClassPtr, "writer");
            // Methods are found by metadata token rather than by name, so these handles stay tied
            // to the exact native metadata the class was loaded from.
            NativeMethodInfoPtr_SetOut_Public_Static_Void_TextWriter_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Debug>.NativeClassPtr, 100663309);
            NativeMethodInfoPtr_WriteLine_Public_Static_Void_String_Il2CppReferenceArray_1_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Debug>.NativeClassPtr, 100663310);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 627122, XrefRangeEnd = 627146, MetadataInitTokenRva = 38013024L, MetadataInitFlagRva = 49093866L)]
        public static unsafe void SetOut(Il2CppSystem.IO.TextWriter writer)
        {
            // Holds one native pointer per parameter. SetOut is static, so IntPtr.Zero is passed
            // as the instance below.
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(writer);
            IntPtr exception;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetOut_Public_Static_Void_TextWriter_0, IntPtr.Zero, (void**) args, out exception);
            // A non-zero exception pointer from the invoke becomes a managed exception here.
            // Without this check, native failures would pass silently.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(3)]
        [CachedScanResults(RefRangeStart = 627176, RefRangeEnd = 627179, XrefRangeStart = 627146,
            XrefRangeEnd = 627176, MetadataInitTokenRva = 38013064L, MetadataInitFlagRva = 49093867L)]
        public static unsafe void WriteLine(string format, [Optional] Il2CppReferenceArray<Il2CppSystem.Object> args)
        {
            // A null args array is replaced by an empty native array. This way the native method
            // always receives an array object rather than a null pointer.
            if (args == null)
            {
                args = new Il2CppReferenceArray<Il2CppSystem.Object>(0L);
            }

            IntPtr* nativeArgs = stackalloc IntPtr[2];
            // Converts the managed format string into a native string before passing its pointer.
            nativeArgs[0] = IL2CPP.ManagedStringToIl2Cpp(format);
            nativeArgs[1] = IL2CPP.Il2CppObjectBaseToPtr(args);
            IntPtr exception;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_WriteLine_Public_Static_Void_String_Il2CppReferenceArray_1_Object_0,
                IntPtr.Zero, (void**) nativeArgs, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Convenience overload that wraps the managed params array in a native reference array and
        /// forwards it to the overload above.
        /// </summary>
        public static void WriteLine(string format, params Il2CppSystem.Object[] args)
        {
            WriteLine(format, new Il2CppReferenceArray<Il2CppSystem.Object>(args));
        }

        /// <summary>
        /// Wraps an existing native object. No native constructor runs and no allocation is made.
        /// </summary>
        public Debug(
            IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Wrapper for the native delegate type nested in Debug, which takes one string argument
        /// and returns nothing.
        /// </summary>
        public sealed class WriterDelegate : Il2CppSystem.MulticastDelegate
        {
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
            private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_String_0;
            private static readonly IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_String_AsyncCallback_Object_0;
            private static readonly IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0;

            static WriterDelegate()
            {
                // Found as a nested type under Debug's stored class pointer rather than by
                // assembly and namespace.
                Il2CppClassPointerStore<Debug.WriterDelegate>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<Debug>.NativeClassPtr, "WriterDelegate");
                NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Debug.WriterDelegate>.NativeClassPtr, 100663311);
                NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Debug.WriterDelegate>.NativeClassPtr, 100663312);
                NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_String_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Debug.WriterDelegate>.NativeClassPtr, 100663313);
                NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Debug.WriterDelegate>.NativeClassPtr, 100663314);
            }

            public WriterDelegate(
                IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Calls the native delegate synchronously with one string argument.
            /// </summary>
            [CallerCount(9)]
            [CachedScanResults(RefRangeStart = 175874, RefRangeEnd = 175883, XrefRangeStart = 175874,
                XrefRangeEnd = 175883, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void Invoke(string message)
            {
                // The result of this call is discarded. It checks the wrapper before any argument
                // is converted, and the instance pointer is fetched again for the invoke.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr* args = stackalloc IntPtr[1];
                args[0] = IL2CPP.ManagedStringToIl2Cpp(message);
                IntPtr exception;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_String_0,
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }

            /// <summary>
            /// Starts an asynchronous native call with the message, callback and state object. It
            /// returns null when the runtime hands back a zero pointer.
            /// </summary>
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 34674, RefRangeEnd = 34675, XrefRangeStart = 34674,
                XrefRangeEnd = 34675, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe Il2CppSystem.IAsyncResult BeginInvoke(string message, Il2CppSystem.AsyncCallback callback, Il2CppSystem.Object @object)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr* args = stackalloc IntPtr[3];
                args[0] = IL2CPP.ManagedStringToIl2Cpp(message);
                args[1] = IL2CPP.Il2CppObjectBaseToPtr(callback);
                args[2] = IL2CPP.Il2CppObjectBaseToPtr(@object);
                IntPtr exception;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_String_AsyncCallback_Object_0,
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return result == IntPtr.Zero ? null : new Il2CppSystem.IAsyncResult(result);
            }

            /// <summary>
            /// Finishes the call that BeginInvoke started, using the native IAsyncResult pointer
            /// the caller passes in.
            /// </summary>
            [CallerCount(5)]
            [CachedScanResults(RefRangeStart = 18053, RefRangeEnd = 18058, XrefRangeStart = 18053,
                XrefRangeEnd = 18058, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void EndInvoke(Il2CppSystem.IAsyncResult result)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr* args = stackalloc IntPtr[1];
                args[0] = IL2CPP.Il2CppObjectBaseToPtr(result);
                IntPtr exception;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0,
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }

            /// <summary>
            /// Lets an Action&lt;string&gt; be used wherever a WriterDelegate is expected.
            /// DelegateSupport builds the native delegate around the managed action.
            /// </summary>
            public static implicit operator WriterDelegate(Action<string> action)
            {
                return DelegateSupport.ConvertDelegate<WriterDelegate>(action);
            }

            /// <summary>
            /// Combines the two delegates natively and casts the result back to the WriterDelegate
            /// wrapper type.
            /// </summary>
            public static WriterDelegate operator +(WriterDelegate left, WriterDelegate right)
            {
                return Il2CppSystem.Delegate.Combine(left, right).Cast<WriterDelegate>();
            }

            /// <summary>
            /// Delegate.Remove returns null when nothing is left, for example when the only
            /// delegate is removed from itself. That case is checked before Cast.
            /// </summary>
            public static WriterDelegate operator -(WriterDelegate left, WriterDelegate right)
            {
                Il2CppSystem.Delegate remaining = Il2CppSystem.Delegate.Remove(left, right);
                return remaining == null ? null : remaining.Cast<WriterDelegate>();
            }
        }

        /// <summary>
        /// Native TextWriter subclass nested in Debug. It keeps a WriterDelegate in an instance
        /// field named "writer".
        /// </summary>
        public sealed class DummyWriter : Il2CppSystem.IO.TextWriter
        {
            private static readonly IntPtr NativeFieldInfoPtr_writer;
            private static readonly IntPtr NativeMethodInfoPtr_get_Encoding_Public_Virtual_Encoding_0;
            private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_WriterDelegate_0;
            private static readonly IntPtr NativeMethodInfoPtr_WriteLine_Public_Virtual_Void_String_0;

            static DummyWriter()
            {
                Il2CppClassPointerStore<Debug.DummyWriter>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<Debug>.NativeClassPtr, "DummyWriter");
                // Runs the native static initializer for the class before its fields and methods
                // are looked up.
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Debug.DummyWriter>.NativeClassPtr);
                NativeFieldInfoPtr_writer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Debug.DummyWriter>.NativeClassPtr, "writer");
                NativeMethodInfoPtr_get_Encoding_Public_Virtual_Encoding_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Debug.DummyWriter>.NativeClassPtr, 100663315);
                NativeMethodInfoPtr__ctor_Public_Void_WriterDelegate_0 =
                    IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Debug.DummyWriter>.NativeClassPtr, 100663316);
                NativeMethodInfoPtr_WriteLine_Public_Virtual_Void_String_0 =
                    IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Debug.DummyWriter>.NativeClassPtr, 100663317);
            }

            public DummyWriter(
                IntPtr pointer) : base(pointer)
            {
            }

            /// <summary>
            /// Allocates an empty native object through the pointer constructor, then runs the
            /// native constructor on it with the delegate. If writer is omitted, it is passed as
            /// null.
            /// </summary>
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 627103, XrefRangeEnd = 627120,
                MetadataInitTokenRva = 38165628L, MetadataInitFlagRva = 49093868L)]
            public unsafe DummyWriter(WriterDelegate writer = null)
                : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Debug.DummyWriter>.NativeClassPtr))
            {
                // The delegate's native pointer is the constructor's only argument. The new object
                // itself is passed as the instance.
                IntPtr* args = stackalloc IntPtr[1];
                args[0] = IL2CPP.Il2CppObjectBaseToPtr(writer);
                IntPtr exception;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_WriterDelegate_0,
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }

            /// <summary>
            /// Overrides the managed Encoding property so that reads go to the native getter. The
            /// getter takes no arguments, so null is passed for the argument array.
            /// </summary>
            public override unsafe Il2CppSystem.Text.Encoding Encoding
            {
                [CallerCount(0)]
                [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0,
                    MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                get
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr exception;
                    IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Encoding_Public_Virtual_Encoding_0,
                        IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
                    Il2CppException.RaiseExceptionIfNecessary(exception);
                    return result == IntPtr.Zero ? null : new Il2CppSystem.Text.Encoding(result);
                }
            }

            /// <summary>
            /// Overrides WriteLine(string) so that each line written through this wrapper runs the
            /// native virtual method on the same object.
            /// </summary>
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 627120, XrefRangeEnd = 627122,
                MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public override unsafe void WriteLine(string value)
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr* args = stackalloc IntPtr[1];
                args[0] = IL2CPP.ManagedStringToIl2Cpp(value);
                IntPtr exception;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_WriteLine_Public_Virtual_Void_String_0,
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }

            /// <summary>
            /// Instance field accessed directly in object memory at the offset the runtime reports
            /// for "writer".
            /// </summary>
            public unsafe WriterDelegate writer
            {
                get
                {
                    // Field address is the object pointer plus the field offset. For example, an
                    // object at 0x1000 with offset 0x10 is read at 0x1010.
                    IntPtr field = (IntPtr) ((long) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                                           (long) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_writer));
                    IntPtr pointer = *(IntPtr*) field;
                    return pointer == IntPtr.Zero ? null : new WriterDelegate(pointer);
                }
                set
                {
                    IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Stores the pointer through the GC write barrier rather than a plain memory
                    // write, so the collector is told about the new reference.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(instance,
                        (IntPtr) ((long) instance + (long) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_writer)),
                        IL2CPP.Il2CppObjectBaseToPtr(value));
                }
            }

            /// <summary>
            /// Wrapper for a nested native class named "&lt;&gt;c" under DummyWriter. It exposes
            /// two static fields, a constructor and one method taking a string.
            /// </summary>
            [Serializable]
            [ObfuscatedName("NorlaRen.Client.Debug/DummyWriter/<>c")]
            public sealed class __c : Il2CppSystem.Object
            {
                private static readonly IntPtr NativeFieldInfoPtr___9;
                private static readonly IntPtr NativeFieldInfoPtr___9__3_0;
                private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
                private static readonly IntPtr NativeMethodInfoPtr___ctor_b__3_0_Internal_Void_String_0;

                static __c()
                {
                    // Looked up by its literal native name under DummyWriter's class pointer, then
                    // initialized before its fields are resolved.
                    Il2CppClassPointerStore<Debug.DummyWriter.__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<Debug.DummyWriter>.NativeClassPtr, "<>c");
                    IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Debug.DummyWriter.__c>.NativeClassPtr);
                    NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Debug.DummyWriter.__c>.NativeClassPtr, "<>9");
                    NativeFieldInfoPtr___9__3_0 =
                        IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Debug.DummyWriter.__c>.NativeClassPtr, "<>9__3_0");
                    NativeMethodInfoPtr__ctor_Public_Void_0 =
                        IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Debug.DummyWriter.__c>.NativeClassPtr, 100663319);
                    NativeMethodInfoPtr___ctor_b__3_0_Internal_Void_String_0 =
                        IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Debug.DummyWriter.__c>.NativeClassPtr, 100663320);
                }

                public __c(
                    IntPtr pointer) : base(pointer)
                {
                }

                /// <summary>
                /// Static field "&lt;&gt;9" read and written as a __c instance. The getter returns
                /// null when the stored pointer is zero.
                /// </summary>
                public static unsafe __c __9
                {
                    get
                    {
                        IntPtr pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, &pointer);
                        return pointer == IntPtr.Zero ? null : new __c(pointer);
                    }
                    set
                    {
                        IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9,
                            (void*) IL2CPP.Il2CppObjectBaseToPtr(value));
                    }
                }

                /// <summary>
                /// Static field "&lt;&gt;9__3_0" holding a WriterDelegate. It uses the same
                /// zero-to-null rule as the other static field wrappers.
                /// </summary>
                public static unsafe WriterDelegate __9__3_0
                {
                    get
                    {
                        IntPtr pointer;
                        IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__3_0, &pointer);
                        return pointer == IntPtr.Zero ? null : new WriterDelegate(pointer);
                    }
                    set
                    {
                        IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__3_0,
                            (void*) IL2CPP.Il2CppObjectBaseToPtr(value));
                    }
                }

                [CallerCount(1231)]
                [CachedScanResults(RefRangeStart = 9249, RefRangeEnd = 10480, XrefRangeStart = 9249, XrefRangeEnd = 10480,
                    MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                public unsafe __c()
                    : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Debug.DummyWriter.__c>.NativeClassPtr))
                {
                    IntPtr exception;
                    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0,
                        IL2CPP.Il2CppObjectBaseToPtrNotNull(this),
                        null, out exception);
                    Il2CppException.RaiseExceptionIfNecessary(exception);
                }

                [CallerCount(7514)]
                [CachedScanResults(RefRangeStart = 1357, RefRangeEnd = 8871, XrefRangeStart = 1357,
                    XrefRangeEnd = 8871, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                public unsafe void __ctor_b__3_0(string msg)
                {
                    IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IntPtr* args = stackalloc IntPtr[1];
                    args[0] = IL2CPP.ManagedStringToIl2Cpp(msg);
                    IntPtr exception;
                    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___ctor_b__3_0_Internal_Void_String_0,
                        IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out exception);
                    Il2CppException.RaiseExceptionIfNecessary(exception);
                }
            }
        }
    }
}
