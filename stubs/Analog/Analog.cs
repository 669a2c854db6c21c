// Stand-in for the analog player: there is no display input to replay here, so it reads the recording and reports what it would replay.
using System;
using System.IO;

namespace Analog
{
    public class Player
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0 || !File.Exists(args[0].Trim()))
            {
                Console.Error.WriteLine("Usage: Analog <recording file>");
                return 1;
            }
            string path = args[0].Trim();
            string[] lines = File.ReadAllLines(path);
            Console.WriteLine("{0}: {1} recorded lines ({2} bytes) to replay; no input devices to replay them on", path, lines.Length, new FileInfo(path).Length);
            return 0;
        }
    }
}
