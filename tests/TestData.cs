using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SWCharGen.Tests
{
    /// <summary>
    /// Runs a test in a new empty folder holding a copy of the built-in data, as the program's
    /// own folder would, and removes it afterwards.
    /// </summary>
    public class TestData : IDisposable
    {
        private readonly string oldDir = Directory.GetCurrentDirectory();

        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "swcg-" + Guid.NewGuid().ToString("N"));

        public TestData()
        {
            Directory.CreateDirectory(Folder);
            string stock = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            Directory.CreateDirectory(Path.Combine(Folder, "Data"));
            foreach (string file in Directory.GetFiles(stock))
                File.Copy(file, Path.Combine(Folder, "Data", Path.GetFileName(file)));
            Directory.SetCurrentDirectory(Folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(oldDir);
            Directory.Delete(Folder, true);
        }
    }
}
