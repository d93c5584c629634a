/*
 * Checks that ExtractKeyFile creates a missing key file beside the program as an empty file that
 * TrySetKeyPath then accepts, and leaves an existing file's contents untouched.
 */
using System;
using System.IO;
using System.Windows.Forms;
using App.Reports;
using Xunit;

namespace VelbeFen.Tests
{
    public class KeyFileManagerTests
    {
        [Fact]
        public void ExtractKeyFileWritesTheKeyFileOnceAndNeverOverwritesIt()
        {
            string name = "key-" + Guid.NewGuid().ToString("N") + ".dat";
            string path = string.Format("{0}\\{1}", Application.StartupPath, name);
            try
            {
                // The random name means no such file exists yet, so TrySetKeyPath must refuse it.
                Assert.False(KeyFileManager.TrySetKeyPath(name));

                KeyFileManager.ExtractKeyFile(name);
                Assert.True(File.Exists(path));
                Assert.Empty(File.ReadAllBytes(path));
                Assert.True(KeyFileManager.TrySetKeyPath(name));

                File.WriteAllText(path, "kept");
                KeyFileManager.ExtractKeyFile(name);
                Assert.Equal("kept", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
