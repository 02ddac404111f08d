// A mod's view of the wrappers: the client log goes to the console, then through two handlers.
using NorlaRen.Client;

Debug.SetOut(new Debug.DummyWriter());
Debug.WriteLine("client log goes to {0}", Debug.writer);

Debug.WriterDelegate toScreen = (Action<string>)(line => Console.WriteLine("screen: " + line));
Debug.WriterDelegate toFile = (Action<string>)(line => Console.WriteLine("file:   " + line));
Debug.SetOut(new Debug.DummyWriter(toScreen + toFile));
Debug.WriteLine("load event: {0}", new LoadEventArgs("Loading assets"));
