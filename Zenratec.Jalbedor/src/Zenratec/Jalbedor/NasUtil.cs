/*
 * Finds the NAS database XML through a registry value and keeps a cached list of parsed NasInfo.
 * The list is parsed again only when the file's last-write time changes. Serial-number lookups go
 * through that cache, and Decrypt is called by the parser for each password.
 */
using log4net;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace Zenratec.Jalbedor
{
    public class NasUtil
    {
        private static readonly ILog LOG = LogManager.GetLogger(typeof(NasUtil));

        private static readonly string dbPath;
        private static DateTime dbLastWriteTime;
        private static IList<NasInfo> nasList = new List<NasInfo>();

        /// <summary>
        /// If this throws, the type fails to initialize, and every later use of NasUtil then raises
        /// TypeInitializationException.
        /// </summary>
        static NasUtil()
        {
            dbPath = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ZENRATEC\\JALBEDOR", "ProgramData", "") as string;
            dbPath += "\\NasInfoList.xml";
            if (!File.Exists(dbPath))
                throw new FileNotFoundException("The database file does not exist.");
            LOG.Info("JALBEDOR database path: " + dbPath);
        }

        /// <summary>
        /// Synchronized on a static method locks the type, so the time check and the reparse of the
        /// shared static fields cannot interleave between threads.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static IList<NasInfo> GetNasInfoList()
        {
            var time = new FileInfo(dbPath).LastWriteTime;
            // dbLastWriteTime starts at DateTime's default, so the first call parses the file.
            if (time != dbLastWriteTime)
            {
                dbLastWriteTime = time;
                nasList = new XmlParser(dbPath).Parse();
            }
            return nasList;
        }

        public static NasInfo GetNasInfo(string serialNumber)
        {
            var nasList = GetNasInfoList();
            foreach (var info in nasList)
            {
                // Returns the first match with an ordinal comparison, and throws below if there is
                // none.
                if (info.SerialNumber.Equals(serialNumber))
                    return info;
            }
            throw new Exception("Cannot find any NAS with the serial number: " + serialNumber);
        }

        internal static string Decrypt(string password)
        {
            StringBuilder decryptedPassword = new StringBuilder();
            string encoding = "<PASSWORD_XOR_KEY>";
            // Base64-decodes the value and reads the bytes as UTF-8. Each resulting char is then
            // XORed with the key char at the same index modulo the key length.
            string base64Password = Encoding.UTF8.GetString(Convert.FromBase64String(password));
            for (int i = 0; i < base64Password.Length; i++)
                decryptedPassword.Append((char)(base64Password[i] ^ encoding[i % encoding.Length]));
            return decryptedPassword.ToString();
        }
    }
}
