// Stand-in for Il2CppInterop.Runtime's class pointer store, exception and delegate support, which
// NuGet does not serve here: the members that src/ calls, on the stand-in host (stubs/GameAssembly).
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using GameAssembly;

namespace Il2CppInterop.Runtime;

/// <summary>Holds the native class of wrapper T; the first read runs T's static constructor, which sets it.</summary>
public static class Il2CppClassPointerStore<T>
{
    public static IntPtr NativeClassPtr;

    static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
}

/// <summary>A native exception, raised in managed code; the message names its class and message.</summary>
public class Il2CppException : Exception
{
    /// <summary>The native exception object, handed on as it is when it crosses native code again.</summary>
    public readonly IntPtr NativeException;

    public Il2CppException(IntPtr exception) : base(Host.ExceptionText(exception)) => NativeException = exception;

    public static void RaiseExceptionIfNecessary(IntPtr returnedException)
    {
        if (returnedException != IntPtr.Zero)
            throw new Il2CppException(returnedException);
    }
}

public static class DelegateSupport
{
    /// <summary>
    /// A native delegate of TIl2Cpp's class whose method calls the managed delegate. Native
    /// arguments become strings or wrappers by the managed delegate's parameter types.
    /// </summary>
    public static unsafe TIl2Cpp ConvertDelegate<TIl2Cpp>(Delegate @delegate) where TIl2Cpp : InteropTypes.Il2CppObjectBase
    {
        var klass = Host.ClassAt(Il2CppClassPointerStore<TIl2Cpp>.NativeClassPtr);
        var parameters = @delegate.GetType().GetMethod("Invoke").GetParameters();
        var method = Host.NewMethod(klass, @delegate.Method.Name, parameters.Select(p => p.ParameterType.FullName).ToArray(), (self, args) =>
        {
            var values = new object[parameters.Length];
            for (var i = 0; i < values.Length; i++)
            {
                var type = parameters[i].ParameterType;
                values[i] = type == typeof(string) ? Host.ReadString(args[i]) : args[i] == IntPtr.Zero ? null : Activator.CreateInstance(type, args[i]);
            }
            try
            {
                @delegate.DynamicInvoke(values);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Throw(e.InnerException);
            }
            return IntPtr.Zero;
        });
        return (TIl2Cpp)Activator.CreateInstance(typeof(TIl2Cpp), Host.NewDelegate(klass, IntPtr.Zero, method.Pointer));
    }
}
