/*
 * Sets up log4net in code: the root logger writes through one rolling file appender under a folder
 * named in the registry, at Info level, or Debug when the registry asks for it. Setup must run
 * before anything is logged, and GetLevel serves only Setup.
 */
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using Microsoft.Win32;
using System.IO;

namespace Zenratec.Jalbedor
{
    public class Logger
    {
        public static void Setup()
        {
            var hierarchy = (Hierarchy)LogManager.GetRepository();

            var patternLayout = new PatternLayout();
            // Each line carries time, thread, level, logger name and message; ActivateOptions
            // applies the pattern before the appender uses it.
            patternLayout.ConversionPattern = "%date (%thread) [%level] %logger - %message%newline";
            patternLayout.ActivateOptions();

            // The ProgramData value under the product key decides where the logs folder goes;
            // without the key, the folder lies in the application's base directory.
            var programData = Registry.GetValue(
                "HKEY_LOCAL_MACHINE\\SOFTWARE\\ZENRATEC\\JALBEDOR", "ProgramData", "")
                as string ?? "";

            var logFileDir = Path.Combine(programData, "logs\\");

            var roller = new RollingFileAppender();
            roller.File = logFileDir;
            roller.AppendToFile = true;
            // Files roll by day and by size: each name is DatePattern appended to the logs folder,
            // and a file rolls at 10MB, keeping up to 10 numbered backups.
            roller.RollingStyle = RollingFileAppender.RollingMode.Composite;
            roller.DatePattern = "yyyyMMdd'.log'";
            roller.MaximumFileSize = "10MB";
            roller.MaxSizeRollBackups = 10;
            roller.StaticLogFileName = false;
            // MinimalLock holds the file only during each write, so other processes can share it.
            roller.LockingModel = new FileAppender.MinimalLock();
            roller.Layout = patternLayout;
            roller.ActivateOptions();

            hierarchy.Root.AddAppender(roller);
            hierarchy.Root.Level = GetLevel();
            hierarchy.Configured = true;
        }

        private static Level GetLevel ()
        {
            using (RegistryKey hklm = RegistryKey.OpenBaseKey(
                RegistryHive.LocalMachine, RegistryView.Registry64))
            using (RegistryKey key = hklm.OpenSubKey(@"SOFTWARE\ZENRATEC\JALBEDOR"))
            {
                // Only a Debug value of exactly 1 in the 64-bit view gives Debug; a missing key or
                // any other number gives Info.
                if (key != null && (int)key.GetValue("Debug", 0) == 1)
                {
                    return Level.Debug;
                }
            }

            return Level.Info;
        }

    }
}
