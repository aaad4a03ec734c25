using System;
using CALSARIX.Draw.StructureResolver.NameService.PubChemWeb;

namespace Examples
{
    // Plays the structure resolver for the PubChem name service: pubchem poll | lookup INCHI
    static class PubChemExample
    {
        public static int Run(string[] args)
        {
            bool poll = args.Length > 0 && args[0] == "poll";
            if (!poll && (args.Length < 2 || args[0] != "lookup"))
            {
                Console.Error.WriteLine("usage: Examples.exe pubchem poll | lookup INCHI");
                return 2;
            }
            PubChem pubChem = new PubChem();
            string[] slots = poll ? pubChem.PollService("") : pubChem.NameLookup(args[1], "InChI", "");
            for (int i = 0; i < slots.Length; i++)
                Console.WriteLine("[" + i + "] " + (slots[i] ?? "(null)"));
            return 0;
        }
    }
}
