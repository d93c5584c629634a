/*
 * Writes a resource embedded in the executing assembly to a file in the program's startup folder,
 * unless that file already exists. The file name is held in one static field, and KeyPath joins it
 * to the startup folder each time it is read. TrySetKeyPath must run before KeyPath is used;
 * ExtractKeyFile calls it first and then decides from its result whether to write anything.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Policy;

namespace App.Reports
{
    /// <summary>
    /// Writes the key file, an embedded resource, beside the program.
    /// </summary>
    public static class KeyFileManager
    {
        #region <<MEMBERS>>

        /// <summary>
        /// Shared by every caller, it stays null until TrySetKeyPath runs and keeps whichever name
        /// was set last.
        /// </summary>
        private static string keyFileName;

        private static string KeyPath
        {
            get
            {
                try
                {
                    // Uses a literal backslash as the separator; with keyFileName still null,
                    // string.Format puts nothing there, so the path ends in that backslash.
                    return string.Format("{0}\\{1}", Application.StartupPath, keyFileName);
                }
                catch (Exception x)
                {
                    ErrorLogger.Log(x);
                    throw;
                }
            }
        }

        #endregion

        #region <<HELPERS>>

        /// <summary>
        /// Stores the given key file name and returns whether the key file exists on disk.
        /// </summary>
        public static bool TrySetKeyPath(string fileName)
        {
            try
            {
                keyFileName = fileName;
                // The name is stored even when the file is missing, so a later read of KeyPath
                // uses it.
                return File.Exists(KeyPath);
            }
            catch (Exception x)
            {
                ErrorLogger.Log(x, fileName);
                throw;
            }
        }

        /// <summary>
        /// Writes the embedded key file beside the program if it does not exist yet; also creates the
        /// Download folder there.
        /// </summary>
        public static void ExtractKeyFile(string fileName)
        {
            string downloadFolder = default;
            Assembly executingAssembly = default;
            Stream resourceStream = default;
            byte[] keyBytes = default;

            try
            {
                // When the file already exists, nothing is done, and the Download folder is not
                // created either.
                if (!TrySetKeyPath(fileName))
                {
                    #region << CHECK FOLDERS >>

                    downloadFolder = Path.Combine(Application.StartupPath, "Download");

                    if (!Directory.Exists(downloadFolder))
                    {
                        Directory.CreateDirectory(downloadFolder);
                    }

                    #endregion

                    #region << COPY FILE >>

                    executingAssembly = Assembly.GetExecutingAssembly();

                    resourceStream = executingAssembly.GetManifestResourceStream("VelbeFen.ZZZZZZGidecekZipli_DLL");

                    try
                    {
                        // If no resource has this name, resourceStream is null and this line
                        // throws; the outer catch logs and rethrows it.
                        keyBytes = new byte[(int)resourceStream.Length];
                        resourceStream.Read(keyBytes, 0, keyBytes.Length);
                        File.WriteAllBytes(KeyPath, keyBytes);
                    }
                    finally
                    {
                        // Closes the stream whether or not the read and the write succeeded.
                        if (resourceStream != null)
                            resourceStream.Close();
                    }

                    #endregion
                }
            }
            catch (Exception x)
            {
                // Locals set by steps that were not reached are logged with their default values.
                ErrorLogger.Log(x, fileName, downloadFolder, executingAssembly, resourceStream, keyBytes);
                throw;
            }
        }

        #endregion
    }
}
