using System;
using System.IO;
using Xunit;

// The programs write to the shared console, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Konsole
{
    // Runs the action with Console.Out captured and returns what it printed, with "\n" line ends.
    public static string Mitschneiden(Action aktion)
    {
        TextWriter vorher = Console.Out;
        StringWriter puffer = new StringWriter();
        Console.SetOut(puffer);
        try { aktion(); }
        finally { Console.SetOut(vorher); }
        return puffer.ToString().Replace("\r", "");
    }

    public static string Hauptprogramm(Type typ)
    {
        return Mitschneiden(() => typ.Assembly.EntryPoint!.Invoke(null, new object[] { new string[0] }));
    }
}
