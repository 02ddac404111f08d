// Stand-in for mscorlib.dll inside the game's IL2CPP runtime, not the real library: only the
// classes, fields and methods that the wrappers reach, with bodies that compute their results from
// their arguments, and the runtime's support for delegates.
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.Runtime;

namespace GameAssembly;

internal static unsafe class Mscorlib
{
    internal const string Image = "mscorlib.dll";

    internal static NativeClass ObjectClass, StringClass, Int32Class, IntPtrClass, ExceptionClass, AttributeClass, EventArgsClass,
        MulticastDelegateClass, TextWriterClass, UTF8EncodingClass;
    internal static NativeField ExceptionMessage, DelegateTarget, DelegateMethod;
    internal static NativeMethod ObjectToString, ExceptionCtor, TextWriterWriteLine;
    private static NativeClass DelegateClass, AsyncResultClass;
    private static NativeField DelegateList, AsyncResultTask;

    internal static void Load()
    {
        ObjectClass = Host.Class(Image, "System", "Object", null);
        StringClass = Host.Class(Image, "System", "String", ObjectClass);
        // Int32 and IntPtr derive straight from Object in this stub, unlike in mscorlib, where
        // both derive from System.ValueType, so their parent chain does not pass through
        // ValueType.
        Int32Class = Host.Class(Image, "System", "Int32", ObjectClass, valueSize: 4);
        IntPtrClass = Host.Class(Image, "System", "IntPtr", ObjectClass, valueSize: IntPtr.Size);
        ObjectToString = Host.Method(ObjectClass, "ToString", 0, "System.String", [], (self, args) => Host.NewString(Host.ClassOf(self).FullName));

        ExceptionClass = Host.Class(Image, "System", "Exception", ObjectClass);
        ExceptionMessage = Host.Field(ExceptionClass, "_message", StringClass);
        ExceptionCtor = Host.Method(ExceptionClass, ".ctor", 0, "System.Void", ["System.String"], (self, args) =>
        {
            Host.Write(self, ExceptionMessage, args[0]);
            return IntPtr.Zero;
        });
        Host.Class(Image, "System", "FormatException", ExceptionClass);
        AttributeClass = Host.Class(Image, "System", "Attribute", ObjectClass);
        EventArgsClass = Host.Class(Image, "System", "EventArgs", ObjectClass);

        DelegateClass = Host.Class(Image, "System", "Delegate", ObjectClass);
        DelegateTarget = Host.Field(DelegateClass, "m_target", ObjectClass);
        DelegateMethod = Host.Field(DelegateClass, "method", IntPtrClass);
        Host.Method(DelegateClass, "Combine", 0, "System.Delegate", ["System.Delegate", "System.Delegate"], (self, args) => Combine(args[0], args[1]));
        Host.Method(DelegateClass, "Remove", 0, "System.Delegate", ["System.Delegate", "System.Delegate"], (self, args) => Remove(args[0], args[1]));
        MulticastDelegateClass = Host.Class(Image, "System", "MulticastDelegate", DelegateClass);
        DelegateList = Host.Field(MulticastDelegateClass, "delegates", ObjectClass);
        Host.Class(Image, "System", "AsyncCallback", MulticastDelegateClass);
        AsyncResultClass = Host.Class(Image, "System.Runtime.Remoting.Messaging", "AsyncResult", ObjectClass);
        AsyncResultTask = Host.Field(AsyncResultClass, "task", IntPtrClass);

        TextWriterClass = Host.Class(Image, "System.IO", "TextWriter", ObjectClass);
        Host.Method(TextWriterClass, "get_Encoding", 0, "System.Text.Encoding", [], null);
        // WriteLine(string) has no body in this stub, so a call that finds no override in the
        // object's class fails as an abstract method. In mscorlib, TextWriter.WriteLine(string) is
        // virtual but has a body that writes through Write.
        TextWriterWriteLine = Host.Method(TextWriterClass, "WriteLine", 0, "System.Void", ["System.String"], null);
        UTF8EncodingClass = Host.Class(Image, "System.Text", "UTF8Encoding", Host.Class(Image, "System.Text", "Encoding", ObjectClass));
    }

