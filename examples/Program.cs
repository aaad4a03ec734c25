using System;
using System.Linq;

namespace Examples
{
    // Plays the host of one library: mono bin/Examples/Examples.exe NAME ...
    static class Program
    {
        static int Main(string[] args)
        {
            // rest drops the library name, so each Run sees only its own arguments.
            string[] rest = args.Skip(1).ToArray();
            // With no arguments, the switch sees "" and falls to the usage message, returning exit
            // code 2.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "dg": return DGExample.Run(rest);
                case "pubchem": return PubChemExample.Run(rest);
                case "jni": return JniExample.Run(rest);
                case "evvitec": return EvvitecExample.Run(rest);
                case "thumbnail": return ThumbnailExample.Run(rest);
                case "autonom": return AutonomExample.Run(rest);
                default:
                    Console.Error.WriteLine("usage: Examples.exe dg|pubchem|evvitec|thumbnail|jni|autonom ...");
                    return 2;
            }
        }
    }
}
