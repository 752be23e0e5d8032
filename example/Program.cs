using System;
using System.Linq;
using BeltaRia;

namespace Example
{
    /// <summary>
    /// Does the host program's part: creates BeltaRia.Main, calls the entry named by the first
    /// argument through IEntry with the other arguments as the array, prints each result slot and
    /// waits for Enter, so that background work and timers can run.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Example.exe <entry> [item ...]");
                return 1;
            }
            IEntry entry = new BeltaRia.Main();
            string[] items = args.Skip(1).ToArray();
            string[] result = (string[])typeof(IEntry).GetMethod(args[0]).Invoke(entry, new object[] { items });
            for (int i = 0; i < result.Length; i++)
                Console.WriteLine("[" + i + "] " + result[i]);
            Console.WriteLine("Enter ends the program.");
            Console.ReadLine();
            return 0;
        }
    }
}
