/*
 * Checks the client's Debug log: SetOut stores the writer that WriteLine formats into, a bad
 * format raises the native FormatException, and a null writer drops the line. Other tests cover
 * WriterDelegate's combine, remove and asynchronous invoke, and the default console delegate of
 * DummyWriter. Because Debug.writer and Console.Out are shared by the whole process, console
 * redirection is undone in a finally block, and CaptureLog lets other test classes capture the log
 * the same way.
 */
using System.Collections.Concurrent;
using Il2CppInterop.Runtime;

// Debug.writer and the console are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorlaRen.Client.Tests;

public class DebugTests
{
    /// <summary>Routes the client log to a fresh list, as a mod does.</summary>
    internal static List<string> CaptureLog()
    {
        var lines = new List<string>();
        Debug.SetOut(new Debug.DummyWriter((Action<string>)lines.Add));
        return lines;
    }

    [Fact]
    public void WriteLineFormatsIntoTheVeryWriterGivenToSetOut()
    {
        var lines = new List<string>();
        var writer = new Debug.DummyWriter((Action<string>)lines.Add);
        Debug.SetOut(writer);

        Debug.WriteLine("writer is {0}", Debug.writer);

        Assert.Equal(writer.Pointer, Debug.writer.Pointer);
        // The writer argument is shown through its ToString, which gives the nested class's full
        // name joined with a plus sign.
        Assert.Equal(["writer is NorlaRen.Client.Debug+DummyWriter"], lines);
    }

    [Fact]
    public void FormatNamingAMissingArgumentRaisesTheNativeFormatException()
    {
        var lines = CaptureLog();

        var e = Assert.Throws<Il2CppException>(() => Debug.WriteLine("{1}", new LoadEventArgs("only one")));

        Assert.StartsWith("System.FormatException: ", e.Message);
        // Formatting fails before anything reaches the writer, so the list stays empty.
        Assert.Empty(lines);
    }

    [Fact]
    public void WithoutAWriterWriteLineDeliversNothing()
    {
        var lines = CaptureLog();
        Debug.writer = null;

        Debug.WriteLine("lost {0}", new LoadEventArgs("line"));

        Assert.Null(Debug.writer);
        Assert.Empty(lines);
    }

    [Fact]
    public void CombinedHandlersRunInOrderAndRemovalTakesOneOut()
    {
        var calls = new List<string>();
        Debug.WriterDelegate a = (Action<string>)(m => calls.Add("a:" + m));
        Debug.WriterDelegate b = (Action<string>)(m => calls.Add("b:" + m));

        (a + b).Invoke("m");
        ((a + b) - b).Invoke("n");

        Assert.Equal(["a:m", "b:m", "a:n"], calls);
        // Removing a delegate from itself leaves nothing, and that comes back as null.
        Assert.Null(a - a);
    }

    [Fact]
    public void BeginInvokeRunsTheHandlerThenTheCallbackWithItsResult()
    {
        var calls = new ConcurrentQueue<string>();
        var callbackDone = new ManualResetEventSlim();
        Il2CppSystem.IAsyncResult seen = null;
        Debug.WriterDelegate handler = (Action<string>)(m =>
        {
            // The delay keeps the handler running after BeginInvoke returns, so the check right
            // after EndInvoke shows that EndInvoke waited for it.
            Thread.Sleep(50);
            calls.Enqueue("handler:" + m);
        });
        var callback = DelegateSupport.ConvertDelegate<Il2CppSystem.AsyncCallback>((Action<Il2CppSystem.IAsyncResult>)(r =>
        {
            seen = r;
            calls.Enqueue("callback");
            callbackDone.Set();
        }));

        var result = handler.BeginInvoke("m", callback, null);
        handler.EndInvoke(result);

        Assert.Contains("handler:m", calls);
        // The callback can still be running when EndInvoke returns, so the test waits up to five
        // seconds for it before checking the order; the concurrent queue takes entries from both
        // threads.
        Assert.True(callbackDone.Wait(5000));
        Assert.Equal(["handler:m", "callback"], calls);
        Assert.Equal(result.Pointer, seen.Pointer);
    }

    [Fact]
    public void DummyWritersShareTheConsoleWriterUntilRedirected()
    {
        var console = new StringWriter();
        var original = Console.Out;
        Console.SetOut(console);
        try
        {
            var first = new Debug.DummyWriter();
            var second = new Debug.DummyWriter();
            // Each default DummyWriter takes the one cached console delegate in __c.__9__3_0, so
            // both writers share its native object.
            Assert.Equal(Debug.DummyWriter.__c.__9__3_0.Pointer, first.writer.Pointer);
            Assert.Equal(first.writer.Pointer, second.writer.Pointer);
            Assert.NotNull(first.Encoding);

            first.WriteLine("to the console");
            var lines = new List<string>();
            second.writer = (Action<string>)lines.Add;
            Debug.SetOut(second);
            Debug.writer.WriteLine("x");

            // Only the first line reaches the redirected console; after second.writer is replaced,
            // its line goes to the list alone.
            Assert.Equal("to the console" + Environment.NewLine, console.ToString());
            Assert.Equal(["x"], lines);
        }
        finally
        {
            Console.SetOut(original);
        }
    }
}
