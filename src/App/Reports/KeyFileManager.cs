using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Policy;

namespace App.Reports
{
    /// <summary>
    /// Represents initialization boudary object for the assembly.
    /// </summary>
    public static class KeyFileManager
    {
        #region <<MEMBERS>>

        /// <summary>
        /// File name stored by TrySetKeyPath. It is static and shared, and KeyPath reads it, so it
        /// must be set before KeyPath is used.
        /// </summary>
        private static string accessCode;

        private static string KeyPath
        {
            get
            {
                try
                {
                    // A startup path of C:\App with the name key.dat gives C:\App\key.dat.
                    return string.Format("{0}\\{1}", Application.StartupPath, accessCode);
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
        public static bool TrySetKeyPath(string s)
        {
            try
            {
                // The name is stored before the existence check, so it stays set when the file is
                // missing and ExtractKeyFile can then write to KeyPath.
                accessCode = s; return File.Exists(KeyPath);
            }
            catch (Exception x)
            {
                ErrorLogger.Log(x, s);
                throw;
            }
        }

        /// <summary>
        /// Writes the embedded key file to disk if it does not exist yet, also creates the folder it needs.
        /// </summary>
        public static void ExtractKeyFile(string wutxt)
        {
            string db = default; Assembly ass = default; Stream strm = default; byte[] binna = default;

            try
            {
                // An existing key file is never overwritten; the write only happens when it is
                // absent.
                if (!TrySetKeyPath(wutxt))
                {
                    #region << CHECK FOLDERS >>

                    db = Path.Combine(Application.StartupPath, "Download");

                    if (!Directory.Exists(db))
                    {
                        var di = Directory.CreateDirectory(db);
                    }

                    #endregion

                    #region << COPY FILE >>

                    ass = Assembly.GetExecutingAssembly();

                    strm = ass.GetManifestResourceStream("VelbeFen.ZZZZZZGidecekZipli_DLL");

                    try
                    {
                        // The buffer is sized from the stream length cast to int, so the resource
                        // must fit in an int-sized array.
                        binna = new byte[(int)strm.Length]; var cnt = strm.Read(binna, 0, (int)(binna.Length));
                        System.IO.File.WriteAllBytes(KeyPath, binna);
                    }
                    finally { if (strm != null)strm.Close(); }

                    #endregion
                }
            }
            catch (Exception x)
            {
                // Locals not reached before the failure are logged as null.
                ErrorLogger.Log(x, wutxt, db, ass, strm, binna);
                throw;
            }
        }

        #endregion
    }
}
