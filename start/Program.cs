// The start program: builds the level's scene and runs it on commands typed on standard input, one a line.
// Usage: dotnet run --project start [-- <persistent data folder>]
using System;
using System.IO;

namespace Start
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string dataPath = args.Length > 0 ? args[0] : Path.Combine(Directory.GetCurrentDirectory(), "persistent");
            Directory.CreateDirectory(dataPath);
            Host host = new Host(dataPath, Console.Out);
            host.Start();
            host.Run(Console.In);
            return 0;
        }
    }
}
