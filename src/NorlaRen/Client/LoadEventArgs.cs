/*
 * Managed proxies for three native event-argument classes in NorlaRen.Client: a base LoadEventArgs
 * carrying a message string, and two sealed subclasses that add a LoadResult status or an int
 * progress. Each static constructor resolves its native class by assembly, namespace and name,
 * runs class initialization, and caches handles for a backing field and methods. The public
 * properties and ToString forward to native methods through il2cpp_runtime_invoke and rethrow any
 * native exception as a managed one. The _..._k__BackingField properties skip the methods and read
 * or write object memory at the runtime-reported field offset. Strings are converted between
 * managed and native form at every crossing.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace NorlaRen.Client
{
    /// <summary>
    /// Completion event arguments: the base message plus a read-only LoadResult status.
    /// </summary>
    public sealed class LoadCompletedEventArgs : LoadEventArgs
    {
        private static readonly IntPtr NativeFieldInfoPtr__Status_k__BackingField;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_LoadResult_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_Status_Public_LoadResult_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_Status_Private_Void_LoadResult_0;
        private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;

        public unsafe LoadResult Status
        {
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 34017, RefRangeEnd = 34018, XrefRangeStart = 34017, XrefRangeEnd = 34018, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                // The discarded result only makes the getter fail early when the wrapper holds no
                // native object, before any invoke is attempted.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                // The argument array is null because the native getter takes no parameters, and
                // the value-type result comes back boxed.
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Status_Public_LoadResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // Unboxing yields a pointer to the enum value inside the boxed object, and
                // dereferencing it copies the value out.
                return *(LoadResult*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 627184, XrefRangeEnd = 627189, MetadataInitTokenRva = 38174364L, MetadataInitFlagRva = 49094026L)]
        public override unsafe string ToString()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // Calls this class's own ToString handle directly, while LoadEventArgs.ToString first
            // looks up the override for the object's runtime class.
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ToString_Public_Virtual_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return IL2CPP.Il2CppStringToManaged(result);
        }

        static LoadCompletedEventArgs()
        {
            // The three strings must match the native assembly, namespace and class name exactly,
            // or every lookup below is made against an unresolved class.
            Il2CppClassPointerStore<LoadCompletedEventArgs>.NativeClassPtr = IL2CPP.GetIl2CppClass("NorlaRen.Client.dll", "NorlaRen.Client", "LoadCompletedEventArgs");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LoadCompletedEventArgs>.NativeClassPtr);
            // Looked up by the auto-property backing field's name, angle brackets included.
            NativeFieldInfoPtr__Status_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadCompletedEventArgs>.NativeClassPtr, "<Status>k__BackingField");
            NativeMethodInfoPtr__ctor_Internal_Void_LoadResult_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadCompletedEventArgs>.NativeClassPtr, 100663321);
            NativeMethodInfoPtr_get_Status_Public_LoadResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadCompletedEventArgs>.NativeClassPtr, 100663322);
            NativeMethodInfoPtr_set_Status_Private_Void_LoadResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadCompletedEventArgs>.NativeClassPtr, 100663323);
            NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadCompletedEventArgs>.NativeClassPtr, 100663324);
        }

        /// <summary>
        /// Wraps an existing native object pointer without running the native constructor.
        /// </summary>
        public LoadCompletedEventArgs(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe LoadResult _Status_k__BackingField
        {
            get
            {
                // The field address is the object's start plus the runtime's offset; for example,
                // an object at address B with offset 16 puts Status at B + 16, and that offset
                // already counts the object header.
                IntPtr field = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Status_k__BackingField));
                return *(LoadResult*)field;
            }
            // A plain memory write is enough here because an enum holds no object reference the
            // garbage collector needs to be told about.
            set
            {
                *(LoadResult*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Status_k__BackingField)) = value;
            }
        }
    }

    /// <summary>
    /// Base event arguments: a message string exposed through native getter and setter calls.
    /// </summary>
    public class LoadEventArgs : Il2CppSystem.EventArgs
    {
        private static readonly IntPtr NativeFieldInfoPtr__Message_k__BackingField;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_FamOrAssem_Void_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_Message_Public_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_Message_Private_Void_String_0;
        private static readonly IntPtr NativeMethodInfoPtr_ToString_Public_Virtual_String_0;

        /// <summary>
        /// Allocates an uninitialized native object, wraps it through the pointer constructor, and
        /// only then runs the native constructor on it, because that constructor needs an existing
        /// instance to initialize.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 627189, XrefRangeEnd = 627194, MetadataInitTokenRva = 38174384L, MetadataInitFlagRva = 49094027L)]
        public unsafe LoadEventArgs(string message) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LoadEventArgs>.NativeClassPtr))
        {
            IntPtr exception;
            // A one-slot argument array on the stack holds the native string pointer; the runtime
            // reads each argument through a pointer in this array.
            IntPtr* args = stackalloc IntPtr[1];
            *args = IL2CPP.ManagedStringToIl2Cpp(message);
            // The native constructor returns nothing, so only the exception output is checked.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_FamOrAssem_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        public unsafe string Message
        {
            [CallerCount(7)]
            [CachedScanResults(RefRangeStart = 12360, RefRangeEnd = 12367, XrefRangeStart = 12360, XrefRangeEnd = 12367, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                // Fails early if the wrapper is unbound, as in the other forwarding members.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Message_Public_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // The native string pointer returned by the getter is turned into a managed
                // string.
                return IL2CPP.Il2CppStringToManaged(result);
            }
            [CallerCount(17)]
            [CachedScanResults(RefRangeStart = 12368, RefRangeEnd = 12385, XrefRangeStart = 12368, XrefRangeEnd = 12385, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            set
            {
                // The same early check applies before the value is converted and passed.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                IntPtr* args = stackalloc IntPtr[1];
                *args = IL2CPP.ManagedStringToIl2Cpp(value);
                // The setter is reached through the runtime, so the native object updates its own
                // field.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Message_Private_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
            }
        }

        [CallerCount(7)]
        [CachedScanResults(RefRangeStart = 12360, RefRangeEnd = 12367, XrefRangeStart = 12360, XrefRangeEnd = 12367, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe string ToString()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception;
            // Looks up the override for the object's actual runtime class, so a subclass instance
            // reached through this base proxy still runs the subclass's own ToString.
            IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ToString_Public_Virtual_String_0);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return IL2CPP.Il2CppStringToManaged(result);
        }

        static LoadEventArgs()
        {
            // Resolves this class the same way as the subclasses do, by exact assembly, namespace
            // and class name.
            Il2CppClassPointerStore<LoadEventArgs>.NativeClassPtr = IL2CPP.GetIl2CppClass("NorlaRen.Client.dll", "NorlaRen.Client", "LoadEventArgs");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LoadEventArgs>.NativeClassPtr);
            // The handle is later used only to ask the runtime for the field's byte offset inside
            // the object.
            NativeFieldInfoPtr__Message_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadEventArgs>.NativeClassPtr, "<Message>k__BackingField");
            NativeMethodInfoPtr__ctor_FamOrAssem_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadEventArgs>.NativeClassPtr, 100663325);
            NativeMethodInfoPtr_get_Message_Public_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadEventArgs>.NativeClassPtr, 100663326);
            NativeMethodInfoPtr_set_Message_Private_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadEventArgs>.NativeClassPtr, 100663327);
            NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadEventArgs>.NativeClassPtr, 100663328);
        }

        /// <summary>
        /// Used by both subclasses and by the string constructor to bind to a native object.
        /// </summary>
        public LoadEventArgs(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe string _Message_k__BackingField
        {
            get
            {
                // Computes the field's address as object start plus the runtime offset, where the
                // native string pointer is stored.
                IntPtr field = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Message_k__BackingField));
                // Reads the stored native string pointer and converts it to a managed string.
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)field);
            }
            set
            {
                IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The new string reference is stored through a garbage-collector write barrier so
                // the collector records it; a plain write like the enum and int setters would
                // leave it unrecorded.
                IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)((byte*)instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Message_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
    }

    /// <summary>
    /// Progress event arguments: the base message plus a read-only int progress value.
    /// </summary>
    public sealed class LoadProgressEventArgs : LoadEventArgs
    {
        private static readonly IntPtr NativeFieldInfoPtr__Progress_k__BackingField;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_String_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_get_Progress_Public_Int32_0;
        private static readonly IntPtr NativeMethodInfoPtr_set_Progress_Private_Void_Int32_0;

        public unsafe int Progress
        {
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 34017, RefRangeEnd = 34018, XrefRangeStart = 34017, XrefRangeEnd = 34018, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exception;
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Progress_Public_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // The int arrives boxed, and unboxing gives a pointer to its four bytes inside
                // that boxed object.
                return *(int*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// No ToString handle is resolved here, so ToString on this proxy goes through
        /// LoadEventArgs's virtual lookup.
        /// </summary>
        static LoadProgressEventArgs()
        {
            Il2CppClassPointerStore<LoadProgressEventArgs>.NativeClassPtr = IL2CPP.GetIl2CppClass("NorlaRen.Client.dll", "NorlaRen.Client", "LoadProgressEventArgs");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LoadProgressEventArgs>.NativeClassPtr);
            NativeFieldInfoPtr__Progress_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LoadProgressEventArgs>.NativeClassPtr, "<Progress>k__BackingField");
            NativeMethodInfoPtr__ctor_Internal_Void_String_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadProgressEventArgs>.NativeClassPtr, 100663329);
            NativeMethodInfoPtr_get_Progress_Public_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadProgressEventArgs>.NativeClassPtr, 100663330);
            NativeMethodInfoPtr_set_Progress_Private_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LoadProgressEventArgs>.NativeClassPtr, 100663331);
        }

        /// <summary>
        /// Binds to an existing native object; the string-and-int native constructor is not called
        /// here.
        /// </summary>
        public LoadProgressEventArgs(IntPtr pointer) : base(pointer)
        {
        }

        public unsafe int _Progress_k__BackingField
        {
            get
            {
                // Same address rule as Status: object start plus the runtime-reported offset.
                IntPtr field = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Progress_k__BackingField));
                return *(int*)field;
            }
            // A direct write with no barrier, since an int holds no object reference.
            set
            {
                *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Progress_k__BackingField)) = value;
            }
        }
    }
}
