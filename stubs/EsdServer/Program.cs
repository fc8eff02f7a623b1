// Stands in for the ESD test server, a host these machines lack. It writes the three files the
// server leaves beside DalmeLix.exe, each encoded with the program's own cCipher:
//   DalmeLix.dat  one _enc(line) per test line (the 37 fields of DataSet1.txESD, comma separated)
//   DalmeLix.opt  one _enc of the key=value lines joined by '|' (as cPref.set writes a pref file)
//   DalmeLix.flt  one _enc of the write time (the program only watches this file's time)
// Usage: EsdServer tests.txt options.txt [folder]
// folder defaults to cG.appPath, the folder of the DalmeLix.exe referenced by this program.
// Blank lines and lines starting with '#' in the plain input files are skipped. Running it again
// replaces the files; a running DalmeLix picks them up at its next minute check.
using System;
using System.IO;
using System.Linq;
using DalmeLix;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2) { Console.Error.WriteLine("usage: EsdServer tests.txt options.txt [folder]"); return 2; }
        cG g = new cG();
        cCipher c = new cCipher();
        if (args.Length > 2) g.appPath = Path.GetFullPath(args[2]).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(g.appPath);

        string[] tests = plain(args[0]), options = plain(args[1]);
        File.WriteAllLines(g.appFlieDat, tests.Select(l => c._enc(l)));
        File.WriteAllLines(g.appFlieOpt, new[] { c._enc(string.Join("|", options)) });
        File.WriteAllLines(g.appFlieFltr, new[] { c._enc(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) });

        Console.WriteLine(tests.Length + " test lines -> " + g.appFlieDat);
        Console.WriteLine(options.Length + " option lines -> " + g.appFlieOpt);
        Console.WriteLine("write time -> " + g.appFlieFltr);
        return 0;
    }

    static string[] plain(string pFile)
    {
        return File.ReadAllLines(pFile).Where(l => l.Trim() != "" && !l.StartsWith("#")).ToArray();
    }
}
