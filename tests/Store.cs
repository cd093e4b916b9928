/*
 * Gives each test a folder of its own for the history and cache tables, and runs a program's entry
 * point with its console output captured. Fresh sets Dir and WINSTUB_DIR for the whole process, so
 * tests must run one at a time, as the assembly attribute below requires.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A fresh folder for the stand-ins' stores ($WINSTUB_DIR) and a way to run a program's Main
    /// with its console output captured.
    /// </summary>
    static class Store
    {
        public static string Dir;

        public static string Fresh(string urlcache = "", string history = "")
        {
            // A new GUID-named folder on each call, so that no test sees another's files.
            Dir = Path.Combine(Path.GetTempPath(), "winstub-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Environment.SetEnvironmentVariable("WINSTUB_DIR", Dir);
            // $DIR in the cache text becomes this folder, so local file paths point inside it.
            File.WriteAllText(Path.Combine(Dir, "urlcache.tsv"), urlcache.Replace("$DIR", Dir));
            File.WriteAllText(Path.Combine(Dir, "history.tsv"), history);
            return Dir;
        }

        public static string Read(string name)
        {
            return File.ReadAllText(Path.Combine(Dir, name));
        }

        public static string Run(Assembly program, params string[] args)
        {
            TextWriter old = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Main receives args as its one string array parameter.
                program.EntryPoint.Invoke(null, new object[] { args });
            }
            finally
            {
                // Restored in finally, so Console.Out is back even when Main throws.
                Console.SetOut(old);
            }
            return output.ToString();
        }
    }
}
