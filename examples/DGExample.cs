using System;
using CALSARIX.Draw.StructureResolver.NameService.DGWeb;

namespace Examples
{
    // Plays the structure resolver for the DiscoveryGate name service: dg poll [KEY] | lookup TEXT [KEY]
    static class DGExample
    {
        public static int Run(string[] args)
        {
            bool poll = args.Length > 0 && args[0] == "poll";
            if (!poll && (args.Length < 2 || args[0] != "lookup"))
            {
                Console.Error.WriteLine("usage: Examples.exe dg poll [KEY] | lookup TEXT [KEY]");
                return 2;
            }
            DG dg = new DG();
            // KEY comes after "poll" at index 1, or after TEXT at index 2. When it is absent,
            // "internal" is used.
            int k = poll ? 1 : 2;
            string key = args.Length > k ? args[k] : "internal";
            // The second NameLookup argument is passed as an empty string.
            string[] slots = poll ? dg.PollService(key) : dg.NameLookup(args[1], "", key);
            for (int i = 0; i < slots.Length; i++)
                Console.WriteLine("[" + i + "] " + (slots[i] ?? "(null)"));
            return 0;
        }
    }
}
