// Stand-in for a source port (a Doom engine program) and for the launcher's updater, which are
// not rebuilt here. It appends one line, the arguments it received, to a .log file named after
// itself and beside itself, and exits 0.
using System;
using System.IO;

namespace RecordingStub
{
    static class Program
    {
        static int Main(string[] args)
        {
            File.AppendAllText(Path.ChangeExtension(typeof(Program).Assembly.Location, ".log"), string.Join(" ", args) + Environment.NewLine);
            return 0;
        }
    }
}
