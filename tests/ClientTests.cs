using Cpp2IlInjected;
using Il2CppInterop.Runtime;
using NorlaRen.Client.Hydra;
using NorlaRen.Client.Hydra.NetProtect;

namespace NorlaRen.Client.Tests;

public class ClientTests
{
    [Fact]
    public void LoadEventArgsKeepsItsMessage()
    {
        var e = new LoadEventArgs("Loading");
        Assert.Equal("Loading", e.Message);

        e.Message = "Loaded";

        Assert.Equal("Loaded", e.Message);
        // Setting Message writes the backing field, so both reads see the new value; ToString of a
        // plain LoadEventArgs gives just the message.
        Assert.Equal("Loaded", e._Message_k__BackingField);
        Assert.Equal("Loaded", e.ToString());
    }

    [Fact]
    public void NativeLoadEventsReadTheirFieldsAndShowInTheLog()
    {
        // Made as the client makes them: an object of the class, its backing fields filled.
        var completed = new LoadCompletedEventArgs(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LoadCompletedEventArgs>.NativeClassPtr))
        {
            _Status_k__BackingField = LoadResult.GameClientAuthenticated,
            _Message_k__BackingField = "Signed in",
        };
        var progress = new LoadProgressEventArgs(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LoadProgressEventArgs>.NativeClassPtr))
        {
            _Progress_k__BackingField = 40,
            _Message_k__BackingField = "Patching",
        };

        Assert.Equal(LoadResult.GameClientAuthenticated, completed.Status);
        Assert.Equal("GameClientAuthenticated: Signed in", completed.ToString());
        // A LoadEventArgs wrapper over the completed object's pointer still prints status and
        // message, so ToString is resolved from the native object's class and not from the wrapper
        // type.
        Assert.Equal("GameClientAuthenticated: Signed in", new LoadEventArgs(completed.Pointer).ToString());
        Assert.Equal(40, progress.Progress);
        progress._Progress_k__BackingField = 100;
        Assert.Equal(100, progress.Progress);

        var lines = DebugTests.CaptureLog();
        // Each argument is shown through its ToString: the completed event as status and message,
        // the progress event as its message alone, without the progress value.
        Debug.WriteLine("{0} / {1}", completed, progress);
        Assert.Equal(["GameClientAuthenticated: Signed in / Patching"], lines);
    }

    [Fact]
    public unsafe void NetProtectInstanceIsReadAsTheClientSetsIt()
    {
        // This holds only while the static field is still unset; among these tests, only this one
        // writes it.
        Assert.Equal(IntPtr.Zero, NativeNetProtect.Instance);

        IntPtr instance = 0x5eed;
        IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NativeNetProtect>.NativeClassPtr, "Instance"), &instance);

        Assert.Equal(instance, NativeNetProtect.Instance);
    }

    [Fact]
    public void NetProtectCastsToItsInterfaceAndALoadEventDoesNot()
    {
        var protect = new NetProtect(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NetProtect>.NativeClassPtr));

        // The cast to the interface wraps the same native object, so both pointers match.
        Assert.Equal(protect.Pointer, protect.Cast<INetProtect>().Pointer);
        Assert.Throws<InvalidCastException>(() => new LoadEventArgs("not protection").Cast<INetProtect>());
    }

    [Fact]
    public void Cpp2IlAttributesKeepTheirStrings()
    {
        var token = new TokenAttribute { Token = "0x0600000D" };
        var field = new FieldOffsetAttribute { Offset = "0x10" };
        var metadata = new MetadataOffsetAttribute { Offset = "0x2A" };

        Assert.Equal("0x0600000D", new TokenAttribute(token.Pointer).Token);
        Assert.Equal("0x10", new FieldOffsetAttribute(field.Pointer).Offset);
        Assert.Equal("0x2A", new MetadataOffsetAttribute(metadata.Pointer).Offset);
    }

    [Fact]
    public void AnalysisFailedExceptionRaisesWithItsMessage()
    {
        var native = new AnalysisFailedException("no body");

        var e = Assert.Throws<Il2CppException>(() => Il2CppException.RaiseExceptionIfNecessary(native.Pointer));

        // The message is the native class's full name, a colon, and the exception's own message.
        Assert.Equal("Cpp2IlInjected.AnalysisFailedException: no body", e.Message);
    }
}