    /// <summary>The single delegates that a delegate calls, in order.</summary>
    private static IntPtr[] Handlers(IntPtr d)
    {
        IntPtr list = Host.Read(d, DelegateList);
        return list == IntPtr.Zero ? [d] : new Span<IntPtr>(Host.ArrayItems(list), (int)Host.ArrayLength(list)).ToArray();
    }

    private static IntPtr NewDelegate(NativeClass klass, IntPtr[] handlers)
    {
        if (handlers.Length == 0)
            return IntPtr.Zero;
        IntPtr last = handlers[^1];
        IntPtr d = Host.NewDelegate(klass, Host.Read(last, DelegateTarget), Host.Read(last, DelegateMethod));
        if (handlers.Length > 1)
        {
            IntPtr list = Host.NewArray(DelegateClass, handlers.Length);
            handlers.CopyTo(new Span<IntPtr>(Host.ArrayItems(list), handlers.Length));
            Host.Write(d, DelegateList, list);
        }
        return d;
    }

    /// <summary>
    /// Combine here does not compare the two delegates' classes and takes the class of the first.
    /// Delegate.Combine throws ArgumentException when the two delegate types differ.
    /// </summary>
    private static IntPtr Combine(IntPtr a, IntPtr b) =>
        a == IntPtr.Zero ? b : b == IntPtr.Zero ? a : NewDelegate(Host.ClassOf(a), [.. Handlers(a), .. Handlers(b)]);

    /// <summary>Takes out the last run of value's handlers from source's.</summary>
    private static IntPtr Remove(IntPtr source, IntPtr value)
    {
        if (source == IntPtr.Zero || value == IntPtr.Zero)
            return source;
        IntPtr[] all = Handlers(source), removed = Handlers(value);
        for (int start = all.Length - removed.Length; start >= 0; start--)
            if (removed.Select((handler, i) => SameHandler(all[start + i], handler)).All(same => same))
                return NewDelegate(Host.ClassOf(source), [.. all[..start], .. all[(start + removed.Length)..]]);
        return source;
    }

    private static bool SameHandler(IntPtr a, IntPtr b) =>
        Host.Read(a, DelegateTarget) == Host.Read(b, DelegateTarget) && Host.Read(a, DelegateMethod) == Host.Read(b, DelegateMethod);

    /// <summary>A delegate's Invoke: each handler in order, with the same arguments.</summary>
    internal static IntPtr Invoke(IntPtr d, IntPtr* args)
    {
        foreach (IntPtr handler in Handlers(d))
            Host.Call(Host.Read(handler, DelegateMethod), Host.Read(handler, DelegateTarget), args);
        return IntPtr.Zero;
    }

    /// <summary>A delegate's BeginInvoke with one argument: the call runs on the thread pool, then the callback, if any.</summary>
    internal static IntPtr BeginInvoke(IntPtr d, IntPtr argument, IntPtr callback)
    {
        IntPtr result = Host.New(AsyncResultClass);
        Task call = Task.Run(() =>
        {
            IntPtr slot = argument;
            Invoke(d, &slot);
        });
        Host.Write(result, AsyncResultTask, GCHandle.ToIntPtr(GCHandle.Alloc(call)));
        if (callback != IntPtr.Zero)
            call.ContinueWith(_ =>
            {
                IntPtr slot = result;
                Invoke(callback, &slot);
            });
        return result;
    }

    /// <summary>A delegate's EndInvoke: waits for the call, and raises what it raised.</summary>
    internal static IntPtr EndInvoke(IntPtr result)
    {
        ((Task)GCHandle.FromIntPtr(Host.Read(result, AsyncResultTask)).Target).GetAwaiter().GetResult();
        return IntPtr.Zero;
    }
}
