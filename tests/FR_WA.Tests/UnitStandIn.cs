using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace FR_WA.Tests
{
    /// <summary>
    /// Runs stubs/fr_unit.py (the unit under test and the access point) for one test.
    /// Its values file can be changed while it runs; Received lists what it was sent.
    /// </summary>
    public sealed class UnitStandIn : IDisposable
    {
        public static readonly string RepoRoot = findRoot();
        private readonly Process process;
        private readonly string folder;
        private readonly string valuesFile;
        private readonly string defaultValues;

        private static string findRoot()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "FR_WA.csproj")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }

        public UnitStandIn()
        {
            folder = Path.Combine(Path.GetTempPath(), "fr_unit_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            valuesFile = Path.Combine(folder, "values.json");
            defaultValues = File.ReadAllText(Path.Combine(RepoRoot, "stubs", "fr_unit.json"));
            File.WriteAllText(valuesFile, defaultValues);
            ProcessStartInfo start = new ProcessStartInfo("python3",
                "-u stubs/fr_unit.py --values " + valuesFile + " --record " + Path.Combine(folder, "record.txt"));
            start.WorkingDirectory = RepoRoot;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            if (process.StandardOutput.ReadLine() != "ready")
            {
                throw new InvalidOperationException("stand-in did not start");
            }
        }

        /// <summary>Replaces "key": value in the default values (value as JSON text).</summary>
        public void Set(string key, string jsonValue)
        {
            string text = File.ReadAllText(valuesFile).TrimEnd().TrimEnd('}');
            File.WriteAllText(valuesFile, text + ", \"" + key + "\": " + jsonValue + "}");
        }

        /// <summary>The lines the stand-in recorded.</summary>
        public List<string> Received
        {
            get
            {
                string path = Path.Combine(folder, "record.txt");
                return File.Exists(path) ? File.ReadAllLines(path).ToList() : new List<string>();
            }
        }

        public void Dispose()
        {
            // SIGTERM, so that the stand-in removes its serial link
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit(5000);
            Directory.Delete(folder, true);
        }
    }
}
