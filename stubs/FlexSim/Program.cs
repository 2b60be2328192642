// Stand-in for the Velvania Flex unit: one unit served on one or more serial device paths (the far
// ends of the PC's ports). Options set the unit's PIN, version digits, identity (product id, HW
// revision, year, week, serial), Flex ID and the configuration it starts with (lines separated
// by ';'). What happens is printed on the console.
using System;
using System.Collections.Generic;
using System.Threading;

namespace FlexSim
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Unit unit = new Unit();
            string config = "*050*4#;*061#;*140*01#";
            List<string> paths = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : "";
                switch (args[i])
                {
                    case "--pin": unit.Pin = value; i++; break;
                    case "--version": unit.Version = value; i++; break;
                    case "--identity": unit.Identity = value; i++; break;
                    case "--id": unit.Id = int.Parse(value); i++; break;
                    case "--config": config = value; i++; break;
                    default: paths.Add(args[i]); break;
                }
            }
            if (paths.Count == 0)
            {
                Console.Error.WriteLine("usage: FlexSim [--pin 1234] [--version 3125] [--identity 3001110919123456] [--id 1] [--config \"*050*4#;*061#\"] device...");
                return 1;
            }
            unit.Start(config.Replace(';', '\n'));
            Unit.Say("unit: PIN " + unit.Pin + ", version " + unit.Version + ", identity " + unit.Identity + ", Flex ID " + unit.Id);
            List<Thread> threads = new List<Thread>();
            foreach (string path in paths)
            {
                Thread thread = new Thread(new Line(path, unit).Run);
                thread.Start();
                threads.Add(thread);
            }
            threads.ForEach(t => t.Join());
            return 0;
        }
    }
}
