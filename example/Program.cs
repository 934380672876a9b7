/*
 * Parses the class dictionary named by the single argument and prints one line per definition,
 * using a Parts visitor to gather each definition's parts. Exit code is 0 on success, 1 on a parse
 * error and 2 on a wrong argument count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using edu.raltaria.velranex.demeter.aplib.cd;

/// <summary>
/// Reads the class dictionary in the file named on the command line and prints, for each
/// definition, its name, its kind, its superclass and its parts.
/// </summary>
class Program
{
    class Parts : PartVisitor
    {
        public List<string> parts = new List<string>();
        public override void before(Part host) => this.parts.Add(host.ToString());
    }

    class Printer : ClassDefVisitor
    {
        public override void before(ClassDef host)
        {
            // A class that is neither construction nor alternation is reported as repetition
            // without checking its own flag.
            string kind = host.ConstructionClass ? "construction" : host.AlternationClass ? "alternation" : "repetition";
            Parts v = new Parts();
            host.allParts(v);
            ClassDef superclass = host.get_superclass_def();
            Console.WriteLine(host + ": " + kind + ", superclass " + (superclass == null ? "none" : superclass.ToString()) + ", parts: " + (v.parts.Count == 0 ? "none" : string.Join(", ", v.parts)));
        }
    }

    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: Example FILE.cd");
            return 2;
        }
        try
        {
            // The using block closes the reader even when parsing throws; file errors are not
            // caught here and leave Main.
            using (TextReader reader = File.OpenText(args[0]))
                ClassGraph.parse(reader).allClassDefs(new Printer());
            return 0;
        }
        catch (ParseException e)
        {
            Console.Error.WriteLine(args[0] + ": " + e.Message);
            return 1;
        }
    }
}
