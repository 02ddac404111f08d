// Stand-in for the generated Il2CppSystem (mscorlib) wrappers, which no registry serves: the types
// that src/ derives from or names, each wrapping an object of the stand-in host's mscorlib.dll.
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        static Object() => Il2CppClassPointerStore<Object>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object");

        public Object(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// In this stub, Exception, Attribute, EventArgs, IAsyncResult, MulticastDelegate and Encoding
    /// have no static constructor, so Il2CppClassPointerStore leaves their class pointer zero,
    /// unlike the generated wrappers, which look up each class this way.
    /// </summary>
    public class Exception : Object
    {
        public Exception(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Attribute : Object
    {
        public Attribute(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class EventArgs : Object
    {
        public EventArgs(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class IAsyncResult : Object
    {
        public IAsyncResult(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Delegate : Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_Combine, NativeMethodInfoPtr_Remove;

        static Delegate()
        {
            Il2CppClassPointerStore<Delegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Delegate");
            NativeMethodInfoPtr_Combine = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<Delegate>.NativeClassPtr, false, "Combine", "System.Delegate", "System.Delegate", "System.Delegate");
            NativeMethodInfoPtr_Remove = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<Delegate>.NativeClassPtr, false, "Remove", "System.Delegate", "System.Delegate", "System.Delegate");
        }

        public Delegate(IntPtr pointer) : base(pointer)
        {
        }

        public static Delegate Combine(Delegate a, Delegate b) => InvokeStatic(NativeMethodInfoPtr_Combine, a, b);

        public static Delegate Remove(Delegate source, Delegate value) => InvokeStatic(NativeMethodInfoPtr_Remove, source, value);

        private static unsafe Delegate InvokeStatic(IntPtr method, Delegate first, Delegate second)
        {
            IntPtr* args = stackalloc IntPtr[2];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(first);
            args[1] = IL2CPP.Il2CppObjectBaseToPtr(second);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IntPtr.Zero, (void**)args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return result == IntPtr.Zero ? null : new Delegate(result);
        }
    }

    public class MulticastDelegate : Delegate
    {
        public MulticastDelegate(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class AsyncCallback : MulticastDelegate
    {
        static AsyncCallback() => Il2CppClassPointerStore<AsyncCallback>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "AsyncCallback");

        public AsyncCallback(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Text
{
    public class Encoding : Object
    {
        public Encoding(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.IO
{
    /// <summary>Both members call the native method through the object's virtual slot.</summary>
    public class TextWriter : Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_get_Encoding, NativeMethodInfoPtr_WriteLine;

        static TextWriter()
        {
            Il2CppClassPointerStore<TextWriter>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.IO", "TextWriter");
            NativeMethodInfoPtr_get_Encoding = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<TextWriter>.NativeClassPtr, false, "get_Encoding", "System.Text.Encoding");
            NativeMethodInfoPtr_WriteLine = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<TextWriter>.NativeClassPtr, false, "WriteLine", "System.Void", "System.String");
        }

        public TextWriter(IntPtr pointer) : base(pointer)
        {
        }

        public virtual unsafe Text.Encoding Encoding
        {
            get
            {
                IntPtr result = InvokeVirtual(NativeMethodInfoPtr_get_Encoding, null);
                return result == IntPtr.Zero ? null : new Text.Encoding(result);
            }
        }

        public virtual unsafe void WriteLine(string value)
        {
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.ManagedStringToIl2Cpp(value);
            InvokeVirtual(NativeMethodInfoPtr_WriteLine, args);
        }

        private unsafe IntPtr InvokeVirtual(IntPtr method, IntPtr* args)
        {
            IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(self, method), self, (void**)args, out IntPtr exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return result;
        }
    }
}
