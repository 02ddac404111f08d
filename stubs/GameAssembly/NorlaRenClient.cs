// Stand-in for the native NorlaRen.Client.dll inside the game's IL2CPP runtime, not the game's
// code: only the classes, fields and methods that the wrappers in src/ reach, found by the names
// and metadata tokens the wrappers use, with bodies that do what their names say.
using Il2CppInterop.Runtime.Runtime;

namespace GameAssembly;

internal static unsafe class NorlaRenClient
{
    private const string Image = "NorlaRen.Client.dll";

    /// <summary>LoadResult's names by value, as the image's metadata holds them.</summary>
    private static readonly string[] LoadResultNames =
    [
        "InitSuccess", "LauncherInvalidParameter", "LauncherDNSError", "LauncherNetworkError", "LauncherFailure", "LauncherInstallError",
        "LauncherSuccessUnderWine", "InitCancelRequested", "GameClientConnected", "GameClientDisconnected", "GameClientAuthenticated",
        "GameClientIntegrityViolation",
    ];

    internal static void Load()
    {
        LoadDebug();
        LoadEvents();
        var netProtect = Host.Class(Image, "NorlaRen.Client.Hydra", "NativeNetProtect", Mscorlib.ObjectClass);
        Host.Field(netProtect, "Instance", Mscorlib.IntPtrClass, isStatic: true);
        var netProtectInterface = Host.Class(Image, "NorlaRen.Client.Hydra.NetProtect", "INetProtect", null);
        Host.Class(Image, "NorlaRen.Client.Hydra.NetProtect", "NetProtect", Mscorlib.ObjectClass).Interfaces = [netProtectInterface];
        LoadCpp2IlInjected();
    }

    private static void LoadDebug()
    {
        var debug = Host.Class(Image, "NorlaRen.Client", "Debug", Mscorlib.ObjectClass);
        var writer = Host.Field(debug, "writer", Mscorlib.TextWriterClass, isStatic: true);
        Host.Method(debug, "SetOut", 100663309, "System.Void", ["System.IO.TextWriter"], (self, args) =>
        {
            Host.StaticSetValue(writer, (void*)args[0]);
            return IntPtr.Zero;
        });
        // Formats like String.Format, each argument by its virtual ToString; no writer, no line.
        Host.Method(debug, "WriteLine", 100663310, "System.Void", ["System.String", "System.Object[]"], (self, args) =>
        {
            IntPtr output = Host.GetStatic(writer);
            if (output == IntPtr.Zero)
                return IntPtr.Zero;
            var items = new string[Host.ArrayLength(args[1])];
            for (var i = 0; i < items.Length; i++)
            {
                IntPtr item = Host.ArrayItems(args[1])[i];
                items[i] = item == IntPtr.Zero ? null : Host.ReadString(Host.CallVirtual(Mscorlib.ObjectToString, item));
            }
            Host.CallVirtual(Mscorlib.TextWriterWriteLine, output, Host.NewString(string.Format(Host.ReadString(args[0]), items)));
            return IntPtr.Zero;
        });

        var writerDelegate = Host.Class(Image, "", "WriterDelegate", Mscorlib.MulticastDelegateClass, debug);
        var writerDelegateCtor = Host.Method(writerDelegate, ".ctor", 100663311, "System.Void", ["System.Object", "System.IntPtr"], (self, args) =>
        {
            Host.Write(self, Mscorlib.DelegateTarget, args[0]);
            Host.Write(self, Mscorlib.DelegateMethod, *(IntPtr*)args[1]);
            return IntPtr.Zero;
        });
        var invoke = Host.Method(writerDelegate, "Invoke", 100663312, "System.Void", ["System.String"], Mscorlib.Invoke);
        // The third argument, the state object, is not passed on here, whereas a real delegate's
        // BeginInvoke keeps it as the result's AsyncState.
        Host.Method(writerDelegate, "BeginInvoke", 100663313, "System.IAsyncResult", ["System.String", "System.AsyncCallback", "System.Object"],
            (self, args) => Mscorlib.BeginInvoke(self, args[0], args[1]));
        Host.Method(writerDelegate, "EndInvoke", 100663314, "System.Void", ["System.IAsyncResult"], (self, args) => Mscorlib.EndInvoke(args[0]));

        var dummyWriter = Host.Class(Image, "", "DummyWriter", Mscorlib.TextWriterClass, debug);
        var dummyWriterWriter = Host.Field(dummyWriter, "writer", writerDelegate);
        var closures = Host.Class(Image, "", "<>c", Mscorlib.ObjectClass, dummyWriter);
        var closuresInstance = Host.Field(closures, "<>9", closures, isStatic: true);
        var defaultWriter = Host.Field(closures, "<>9__3_0", writerDelegate, isStatic: true);
        var closuresCtor = Host.Method(closures, ".ctor", 100663319, "System.Void", [], (self, args) => IntPtr.Zero);
        var writeToConsole = Host.Method(closures, "<.ctor>b__3_0", 100663320, "System.Void", ["System.String"], (self, args) =>
        {
            Console.WriteLine(Host.ReadString(args[0]));
            return IntPtr.Zero;
        });
        closures.Initializer = () =>
        {
            IntPtr instance = Host.New(closures);
            Host.Call(closuresCtor, instance);
            Host.StaticSetValue(closuresInstance, (void*)instance);
        };

        Host.Method(dummyWriter, "get_Encoding", 100663315, "System.Text.Encoding", [], (self, args) => Host.New(Mscorlib.UTF8EncodingClass));
        // Keeps the given writer, or for none the default one, made once and cached.
        Host.Method(dummyWriter, ".ctor", 100663316, "System.Void", ["NorlaRen.Client.Debug+WriterDelegate"], (self, args) =>
        {
            IntPtr given = args[0];
            if (given == IntPtr.Zero)
            {
                given = Host.GetStatic(defaultWriter);
                if (given == IntPtr.Zero)
                {
                    given = Host.New(writerDelegate);
                    IntPtr method = writeToConsole.Pointer;
                    Host.Call(writerDelegateCtor, given, Host.GetStatic(closuresInstance), (IntPtr)(&method));
                    Host.StaticSetValue(defaultWriter, (void*)given);
                }
            }
            Host.Write(self, dummyWriterWriter, given);
            return IntPtr.Zero;
        });
        Host.Method(dummyWriter, "WriteLine", 100663317, "System.Void", ["System.String"], (self, args) => Host.Call(invoke, Host.Read(self, dummyWriterWriter), args[0]));
    }

