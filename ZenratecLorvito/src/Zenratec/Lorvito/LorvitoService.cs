/*
 * Runs as a Windows service that starts a Java server. On start it finds javaw.exe through the
 * JavaSoft registry keys and reads the install folder and port from the product's registry key. It
 * then launches the jar from that folder, and on stop it kills the process it started. The process
 * handle is the only state that OnStart and OnStop share. If Java is not found or a registry value
 * is bad, OnStart throws and starts no process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using Microsoft.Win32;

namespace Zenratec.Lorvito
{
    public class LorvitoService : ServiceBase
    {
        /// <summary>
        /// OnStart sets this and OnStop reads it; it stays null if OnStart threw before launching.
        /// </summary>
        private Process process;

        public LorvitoService()
        {
            ServiceName = "ZENRATEC LORVITO4";
        }

        protected override void OnStart(string[] args)
        {
            String jvmPath = FindJava();
            if (String.IsNullOrEmpty(jvmPath))
            {
                throw new Exception("Cannot find Java executable path.");
            }

            String registryPath = "HKEY_LOCAL_MACHINE\\SOFTWARE\\ZENRATEC\\LORVITO4";
            // GetValue returns null if the key is absent and "" if the value is absent. The as
            // cast turns a non-string value, such as a DWORD port, into null, and the check below
            // rejects it.
            String installPath =
                Registry.GetValue(registryPath, "InstallPath", "") as String;
            String port =
                Registry.GetValue(registryPath, "Port", "") as String;
            int portNumber;
            if (String.IsNullOrEmpty(installPath) || String.IsNullOrEmpty(port)
                || !int.TryParse(port, out portNumber))
            {
                throw new Exception("The registry is corrupted.");
            }

            // With Port "8080" the arguments are "-jar lorvito-server.jar --port=8080
            // --plugins=plugins", and both paths resolve against the install folder.
            ProcessStartInfo info = new ProcessStartInfo()
                {
                    WorkingDirectory = installPath,
                    FileName = jvmPath,
                    Arguments = String.Format("-jar lorvito-server.jar --port={0} --plugins=plugins", portNumber)
                };
            this.process = Process.Start(info);
        }

        protected override void OnStop()
        {
            if (this.process != null)
            {
                this.process.Kill();
            }
        }

        private String FindJava()
        {
            HashSet<String> keys = new HashSet<string>();
            keys.Add("SOFTWARE\\JavaSoft\\Java Runtime Environment");
            keys.Add("SOFTWARE\\JavaSoft\\Java Development Kit");
            keys.Add("SOFTWARE\\JavaSoft\\JDK");

            // The first key that leads to an existing javaw.exe wins, and a key that fails falls
            // through to the next.
            foreach (String key in keys)
            {
                String path = this.FindJava(key);
                if (!String.IsNullOrEmpty(path))
                {
                    return path;
                }
            }
            return null;
        }

        private String FindJava(String path)
        {
            Object value;

            RegistryKey host64 =
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            RegistryKey host32 =
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
            // The 64-bit registry view is tried first, then the 32-bit one, so Java registered
            // under either bitness is found.
            RegistryKey jdkKey = host64.OpenSubKey(path);

            if (jdkKey == null)
            {
                jdkKey = host32.OpenSubKey(path);
            }
            if (jdkKey == null)
            {
                return null;
            }

            value = jdkKey.GetValue("CurrentVersion");
            String version = value as String;
            if (String.IsNullOrEmpty(version))
            {
                return null;
            }

            // The subkey named by CurrentVersion, e.g. "1.8", holds JavaHome.
            RegistryKey versionKey = jdkKey.OpenSubKey(version);
            if (versionKey == null)
            {
                return null;
            }

            value = versionKey.GetValue("JavaHome", "");
            String jvmPath = (value as String) + "\\bin\\javaw.exe";
            if (File.Exists(jvmPath))
            {
                return jvmPath;
            }

            return null;
        }
    }
}