    private static void LoadEvents()
    {
        var loadEventArgs = Host.Class(Image, "NorlaRen.Client", "LoadEventArgs", Mscorlib.EventArgsClass);
        var message = Host.Field(loadEventArgs, "<Message>k__BackingField", Mscorlib.StringClass);
        var setMessage = Host.Method(loadEventArgs, "set_Message", 100663327, "System.Void", ["System.String"], (self, args) =>
        {
            Host.Write(self, message, args[0]);
            return IntPtr.Zero;
        });
        Host.Method(loadEventArgs, ".ctor", 100663325, "System.Void", ["System.String"], (self, args) => Host.Call(setMessage, self, args[0]));
        Host.Method(loadEventArgs, "get_Message", 100663326, "System.String", [], (self, args) => Host.Read(self, message));
        Host.Method(loadEventArgs, "ToString", 100663328, "System.String", [], (self, args) => Host.Read(self, message));

        var loadResult = Host.Class(Image, "NorlaRen.Client", "LoadResult", null, valueSize: 4);
        var completed = Host.Class(Image, "NorlaRen.Client", "LoadCompletedEventArgs", loadEventArgs);
        var status = Host.Field(completed, "<Status>k__BackingField", loadResult);
        Host.Method(completed, "get_Status", 100663322, "NorlaRen.Client.LoadResult", [], (self, args) => Host.Box(loadResult, (void*)Host.Address(self, status)));
        Host.Method(completed, "ToString", 100663324, "System.String", [], (self, args) =>
        {
            int value = *(int*)Host.Address(self, status);
            string name = (uint)value < LoadResultNames.Length ? LoadResultNames[value] : value.ToString();
            return Host.NewString($"{name}: {Host.ReadString(Host.Read(self, message))}");
        });

        var progress = Host.Class(Image, "NorlaRen.Client", "LoadProgressEventArgs", loadEventArgs);
        var progressValue = Host.Field(progress, "<Progress>k__BackingField", Mscorlib.Int32Class);
        Host.Method(progress, "get_Progress", 100663330, "System.Int32", [], (self, args) => Host.Box(Mscorlib.Int32Class, (void*)Host.Address(self, progressValue)));
    }

    private static void LoadCpp2IlInjected()
    {
        foreach (var (name, field) in new[] { ("FieldOffsetAttribute", "Offset"), ("MetadataOffsetAttribute", "Offset"), ("TokenAttribute", "Token") })
        {
            var attribute = Host.Class(Image, "Cpp2IlInjected", name, Mscorlib.AttributeClass);
            Host.Field(attribute, field, Mscorlib.StringClass);
            Host.Method(attribute, ".ctor", 0, "System.Void", [], (self, args) => IntPtr.Zero);
        }
        var analysisFailed = Host.Class(Image, "Cpp2IlInjected", "AnalysisFailedException", Mscorlib.ExceptionClass);
        Host.Method(analysisFailed, ".ctor", 0, "System.Void", ["System.String"], (self, args) => Host.Call(Mscorlib.ExceptionCtor, self, args[0]));
    }
}
